using System;

namespace Praticus.Common
{
    /// <summary>
    /// Gives an enum member its display text: the key, looked up in the resource class
    /// NameResourceType when one is set.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        public StringValueAttribute(string key)
        {
            Key = key;
        }

        public string Key { get; }

        public Type NameResourceType { get; set; }
    }
}
