using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using Storage;

namespace Praticus.Biz
{
    /// <summary>
    /// Base of RegistryManager, on RegistrySettingsBase: the user's data and the general
    /// parameters under the version key, and single values or objects under a given key. The keys
    /// are static and follow the program's identity, so profiles are read and written without an
    /// instance.
    /// </summary>
    public class BaseRegistryManager : RegistrySettingsBase
    {
        private static BaseRegistryManager chiavi;

        public BaseRegistryManager()
        {
            ApplicationInfo = Global.Core.ApplicationInfo;
        }

        private static BaseRegistryManager Chiavi => chiavi ?? (chiavi = new BaseRegistryManager());

        /// <summary>The preferences key of this version, ending in a backslash.</summary>
        protected static string BaseKey => Chiavi.PreferencesRegistryKey;

        public static new string ParametriGeneraliKey => ((RegistrySettingsBase)Chiavi).ParametriGeneraliKey;

        protected void LoadApplicationData(ApplicationSettings applicationData) => LoadUserSettings(applicationData);

        protected void SaveApplicationData(ApplicationSettings applicationData) => SaveUserSettings(applicationData);

        protected void LoadParametriGenerali(AppSettings parametriGenerali) => LoadAppSettings(parametriGenerali);

        protected void SaveParametriGenerali(AppSettings parametriGenerali) => SaveAppSettings(parametriGenerali);

        /// <summary>Values under HKEY_CURRENT_USER; a missing or unreadable value gives the default.</summary>
        protected static class My
        {
            public static class Registry
            {
                public static string ReadValue(string key, string name, string defaultValue) => RegistryHelper.GetRegistryValue(key, name, defaultValue);

                public static void WriteValue(string key, string name, string value) => RegistryHelper.SetRegistryValue(key, name, value);

                public static int ReadIntValue(string key, string name, int defaultValue) => RegistryHelper.GetRegistryValue(key, name, defaultValue);

                public static void WriteIntValue(string key, string name, int value) => RegistryHelper.SetRegistryValue(key, name, value);

                /// <summary>Keeps the object as its XML serialisation.</summary>
                public static void WriteSerializableObject(string key, string name, object value)
                {
                    try
                    {
                        StringWriter writer = new StringWriter();
                        new XmlSerializer(value.GetType()).Serialize(writer, value);
                        RegistryHelper.SetRegistryValue(key, name, writer.ToString());
                    }
                    catch
                    {
                    }
                }

                /// <summary>Fills the given object with the public properties of the kept one.</summary>
                public static void ReadSerializableObject(string key, string name, object target)
                {
                    try
                    {
                        string text = RegistryHelper.GetRegistryValue(key, name, string.Empty);
                        if (string.IsNullOrEmpty(text))
                            return;
                        object value = new XmlSerializer(target.GetType()).Deserialize(new StringReader(text));
                        foreach (PropertyInfo property in target.GetType().GetProperties())
                            if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                                property.SetValue(target, property.GetValue(value));
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
