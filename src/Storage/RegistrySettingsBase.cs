/*
 * Persists application and user settings under HKEY_CURRENT_USER, in a tree built from company,
 * internal application name and base version number, with preferences below the version key.
 * Initialise must run first: it stores the application info and executable path that every key
 * path depends on, stamps version and program folder, then reads build flags. Subclasses call the
 * protected load and save pairs, which share value names so a save is read back by the next load.
 * Most direct registry access sits in catch-all blocks that leave in-memory values as they were.
 */
using System;
using System.Globalization;
using System.IO;
using RecentFile = Storage.RecentFile;
using RecentFolder = Storage.RecentFolder;
namespace Storage
{
	public class RegistrySettingsBase
	{
		protected ApplicationInfo ApplicationInfo;

		protected string ExecutablePath;

		public static string SharedRegistryPrefix;

		/// <summary>
		/// Relative to HKEY_CURRENT_USER and ends in a backslash, e.g.
		/// SOFTWARE\&lt;company&gt;\&lt;name&gt;\; the keys below append further segments to it.
		/// </summary>
		protected string ApplicationRegistryKey => "SOFTWARE\\" + ApplicationInfo.SoftwareCompany + "\\" + ApplicationInfo.ApplicationInternalName + "\\";

		protected string VersionRegistryKey => ApplicationRegistryKey + ApplicationInfo.ApplicationBaseVersionNumTxt + "\\";

		protected string PreferencesRegistryKey => VersionRegistryKey + "Preferenze\\";

		public string ParametriGeneraliKey => PreferencesRegistryKey + "ParametriGenerali\\";

		/// <summary>
		/// Every key path reads ApplicationInfo and WriteRegistryInfo reads ExecutablePath, so both
		/// are assigned before any registry access.
		/// </summary>
		public virtual void Initialise(ApplicationInfo baseApplicationInfo, string executablePath)
		{
			ApplicationInfo = baseApplicationInfo;
			ExecutablePath = executablePath;
			WriteRegistryInfo();
			ReadPreferenceFlags();
		}

		/// <summary>
		/// Re-stamps the version and program folder on exit; settings themselves are saved
		/// separately through the protected Save methods.
		/// </summary>
		public virtual void Closedown()
		{
			WriteRegistryInfo();
		}

		/// <summary>
		/// Migration runs before the reads, so the first start of a new version picks up values
		/// left by an earlier one.
		/// </summary>
		protected void LoadUserSettings(ApplicationSettings settings)
		{
			MigrateValueFromPreviousVersion("RecentFiles");
			MigrateValueFromPreviousVersion("RecentFolders");
			MigrateValueFromPreviousVersion("DirDefault");
			settings.DirDefault = RegistryHelper.GetRegistryValue(VersionRegistryKey, "DirDefault", string.Empty);
			LoadRecentFiles(settings.RecentFilesManager);
			LoadRecentFolders(settings.RecentFoldersManager);
		}

		/// <summary>
		/// Acts only when the current version key has no value of that name. It picks the largest
		/// numeric subkey of the application key other than the current version and copies the
		/// value, even an empty one, into the current version key; e.g. subkeys 11.00, 12.00 and
		/// 13.00 with current version 13 copy from 12.00. Any non-numeric subkey name makes
		/// decimal.Parse throw, and the catch turns that into no migration at all.
		/// </summary>
		private void MigrateValueFromPreviousVersion(string valueName)
		{
			string text = RegistryHelper.GetRegistryValue(VersionRegistryKey, valueName, string.Empty);
			if (!string.IsNullOrEmpty(text))
			{
				return;
			}
			Microsoft.Win32.RegistryKey registryKey = null;
			try
			{
				registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(ApplicationRegistryKey, writable: true);
				if (registryKey == null)
				{
					return;
				}
				decimal d = default(decimal);
				string[] subKeyNames = registryKey.GetSubKeyNames();
				foreach (string text2 in subKeyNames)
				{
					decimal num = decimal.Parse(text2, CultureInfo.InvariantCulture);
					if (d <= num && num != (decimal)ApplicationInfo.ApplicationBaseVersionNum)
					{
						d = num;
					}
				}
				// The chosen number is rebuilt with two decimals to form the subkey name, e.g.
				// 12.5 becomes 12.50; with no other subkey, d stays 0 and 0.00 is read.
				string str = d.ToString("N2", CultureInfo.InvariantCulture);
				text = RegistryHelper.GetRegistryValue(ApplicationRegistryKey + str + "\\", valueName, string.Empty);
				RegistryHelper.SetRegistryValue(VersionRegistryKey, valueName, text);
			}
			catch
			{
			}
			finally
			{
				registryKey?.Close();
			}
		}

