/*
 * Holds application-wide preferences as plain fields with defaults. They are exposed through
 * get/set properties, plus a CopyFrom that transfers values from another instance. Most setters
 * store whatever they are given; NumBackup's setter is the one that clamps its input. The window
 * state can only be read here, and its field is protected. CopyFrom goes through the public
 * setters, so the same clamping runs again on copied values.
 */
using System;
using System.IO;

namespace Storage
{
    public class AppSettings
    {
        private bool saveReminderEnabled;

        protected WindowState mainWindowState;

        private int maxOpenDocumentNumber = 20;

        private bool backup = true;

        /// <summary>
        /// The default backup folder is a "Backup" subdirectory of the application's base
        /// directory, computed once when the instance is created.
        /// </summary>
        private string folderBackup = System.IO.Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "Backup");

        private int numBackup = 4;

        private int saveReminderInterval = 10;

        private string defaultCountryCode = "IT";

        private string defaultCurrency = "€";

        /// <summary>
        /// A fresh PrinterSettings, which System.Drawing fills from the default printer.
        /// </summary>
        private System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();

        /// <summary>
        /// Both separators are stored as strings, so either can be empty or longer than one
        /// character.
        /// </summary>
        private string thousandsSeparator = " ";

        private string decimalSeparator = ".";

        public AppSettings()
        {
        }

        public int MaxOpenDocumentNumber
        {
            get
            {
                return this.maxOpenDocumentNumber;
            }
            set
            {
                this.maxOpenDocumentNumber = value;
            }
        }

        public bool Backup
        {
            get
            {
                return this.backup;
            }
            set
            {
                this.backup = value;
            }
        }

        public string FolderBackup
        {
            get
            {
                return this.folderBackup;
            }
            set
            {
                this.folderBackup = value;
            }
        }

        public int NumBackup
        {
            get
            {
                return this.numBackup;
            }
            set
            {
                this.numBackup = value;
                // The value is stored first and then clamped to 0..10: 15 becomes 10, -3 becomes
                // 0, and 7 stays 7.
                if (this.numBackup > 10)
                {
                    this.numBackup = 10;
                }
                else if (this.numBackup < 0)
                {
                    this.numBackup = 0;
                }
            }
        }

        public bool AvvisoSalvataggioAbilitato
        {
            get
            {
                return this.saveReminderEnabled;
            }
            set
            {
                this.saveReminderEnabled = value;
            }
        }

        public int AvvisoSalvataggioIntervallo
        {
            get
            {
                return this.saveReminderInterval;
            }
            set
            {
                this.saveReminderInterval = value;
            }
        }

        /// <summary>
        /// This property has only a getter. The protected field is the way to set it, for example
        /// from a derived class, and it is null until something assigns it.
        /// </summary>
        public WindowState ResizeFormBaseMain
        {
            get
            {
                return this.mainWindowState;
            }
        }

        public string SiglaNazioneDefault
        {
            get
            {
                return this.defaultCountryCode;
            }
            set
            {
                this.defaultCountryCode = value;
            }
        }

        public string ValutaDefault
        {
            get
            {
                return this.defaultCurrency;
            }
            set
            {
                this.defaultCurrency = value;
            }
        }

        public System.Drawing.Printing.PrinterSettings PrinterSettings
        {
            get
            {
                return this.printerSettings;
            }
            set
            {
                this.printerSettings = value;
            }
        }

        public string SeparatoreMigliaia
        {
            get
            {
                return this.thousandsSeparator;
            }
            set
            {
                this.thousandsSeparator = value;
            }
        }

        public string SeparatoreDecimali
        {
            get
            {
                return this.decimalSeparator;
            }
            set
            {
                this.decimalSeparator = value;
            }
        }

        /// <summary>
        /// Copies the backup, reminder, printer and separator values through the public setters, so
        /// NumBackup's clamp applies to the copied value too. source must not be null.
        /// </summary>
        public void CopyFrom(AppSettings source)
        {
            this.MaxOpenDocumentNumber = source.MaxOpenDocumentNumber;
            this.Backup = source.Backup;
            this.FolderBackup = source.FolderBackup;
            this.NumBackup = source.NumBackup;
            this.AvvisoSalvataggioAbilitato = source.AvvisoSalvataggioAbilitato;
            this.AvvisoSalvataggioIntervallo = source.AvvisoSalvataggioIntervallo;
            // Clone gives this instance its own PrinterSettings, so later edits to either object's
            // printer settings do not reach the other. source.printerSettings must not be null
            // here.
            this.printerSettings = source.printerSettings.Clone() as System.Drawing.Printing.PrinterSettings;
            this.SeparatoreMigliaia = source.SeparatoreMigliaia;
            this.SeparatoreDecimali = source.SeparatoreDecimali;
        }
    }
}
