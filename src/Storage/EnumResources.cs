/*
 * Turns enum values into display text in two ways: by indexing a pipe-separated resource string
 * named after the enum type, or by reading LocalizedDescriptionAttribute entries on the enum's
 * field, whose Description may itself resolve through a resource type. Every generic method
 * returns an empty string when TEnum is a struct that isn't an enum, and the attribute-based ones
 * fall back to the member name when the field has no such attribute.
 */
using System;
using System.Linq;
using System.Resources;

namespace Storage
{
    public static class EnumResources
    {
        public static string GetResourceEntry(string key, int index, ResourceManager resourceManager)
        {
            // Throws IndexOutOfRangeException when the resource holds fewer than index + 1
            // entries.
            return GetResourceEntries(key, resourceManager)[index];
        }

        public static string[] GetResourceEntries(string key, ResourceManager resourceManager)
        {
            // ResourceManager.GetString returns null for a missing key, which makes Split throw;
            // an empty value yields a single empty entry.
            string[] source = resourceManager.GetString(key).Split('|');
            return source.ToArray();
        }

        public static string GetLocalizedEnumName<TEnum>(TEnum value, ResourceManager resourceManager) where TEnum : struct
        {
            if (typeof(TEnum).IsEnum)
            {
                Type type = value.GetType();
                Enum.Parse(typeof(TEnum), value.ToString());
                // Example: ChangeKind.Deleted has value 3, so with a "ChangeKind" resource of
                // None|Created|Updated|Deleted|Archived|Restored it returns "Deleted"; entries
                // must follow the numeric values with no gaps.
                return GetResourceEntry(type.Name, Convert.ToInt32(value), resourceManager);
            }
            return string.Empty;
        }

        public static string GetEnumDescription<TEnum>(TEnum value) where TEnum : struct
        {
            if (typeof(TEnum).IsEnum)
            {
                LocalizedDescriptionAttribute[] array = (LocalizedDescriptionAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(LocalizedDescriptionAttribute), inherit: false);
                if (array.Length == 0)
                {
                    return value.ToString();
                }
                // With several attributes on one field, the first one reflection returns wins.
                return array[0].Description;
            }
            return string.Empty;
        }

        public static string GetEnumDescriptionForType<TEnum>(TEnum value, Type resourceType) where TEnum : struct
        {
            ResourceTypeFilter<TEnum> filter = new ResourceTypeFilter<TEnum>();
            filter.ResourceType = resourceType;
            if (typeof(TEnum).IsEnum)
            {
                LocalizedDescriptionAttribute[] source = (LocalizedDescriptionAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(LocalizedDescriptionAttribute), inherit: false);
                if (source.Count() == 0)
                {
                    return value.ToString();
                }
                // First throws when the field has attributes but none names resourceType.
                return source.First(filter.MatchesResourceType).Description;
            }
            return string.Empty;
        }

        public static string GetEnumKey<TEnum>(TEnum value) where TEnum : struct
        {
            if (typeof(TEnum).IsEnum)
            {
                LocalizedDescriptionAttribute[] array = (LocalizedDescriptionAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(LocalizedDescriptionAttribute), inherit: false);
                if (array.Length == 0)
                {
                    return value.ToString();
                }
                // Key is the raw constructor text, never the resource-resolved value.
                return array[0].Key;
            }
            return string.Empty;
        }

        /// <summary>
        /// Holds the requested resource type so its method can serve as the predicate for First.
        /// </summary>
        private sealed class ResourceTypeFilter<TEnum> where TEnum : struct
        {
            public Type ResourceType;

            internal bool MatchesResourceType(LocalizedDescriptionAttribute attribute)
            {
                return attribute.NameResourceType == ResourceType;
            }
        }
    }
}
