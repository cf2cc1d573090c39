/*
 * Pairs an integer code with a text, shows the text when converted to a string, and orders
 * instances by code alone.
 */
using System;
using System.Runtime.CompilerServices;

namespace Storage
{
    public sealed class CodeTextItem : System.IComparable
    {
        private int code;

        private string text;

        public CodeTextItem()
        {
        }

        public int Codice
        {
            get
            {
                return this.code;
            }
            set
            {
                this.code = value;
            }
        }

        public string Testo
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
            }
        }

        /// <summary>
        /// Returns Testo, so controls that display items through ToString show the text; a null
        /// Testo yields null.
        /// </summary>
        public override string ToString()
        {
            return this.Testo;
        }

        public int CompareTo(object obj)
        {
            // obj must be a CodeTextItem. Anything else, including null, leaves other null and the
            // next line throws NullReferenceException. Items with equal codes compare as 0
            // whatever their text.
            CodeTextItem other = obj as CodeTextItem;
            return this.Codice.CompareTo(other.Codice);
        }
    }
}
