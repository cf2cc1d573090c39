/*
 * Holds the application's identity, version, file-type and licensing settings as mutable fields
 * with defaults, and builds display and naming strings from them on each read. The title getters
 * join name, modules, version text, licence suffix, language code and internal marker in a fixed
 * order. The version getters join major, minor, release and build with a single dot. The
 * name-plus-base-version string feeds the mutex name and both channel names. Licence type and
 * language change only through SetLicenseType and SetLanguageVersion and are read through the Is*
 * flags, so any change shows up on the next getter call.
 */
using System.Globalization;
namespace Storage
{
    public class ApplicationInfo
    {
        public enum LicenseType: int
        {
            Commercial = 0,
            Trial = 1,
            Educational = 2
        }
        public enum VersionLanguage: int
        {
            Italian = 0,
            International = 1
        }
        /// <summary>
        /// Never given an initial value, so it starts as Italian, the enum's zero value; only
        /// SetLanguageVersion changes it.
        /// </summary>
        private VersionLanguage versionLanguage;
        private bool isInternalVersion;
        private bool isVTVersion;
        private bool isTestVersion;
        /// <summary>
        /// Starts as Commercial, the enum's zero value, so a fresh instance adds no licence suffix
        /// to any title until SetLicenseType is called.
        /// </summary>
        private LicenseType licenseType;
        private string softwareCompany = "CYVELIA";
        private string applicationName = "Applicazione";
        private string applicationInternalName = "Applicazione";
        private string applicationModules = "";
        private double applicationBaseVersionNum = 5;
        private string versionMajor = "5";
        private string versionMinor = "00";
        private string versionRelease = "a";
        private string versionBuild = " - Test_001";
        /// <summary>
        /// The decimal constructor takes low, middle and high 32-bit parts, a sign and a scale, so
        /// 500 with scale 2 is 5.00, keeping two decimal places.
        /// </summary>
        private decimal fileVersion = new decimal(500, 0, 0, false, 2);
        private string fileExtensionSimple = "imps";
        private string fileTypeName = GeneralResources.Documento;
        /// <summary>
        /// ApplicationFormTitle compares this by exact ordinal string. Any other value, including
        /// it-IT in different casing, appends the short code field below to the title.
        /// </summary>
        private string applicationLanguage = "it-IT";
        private string cyveliaApplicationLanguage = "IT";
        public string SoftwareCompany
        {
            get
            {
                return this.softwareCompany;
            }
            set
            {
                this.softwareCompany = value;
            }
        }
        public string ApplicationName
        {
            get
            {
                return this.applicationName;
            }
            set
            {
                this.applicationName = value;
            }
        }
        public string ApplicationInternalName
        {
            get
            {
                return this.applicationInternalName;
            }
            set
            {
                this.applicationInternalName = value;
            }
        }
        public string ApplicationModules
        {
            get
            {
                return this.applicationModules;
            }
            set
            {
                this.applicationModules = value;
            }
        }
        /// <summary>
        /// Builds the title in a fixed order: name and modules, then the version unless
        /// IsVTVersion, then the licence suffix (trial first, commercial adds nothing), the
        /// language code and the internal marker. With the defaults it yields Applicazione
        /// (v.5.00a). With IsTestVersion set it includes the build, giving Applicazione (v.5.00a -
        /// Test_001).
        /// </summary>
        public virtual string ApplicationFormTitle
        {
            get
            {
                string text = this.applicationName + this.applicationModules;
                if (!this.IsVTVersion)
                {
                    if (this.IsTestVersion)
                    {
                        text = text + " (v." + this.ApplicationFullVersionBuild + ")";
                    }
                    else
                    {
                        text = text + " (v." + this.ApplicationFullVersion + ")";
                    }
                }
                if (this.IsTrialVersion)
                {
                    text += "  TRIAL";
                }
                else if (this.IsEducationalVersion)
                {
                    text += "  EDUCATIONAL";
                }
                if (this.applicationLanguage != "it-IT")
                {
                    text += string.Format(" - {0}", this.cyveliaApplicationLanguage);
                }
                if (this.isInternalVersion)
                {
                    text += GeneralResources.VersioneInterna;
                }
                return text;
            }
        }
        /// <summary>
        /// Only Trial adds a suffix here, with one leading space and different casing from the
        /// titles; Educational leaves the name unchanged.
        /// </summary>
        public virtual string ApplicationNameForLabel
        {
            get
            {
                string text = this.applicationName;
                if (this.licenseType == ApplicationInfo.LicenseType.Trial)
                {
                    text += " Trial";
                }
                return text;
            }
        }
        /// <summary>
        /// With the default internal name and base version 5 this gives Applicazione 5.00.
        /// CanaleFinestra and CanaleDati embed this string, so changing either field changes all
        /// three names.
        /// </summary>
        public virtual string ApplicationNameForMutex
        {
            get
            {
                return this.applicationInternalName + " " + this.ApplicationBaseVersionNumTxt;
            }
        }
        /// <summary>
        /// Matches ApplicationFormTitle except that it never shows the build part, even for test
        /// versions, and never appends the language code.
        /// </summary>
        public virtual string ApplicationTitleNoBuild
        {
            get
            {
                string text = this.applicationName + this.applicationModules;
                if (!this.IsVTVersion)
                {
                    text += string.Format(" (v.{0})", this.ApplicationFullVersion);
                }
                if (this.IsTrialVersion)
                {
                    text += "  TRIAL";
                }
                else if (this.IsEducationalVersion)
                {
                    text += "  EDUCATIONAL";
                }
                if (this.isInternalVersion)
                {
                    text += GeneralResources.VersioneInterna;
                }
                return text;
            }
        }
        public double ApplicationBaseVersionNum
        {
            get
            {
                return this.applicationBaseVersionNum;
            }
            set
            {
                this.applicationBaseVersionNum = value;
            }
        }
        /// <summary>
        /// N2 with the invariant culture always gives two decimals, a dot separator and comma
        /// grouping regardless of the user's locale. For example, 5 becomes 5.00 and 1234.5 becomes
        /// 1,234.50.
        /// </summary>
        public string ApplicationBaseVersionNumTxt
        {
            get
            {
                return this.applicationBaseVersionNum.ToString("N2", CultureInfo.InvariantCulture);
            }
        }
        public string ApplicationVersionMajor
        {
            get
            {
                return this.versionMajor;
            }
            set
            {
                this.versionMajor = value;
            }
        }
        public string ApplicationVersionMinor
        {
            get
            {
                return this.versionMinor;
            }
            set
            {
                this.versionMinor = value;
            }
        }
        public string ApplicationVersionRelease
        {
            get
            {
                return this.versionRelease;
            }
            set
            {
                this.versionRelease = value;
            }
        }
        public string ApplicationVersionBuild
        {
            get
            {
                return this.versionBuild;
            }
            set
            {
                this.versionBuild = value;
            }
        }
        public virtual string ApplicationVersion
        {
            get
            {
                return this.versionMajor + "." + this.versionMinor;
            }
        }
        /// <summary>
        /// The release is appended right after the minor part with no separator, so 5, 00 and a
        /// give 5.00a.
        /// </summary>
        public virtual string ApplicationFullVersion
        {
            get
            {
                return string.Concat(new string[]
                {
                    this.versionMajor,
                    ".",
                    this.versionMinor,
                    this.versionRelease
                });
            }
        }
        /// <summary>
        /// The build is appended as stored. The default already begins with a space and dash, which
        /// gives 5.00a - Test_001.
        /// </summary>
        public virtual string ApplicationFullVersionBuild
        {
            get
            {
                return string.Concat(new string[]
                {
                    this.versionMajor,
                    ".",
                    this.versionMinor,
                    this.versionRelease,
                    this.versionBuild
                });
            }
        }
        public decimal FileVersion
        {
            get
            {
                return this.fileVersion;
            }
            set
            {
                this.fileVersion = value;
            }
        }
        public string FileExtensionSimple
        {
            get
            {
                return this.fileExtensionSimple;
            }
            set
            {
                this.fileExtensionSimple = value;
            }
        }
        public string FileTypeName
        {
            get
            {
                return this.fileTypeName;
            }
            set
            {
                this.fileTypeName = value;
            }
        }
        /// <summary>
        /// Prepends the dot, so the stored extension must not carry one; storing .imps would give
        /// ..imps.
        /// </summary>
        public string FileExtension
        {
            get
            {
                return "." + this.fileExtensionSimple;
            }
        }
        /// <summary>
        /// Produces a description|pattern pair with placeholder {1} used twice, so a type name X
        /// gives X (*.imps)|*.imps.
        /// </summary>
        public string FileTypeFilterString
        {
            get
            {
                return string.Format("{0} (*{1})|*{1}", this.fileTypeName, this.FileExtension);
            }
        }
        public string CanaleFinestra
        {
            get
            {
                return string.Format("CanaleFinestra {0}", this.ApplicationNameForMutex);
            }
        }
        /// <summary>
        /// Unlike CanaleFinestra, this format ends with a space after the mutex name, so the
        /// default result is CanaleDati Applicazione 5.00 followed by a space.
        /// </summary>
        public string CanaleDati
        {
            get
            {
                return string.Format("CanaleDati {0} ", this.ApplicationNameForMutex);
            }
        }
        public bool IsItalianVersion
        {
            get
            {
                return this.versionLanguage == ApplicationInfo.VersionLanguage.Italian;
            }
        }
        public bool IsInternationalVersion
        {
            get
            {
                return this.versionLanguage == ApplicationInfo.VersionLanguage.International;
            }
        }
        public string ApplicationLanguage
        {
            get
            {
                return this.applicationLanguage;
            }
            set
            {
                this.applicationLanguage = value;
            }
        }
        public string CyveliaApplicationLanguage
        {
            get
            {
                return this.cyveliaApplicationLanguage;
            }
            set
            {
                this.cyveliaApplicationLanguage = value;
            }
        }
        public bool IsInternalVersion
        {
            get
            {
                return this.isInternalVersion;
            }
            set
            {
                this.isInternalVersion = value;
            }
        }
        public bool IsVTVersion
        {
            get
            {
                return this.isVTVersion;
            }
            set
            {
                this.isVTVersion = value;
            }
        }
        public bool IsTestVersion
        {
            get
            {
                return this.isTestVersion;
            }
            set
            {
                this.isTestVersion = value;
            }
        }
        /// <summary>
        /// The three licence checks exclude one another because each compares the single
        /// licenseType field against a different value.
        /// </summary>
        public bool IsCommercialVersion
        {
            get
            {
                return this.licenseType == ApplicationInfo.LicenseType.Commercial;
            }
        }
        public bool IsTrialVersion
        {
            get
            {
                return this.licenseType == ApplicationInfo.LicenseType.Trial;
            }
        }
        public bool IsEducationalVersion
        {
            get
            {
                return this.licenseType == ApplicationInfo.LicenseType.Educational;
            }
        }
        /// <summary>
        /// The only writer of licenseType; the title getters read it through the Is* flags on their
        /// next call.
        /// </summary>
        public void SetLicenseType(ApplicationInfo.LicenseType type)
        {
            this.licenseType = type;
        }
        public void SetLanguageVersion(ApplicationInfo.VersionLanguage language)
        {
            this.versionLanguage = language;
        }
    }
}
