/*
 * Extends DescriptionAttribute for enum fields, which may carry several of these. The text given
 * to the constructor doubles as the name of a static string property on NameResourceType; once
 * that type is set, Description returns the property's value, while Key always keeps the original
 * text.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Storage
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        /// <summary>
        /// Property info object for the Description
        /// </summary>
        private PropertyInfo _nameProperty;

        private Type _resourceType;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public LocalizedDescriptionAttribute()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public LocalizedDescriptionAttribute(string description)
            : base(description)
        {
        }

        /// <summary>
        /// Get or Set the resouce type needed for the localization
        /// </summary>
        public Type NameResourceType
        {
            get
            {
                return _resourceType;
            }
            set
            {
                _resourceType = value;
                // The lookup uses the current Description, so the description must already be
                // given; if no property has that name, _nameProperty stays null and the raw text
                // stays in use.
                _nameProperty = _resourceType.GetProperty(this.Description, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            }
        }

        public override string Description
        {
            get
            {
                if (_nameProperty == null)
                {
                    return base.Description;
                }
                // The target argument is ignored when the property is static.
                return (string)_nameProperty.GetValue(_nameProperty.DeclaringType, null);
            }
        }

        public string Key
        {
            get
            {
                return base.Description;
            }
        }
    }
}
