/*
 * Holds one document's settings and location: its license status, which decides whether it counts
 * as an archive, its country edition, language, currency and header, and the full path from which
 * a display name and the containing folder are derived. DocumentManager forwards its path
 * properties and checks IsModified and IsArchivioProgramma to decide whether saving is allowed.
 * Setters only store values; no property checks its input.
 */
using System;
using System.IO;

namespace Storage
{
    public sealed class DocumentInfo : EntityBase, IDocument
    {
        public enum CountryCode
        {
            Italian,
            English,
            International
        }

        protected bool ModifiedState;
        protected LicenseStatus Kind;
        /// <summary>
        /// Defaults to Italian, the zero member, so a new instance reports IsItalianVersion true
        /// and CountryVersionTxt "ITA".
        /// </summary>
        private CountryCode countryVersion;
        protected string FullPath = string.Empty;
        protected string TempFolder = string.Empty;
        protected string DocumentId = string.Empty;
        /// <summary>
        /// Language tag and currency symbol keep these Italian defaults until set.
        /// </summary>
        private string documentLanguage = "IT-it";
        private string currency = "€";
        /// <summary>
        /// Starts as an empty header so Intestazione is non-null unless a caller assigns null.
        /// </summary>
        protected DocumentHeader Heading = new DocumentHeader();
        /// <summary>
        /// These static names are shared by every instance and start null; nothing here assigns
        /// them.
        /// </summary>
        public static string ArchiveFolderName;
        public static string UserFolderName;
        public static string ProgramFolderName;
        public static string TempFileName;
        public static string DocumentExtension;
        public DocumentInfo()
        {
        }

        public string IdDocumento
        {
            get
            {
                return DocumentId;
            }
            set
            {
                DocumentId = value;
            }
        }

        public bool IsInternationalVersion
        {
            get
            {
                // English and International both count as international, so for each of the three
                // members exactly one of this and IsItalianVersion holds.
                return countryVersion == CountryCode.English || countryVersion == CountryCode.International;
            }
        }

        public bool IsItalianVersion
        {
            get
            {
                return countryVersion == CountryCode.Italian;
            }
        }

        public bool IsModified
        {
            get
            {
                return ModifiedState;
            }
            set
            {
                ModifiedState = value;
            }
        }

        public LicenseStatus TipoDocumento
        {
            get
            {
                return Kind;
            }
            set
            {
                Kind = value;
            }
        }

        public bool IsArchivio
        {
            get
            {
                // True for both Expired and Unknown, so it equals IsArchivioProgramma or
                // IsArchivioUtente; any other status gives false.
                if (Kind != LicenseStatus.Expired)
                {
                    return Kind == LicenseStatus.Unknown;
                }
                return true;
            }
        }

        public bool IsArchivioProgramma
        {
            get
            {
                return Kind == LicenseStatus.Expired;
            }
        }

        public bool IsArchivioUtente
        {
            get
            {
                return Kind == LicenseStatus.Unknown;
            }
        }

        internal CountryCode CountryVersion
        {
            get
            {
                return countryVersion;
            }
            set
            {
                countryVersion = value;
            }
        }

        internal string CountryVersionTxt
        {
            get
            {
                string result = string.Empty;
                // Only Italian gives "ITA" and International "INT"; an English document gets an
                // empty string.
                if (countryVersion == CountryCode.Italian)
                {
                    result = "ITA";
                }
                else if (countryVersion == CountryCode.International)
                {
                    result = "INT";
                }
                return result;
            }
        }

        public string DocumentLanguage
        {
            get
            {
                return documentLanguage;
            }
            set
            {
                documentLanguage = value;
            }
        }

        public string Valuta
        {
            get
            {
                return currency;
            }
            set
            {
                currency = value;
            }
        }

        public DocumentHeader Intestazione
        {
            get
            {
                return Heading;
            }
            set
            {
                Heading = value;
            }
        }

        public string FilePath
        {
            get
            {
                return FullPath;
            }
            set
            {
                FullPath = value;
            }
        }

        public string FileFullName
        {
            get
            {
                string str = string.Empty;
                try
                {
                    string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(FullPath);
                    string directoryName = Path.GetDirectoryName(FullPath);
                    // Example: C:\Docs\plan.dat gives 'plan' (C:\Docs); a bare name such as
                    // plan.dat gives just 'plan', since its directory part is empty.
                    str = $"'{fileNameWithoutExtension}'";
                    if (!string.IsNullOrEmpty(directoryName))
                    {
                        str += $" ({directoryName})";
                    }
                }
                catch (Exception ex)
                {
                    // A path error is traced and the text built so far, possibly empty, is
                    // returned instead of throwing.
                    ExceptionExtensions.TraceException(ex);
                }
                return str;
            }
        }

        public string TempFolderPath
        {
            get
            {
                return TempFolder;
            }
            set
            {
                TempFolder = value;
            }
        }

        public string FolderPath
        {
            get
            {
                string result = string.Empty;
                // The parent of the full path is the containing folder, e.g. C:\Docs\plan.dat
                // gives C:\Docs; a root path has no parent, so the result stays empty.
                DirectoryInfo parent = Directory.GetParent(FullPath);
                if (parent != null)
                {
                    result = parent.FullName;
                }
                return result;
            }
        }
    }
}