		protected void SaveUserSettings(ApplicationSettings settings)
		{
			RegistryHelper.SetRegistryValue(VersionRegistryKey, "DirDefault", settings.DirDefault);
			SaveRecentFiles(settings.RecentFilesManager);
			SaveRecentFolders(settings.RecentFoldersManager);
		}

		/// <summary>
		/// Each read passes the current value as its fallback, so absent entries keep what the
		/// settings object already holds.
		/// </summary>
		protected void LoadAppSettings(AppSettings settings)
		{
			settings.Backup = RegistryHelper.GetRegistryValue(ParametriGeneraliKey, "BackupAbilitato", settings.Backup);
			settings.MaxOpenDocumentNumber = RegistryHelper.GetRegistryValue(ParametriGeneraliKey, "NumeroMassimoDocAperti", settings.MaxOpenDocumentNumber);
			settings.FolderBackup = RegistryHelper.GetRegistryValue(ParametriGeneraliKey, "CartellaBackup", settings.FolderBackup);
			settings.NumBackup = RegistryHelper.GetRegistryValue(ParametriGeneraliKey, "NumeroBackup", settings.NumBackup);
			settings.AvvisoSalvataggioAbilitato = RegistryHelper.GetRegistryValue(ParametriGeneraliKey, "AvvisoSalvataggioAbilitato", settings.AvvisoSalvataggioAbilitato);
			settings.AvvisoSalvataggioIntervallo = RegistryHelper.GetRegistryValue(ParametriGeneraliKey, "AvvisoSalvataggioIntervallo", settings.AvvisoSalvataggioIntervallo);
			settings.SiglaNazioneDefault = RegistryHelper.GetRegistryValue(ParametriGeneraliKey, "SiglaNazioneDefault", settings.SiglaNazioneDefault).ToString();
			settings.ValutaDefault = RegistryHelper.GetRegistryValue(ParametriGeneraliKey, "ValutaDefault", settings.ValutaDefault).ToString();
			settings.SeparatoreMigliaia = RegistryHelper.GetRegistryValue(ParametriGeneraliKey, "SeparatoreMigliaia", settings.SeparatoreMigliaia);
			settings.SeparatoreDecimali = RegistryHelper.GetRegistryValue(ParametriGeneraliKey, "SeparatoreDecimali", settings.SeparatoreDecimali);
			// The fallback is the serialized current printer settings, so when nothing is stored,
			// deserializing reapplies the existing state.
			byte[] buffer = RegistryHelper.GetRegistryValue(ParametriGeneraliKey, "PrinterSettings", PrinterSettingsSerializer.Serialize(settings.PrinterSettings));
			PrinterSettingsSerializer.Deserialize(settings.PrinterSettings, buffer);
			RegistryHelper.LoadXmlFromRegistry(ParametriGeneraliKey, "FormMain", settings.ResizeFormBaseMain);
		}

