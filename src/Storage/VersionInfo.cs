/*
 * Carries a file's version metadata (software name and version, file and archive format versions,
 * country edition and an educational flag) and stores it as a text file of "Key: value" lines.
 * WriteToFile writes one line per field with numbers in invariant format, and ReadFromFile parses
 * the same keys back and skips any others, so values written read back unchanged. Both methods
 * return false on any failure instead of throwing.
 */
using System;
using System.Globalization;
using System.IO;

namespace Storage
{
    public sealed class VersionInfo
    {
        private DocumentInfo.CountryCode countryVersion;
        private bool isEducationalVersion;
        private string softwareName = string.Empty;
        private string softwareVersion = string.Empty;
        /// <summary>
        /// Both versions start at zero with one decimal place (0.0), shown as 0.00 by the text
        /// properties.
        /// </summary>
        private decimal fileVersion = new decimal(0, 0, 0, isNegative: false, 1);
        private decimal archiveVersion = new decimal(0, 0, 0, isNegative: false, 1);
        public VersionInfo()
        {

        }

        public string SoftwareName
        {
            get
            {
                return softwareName;
            }
            set
            {
                softwareName = value;
            }
        }

        public string SoftwareVersion
        {
            get
            {
                return softwareVersion;
            }
            set
            {
                softwareVersion = value;
            }
        }

        public decimal FileVersion
        {
            get
            {
                return fileVersion;
            }
            set
            {
                fileVersion = value;
            }
        }

        public string FileVersionTxt
        {
            get
            {
                // Formats with the current culture, e.g. 1.5 as "1.50" under English or "1,50"
                // under Italian, unlike the invariant text written to file.
                return FileVersion.ToString("N2");
            }
        }

        public decimal ArchiveVersion
        {
            get
            {
                return archiveVersion;
            }
            set
            {
                archiveVersion = value;
            }
        }

        public string ArchiveVersionTxt
        {
            get
            {
                return ArchiveVersion.ToString("N2");
            }
        }

        public DocumentInfo.CountryCode CountryVersion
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

        public bool IsEducationalVersion
        {
            get
            {
                return isEducationalVersion;
            }
            set
            {
                isEducationalVersion = value;
            }
        }

        public bool ReadFromFile(string filePath)
        {
            bool result = true;
            try
            {
                using (StreamReader streamReader = new StreamReader(filePath))
                {
                    string text;
                    while ((text = streamReader.ReadLine()) != null)
                    {
                        // Splitting on every colon keeps only the text between the first and
                        // second colon, so a value containing a colon is cut short; a line with no
                        // colon throws, and the read returns false with fields set so far kept.
                        string[] array = text.Split(':');
                        string value = array[1].TrimStart(' ');
                        decimal number;
                        int country;
                        switch (array[0])
                        {
                            case "Software":
                                SoftwareName = value;
                                break;
                            case "VersioneSoftware":
                                SoftwareVersion = value;
                                break;
                            case "VersioneDocumento":
                                // Text that fails to parse stores 0, since TryParse sets number to
                                // zero; NumberStyles.Number accepts the thousands separators N2
                                // writes, e.g. 1,234.50.
                                decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number);
                                FileVersion = number;
                                break;
                            case "VersioneArchivio":
                                decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number);
                                ArchiveVersion = number;
                                break;
                            case "CountryVersion":
                                // Unparsable text gives 0, which casts to Italian; numbers outside
                                // the enum are stored as they are.
                                int.TryParse(value, out country);
                                CountryVersion = (DocumentInfo.CountryCode)country;
                                break;
                            case "Educational":
                                // Unlike the other numbers this uses int.Parse, so bad text throws
                                // and the whole read returns false.
                                IsEducationalVersion = int.Parse(value) > 0;
                                break;
                        }
                    }
                }
            }
            catch
            {
                // A missing file, a line without a colon and a bad Educational value all end here.
                result = false;
            }
            return result;
        }

        public bool WriteToFile(string filePath)
        {
            bool result = true;
            try
            {
                // StreamWriter replaces any existing file at the path.
                using (StreamWriter streamWriter = new StreamWriter(filePath))
                {
                    // This line has no matching case in ReadFromFile and is skipped when read
                    // back.
                    streamWriter.WriteLine("Copyright: Copyright CYVELIA software S.p.A.");
                    streamWriter.WriteLine("Software: " + SoftwareName);
                    streamWriter.WriteLine("VersioneSoftware: " + SoftwareVersion);
                    // Invariant N2 always gives two decimals, e.g. 2 as "2.00", matching the
                    // invariant parse in ReadFromFile.
                    streamWriter.WriteLine("VersioneDocumento: " + FileVersion.ToString("N2", CultureInfo.InvariantCulture));
                    streamWriter.WriteLine("VersioneArchivio: " + ArchiveVersion.ToString("N2", CultureInfo.InvariantCulture));
                    // Country and educational values are written as integers, the form
                    // ReadFromFile parses.
                    streamWriter.WriteLine($"CountryVersion: {(int)CountryVersion}");
                    streamWriter.WriteLine($"Educational: {(IsEducationalVersion ? 1 : 0)}");
                }
            }
            catch
            {
                result = false;
            }
            return result;
        }
    }
}
