using System;
using System.Reflection;
using System.Resources;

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

        /// <summary>
        /// The display text of an enum value: its key looked up in the ResourceManager of
        /// NameResourceType (the key itself when there is no such text), or the member's name
        /// when it carries no StringValue.
        /// </summary>
        public static string Descrizione(Enum valore)
        {
            FieldInfo campo = valore.GetType().GetField(valore.ToString());
            StringValueAttribute attributo = campo?.GetCustomAttribute<StringValueAttribute>();
            if (attributo == null)
                return valore.ToString();
            ResourceManager risorse = attributo.NameResourceType?.GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(null) as ResourceManager;
            return risorse?.GetString(attributo.Key) ?? attributo.Key;
        }
    }
}
