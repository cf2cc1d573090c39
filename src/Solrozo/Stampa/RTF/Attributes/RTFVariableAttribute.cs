/*
 * Marks a property for RTF output and carries three settable values: a variable name, a flag about
 * empty strings and a format string, which default to empty, false and empty. It can be applied
 * once per property, and overriding properties inherit it.
 */
using System;

namespace Solrozo.Stampa.RTF.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class RTFVariableAttribute : Attribute
    {
        private string variable = String.Empty;
        private bool allowEmptyString = false;
        private string format = String.Empty;

        public RTFVariableAttribute() { }

        public string Variable
        {
            get { return this.variable; }
            set { this.variable = value; }
        }

        public bool AllowEmptyString
        {
            get { return this.allowEmptyString; }
            set { this.allowEmptyString = value; }
        }

        public string Format
        {
            get { return this.format; }
            set { this.format = value; }
        }
    }
}