		/// <summary>
		/// Writes under the same value names LoadAppSettings reads; renaming only one side loses
		/// that setting on the next start.
		/// </summary>
		protected void SaveAppSettings(AppSettings settings)
		{
			RegistryHelper.SetRegistryValue(ParametriGeneraliKey, "NumeroMassimoDocAperti", settings.MaxOpenDocumentNumber);
			RegistryHelper.SetRegistryValue(ParametriGeneraliKey, "BackupAbilitato", settings.Backup);
			RegistryHelper.SetRegistryValue(ParametriGeneraliKey, "CartellaBackup", settings.FolderBackup);
			RegistryHelper.SetRegistryValue(ParametriGeneraliKey, "NumeroBackup", settings.NumBackup);
			RegistryHelper.SetRegistryValue(ParametriGeneraliKey, "AvvisoSalvataggioAbilitato", settings.AvvisoSalvataggioAbilitato);
			RegistryHelper.SetRegistryValue(ParametriGeneraliKey, "AvvisoSalvataggioIntervallo", settings.AvvisoSalvataggioIntervallo);
			RegistryHelper.SetRegistryValue(ParametriGeneraliKey, "SiglaNazioneDefault", settings.SiglaNazioneDefault);
			RegistryHelper.SetRegistryValue(ParametriGeneraliKey, "ValutaDefault", settings.ValutaDefault);
			RegistryHelper.SetRegistryValue(ParametriGeneraliKey, "SeparatoreMigliaia", settings.SeparatoreMigliaia);
			RegistryHelper.SetRegistryValue(ParametriGeneraliKey, "SeparatoreDecimali", settings.SeparatoreDecimali);
			RegistryHelper.SetRegistryValue(ParametriGeneraliKey, "PrinterSettings", PrinterSettingsSerializer.Serialize(settings.PrinterSettings));
			RegistryHelper.SaveXmlToRegistry(ParametriGeneraliKey, "FormMain", settings.ResizeFormBaseMain);
		}

		/// <summary>
		/// Runs as two independent steps, each with its own catch, so a failure on the application
		/// key does not stop the version key from being written.
		/// </summary>
		private void WriteRegistryInfo()
		{
			Microsoft.Win32.RegistryKey registryKey = null;
			try
			{
				registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(ApplicationRegistryKey, writable: true);
				if (registryKey == null)
				{
					registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(ApplicationRegistryKey);
				}
				registryKey.SetValue("VersioneRegistry", ApplicationInfo.ApplicationBaseVersionNumTxt);
			}
			catch
			{
			}
			finally
			{
				registryKey?.Close();
			}
			Microsoft.Win32.RegistryKey registryKey2 = null;
			string subkey = ApplicationRegistryKey + ApplicationInfo.ApplicationBaseVersionNumTxt;
			try
			{
				registryKey2 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subkey, writable: true);
				if (registryKey2 == null)
				{
					registryKey2 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(subkey);
				}
				string text = ApplicationInfo.ApplicationInternalName;
				// The default value holds the internal name; when it differs, including on a
				// freshly created key where it is null, the BarManagerData and ODToolbar subtrees
				// are deleted before the name is stamped.
				if ((string)registryKey2.GetValue(string.Empty) != text)
				{
					try
					{
						using (Microsoft.Win32.RegistryKey registryKey3 = registryKey2.OpenSubKey("BarManagerData"))
						{
							if (registryKey3 != null)
							{
								registryKey2.DeleteSubKeyTree("BarManagerData");
							}
						}
						using (Microsoft.Win32.RegistryKey registryKey4 = registryKey2.OpenSubKey("ODToolbar"))
						{
							if (registryKey4 != null)
							{
								registryKey2.DeleteSubKeyTree("ODToolbar");
							}
						}
					}
					catch
					{
					}
				}
				registryKey2.SetValue(string.Empty, text);
				// Stores the executable's folder with a trailing backslash.
				registryKey2.SetValue("DirProgramma", Path.GetDirectoryName(ExecutablePath) + "\\");
			}
			catch
			{
			}
			finally
			{
				registryKey2?.Close();
			}
		}

