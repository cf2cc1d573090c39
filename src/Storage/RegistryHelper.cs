using System;
using System.Drawing.Printing;
using System.Globalization;
using System.Xml;
using Microsoft.Win32;

namespace Storage
{
    /// <summary>
    /// Reads and writes single values under HKEY_CURRENT_USER. A missing key, a missing value or
    /// one that does not convert gives the default; bool and int are stored as DWORD.
    /// </summary>
    public static class RegistryHelper
    {
        public static T GetRegistryValue<T>(string key, string name, T defaultValue)
        {
            using (RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(key))
            {
                object value = registryKey?.GetValue(name);
                if (value is T typed)
                    return typed;
                if (value == null)
                    return defaultValue;
                try
                {
                    if (typeof(T) == typeof(bool))
                        return (T)(object)(Convert.ToInt32(value, CultureInfo.InvariantCulture) != 0);
                    return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
                }
                catch
                {
                    return defaultValue;
                }
            }
        }

        /// <summary>A null value removes the registry value.</summary>
        public static void SetRegistryValue<T>(string key, string name, T value)
        {
            using (RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(key))
            {
                if (value == null)
                    registryKey.DeleteValue(name, false);
                else if (value is bool flag)
                    registryKey.SetValue(name, flag ? 1 : 0, RegistryValueKind.DWord);
                else
                    registryKey.SetValue(name, value);
            }
        }

        /// <summary>Loads target from the XML text kept in the value; nothing happens when either is missing.</summary>
        public static void LoadXmlFromRegistry(string key, string name, IXmlPersistable target)
        {
            string text = GetRegistryValue(key, name, string.Empty);
            if (target == null || string.IsNullOrEmpty(text))
                return;
            XmlDocument document = new XmlDocument();
            document.LoadXml(text);
            target.Load(document.DocumentElement);
        }

        public static void SaveXmlToRegistry(string key, string name, IXmlPersistable source)
        {
            if (source == null)
                return;
            XmlDocument document = new XmlDocument();
            XmlNode root = document.AppendChild(document.CreateElement(name));
            source.Save(root);
            SetRegistryValue(key, name, document.OuterXml);
        }
    }

    /// <summary>The printer's device settings as the bytes kept in the registry.</summary>
    public static class PrinterSettingsSerializer
    {
        public static byte[] Serialize(PrinterSettings settings) => settings.ReadDevMode();

        public static void Deserialize(PrinterSettings settings, byte[] buffer) => settings.WriteDevMode(buffer);
    }
}