		/// <summary>
		/// Reads three DWORD flags. A missing value leaves its flag unchanged, while a value of
		/// another type throws on the int cast and the catch skips the remaining flags.
		/// </summary>
		private void ReadPreferenceFlags()
		{
			Microsoft.Win32.RegistryKey registryKey = null;
			try
			{
				registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(PreferencesRegistryKey);
				if (registryKey != null)
				{
					object value = registryKey.GetValue("GestioneArchivio");
					if (value != null)
					{
						if ((int)value > 0)
						{
							ApplicationInfo.IsInternalVersion = true;
						}
						else
						{
							ApplicationInfo.IsInternalVersion = false;
						}
					}
					value = registryKey.GetValue("VT");
					if (value != null)
					{
						int num = (int)value;
						ApplicationInfo.IsVTVersion = (num > 0);
					}
					value = registryKey.GetValue("Test");
					if (value != null)
					{
						if ((int)value > 0)
						{
							ApplicationInfo.IsTestVersion = true;
						}
						else
						{
							ApplicationInfo.IsTestVersion = false;
						}
					}
				}
			}
			catch
			{
			}
			finally
			{
				registryKey?.Close();
			}
		}

		/// <summary>
		/// Entries are joined by | with an optional *true or *false suffix, e.g. a.x*True|b.x gives
		/// two entries, the first read-only. Suffix matching ignores case, a bad entry is skipped
		/// on its own, and entries are appended without clearing the list.
		/// </summary>
		private void LoadRecentFiles(RecentFileList list)
		{
			try
			{
				string text = RegistryHelper.GetRegistryValue(VersionRegistryKey, "RecentFiles", string.Empty);
				if (!string.IsNullOrEmpty(text))
				{
					char[] separator = new char[1]
					{
						'|'
					};
					string[] array = text.Split(separator);
					string[] array2 = array;
					foreach (string text2 in array2)
					{
						string[] array3 = text2.Split('*');
						try
						{
							bool isReadOnly = false;
							if (array3.Length > 1)
							{
								isReadOnly = array3[1].ToLower().Equals("true");
							}
							list.RecentFiles.Add(new RecentFile(array3[0], isReadOnly));
						}
						catch
						{
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Joins each entry's ToString with |; an empty list stores an empty string, which
		/// LoadRecentFiles treats as no entries.
		/// </summary>
		private void SaveRecentFiles(RecentFileList list)
		{
			try
			{
				string text = string.Empty;
				foreach (RecentFile recentFile in list.RecentFiles)
				{
					if (!string.IsNullOrEmpty(text))
					{
						text += "|";
					}
					text += recentFile.ToString();
				}
				RegistryHelper.SetRegistryValue(VersionRegistryKey, "RecentFiles", text);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Same format and rules as LoadRecentFiles, filling RecentFolders.
		/// </summary>
		private void LoadRecentFolders(RecentFolderList list)
		{
			try
			{
				string text = RegistryHelper.GetRegistryValue(VersionRegistryKey, "RecentFolders", string.Empty);
				if (!string.IsNullOrEmpty(text))
				{
					char[] separator = new char[1]
					{
						'|'
					};
					string[] array = text.Split(separator);
					string[] array2 = array;
					foreach (string text2 in array2)
					{
						string[] array3 = text2.Split('*');
						try
						{
							bool isReadOnly = false;
							if (array3.Length > 1)
							{
								isReadOnly = array3[1].ToLower().Equals("true");
							}
							list.RecentFolders.Add(new RecentFolder(array3[0], isReadOnly));
						}
						catch
						{
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Mirrors SaveRecentFiles for folders, writing the RecentFolders value that
		/// LoadRecentFolders reads.
		/// </summary>
		private void SaveRecentFolders(RecentFolderList list)
		{
			try
			{
				string text = string.Empty;
				foreach (RecentFolder recentFolder in list.RecentFolders)
				{
					if (!string.IsNullOrEmpty(text))
					{
						text += "|";
					}
					text += recentFolder.ToString();
				}
				RegistryHelper.SetRegistryValue(VersionRegistryKey, "RecentFolders", text);
			}
			catch
			{
			}
		}
	}
}
