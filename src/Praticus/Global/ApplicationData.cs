using System;

namespace Praticus.Global
{
    /// <summary>
    /// Classe di stato che mantiene lo stato dei dati dell'applicazione fra le diverse maschere
    /// e i servizi di cui necessitano
    /// </summary>
    public class ApplicationData : ApplicationDataBase
    {
        /// <summary>
        /// Costruttore.
        /// </summary>
        public ApplicationData()
        {
            // The printer is chosen before the general parameters are created, so PrinterSettings
            // is set as soon as the constructor returns. It falls back to a plain PrinterSettings
            // instance when no valid printer is found.
            InitializePrinterSettings();
            this.parametriGenerali = new Common.ParametriGenerali();
        }
        #region Generali

        /// <summary>
        /// Parametri Generali dell'utente
        /// </summary>
        public Common.ParametriGenerali ParametriGenerali
        {
            // The getter casts the base-class field with "as", so it gives null rather than
            // throwing if the field holds another type.
            get { return this.parametriGenerali as Common.ParametriGenerali; }
        }

        private System.Drawing.Printing.PrinterSettings printerSettings;
        /// <summary>
        /// Impostazioni della stampante che l'applicazione utilizza per stampare.
        /// </summary>
        public System.Drawing.Printing.PrinterSettings PrinterSettings
        {
            get { return printerSettings; }
            set { printerSettings = value; }
        }

        private System.Drawing.Color fieldToValidateForeColor = System.Drawing.Color.White;
        /// <summary>
        /// Colore ForeColor per i campi da validare
        /// </summary>
        public System.Drawing.Color FieldToValidateForeColor
        {
            get { return fieldToValidateForeColor; }
        }

        /// <summary>
        /// Fields to validate show white text on this dark red background. There are no setters, so
        /// these colours are fixed for the lifetime of the instance.
        /// </summary>
        private System.Drawing.Color fieldToValidateBackColor = System.Drawing.Color.FromArgb(204, 0, 0);
        /// <summary>
        /// Colore BackColor per i campi da validare
        /// </summary>
        public System.Drawing.Color FieldToValidateBackColor
        {
            get { return fieldToValidateBackColor; }
        }

        /// <summary>
        /// Lista delle possibili versioni custom
        /// </summary>
        public enum CustomVersions { STANDARD, LANROVEL_SPA };

        private CustomVersions customVersion = CustomVersions.STANDARD;
        /// <summary>
        /// Versione di Praticus installata
        /// </summary>
        public CustomVersions CustomVersion
        {
            get { return customVersion; }
            set { customVersion = value; }
        }

        /// <summary>
        /// Nome della cartella o archivio di default
        /// </summary>
        string archivioDefault = Language.ResParametriGenerali.Utente;
        /// <summary>
        /// This is read-only and is fixed from the localized ResParametriGenerali.Utente value when
        /// the instance is created.
        /// </summary>
        public string ArchivioDefault
        {
            get { return archivioDefault; }
        }

        /// <summary>Choices of the user kept while the program runs (FrmMain).</summary>
        public OpzioniUtente Opzioni { get; } = new OpzioniUtente();

        public sealed class OpzioniUtente
        {
            /// <summary>The dialog of the new document's first sizes is shown until the user unticks it.</summary>
            public bool VisualizzaFormDimensioniIniziali { get; set; } = true;
        }
        #region private

        /// <summary>
        /// Inizializza e salva le impostazioni della stampante corrente o quella di default.
        /// </summary>
        private void InitializePrinterSettings()
        {
            try
            {
                // A PrintDialog is used only to obtain its PrinterSettings, which is the system
                // default printer. The dialog is disposed on leaving the block, but the settings
                // object is kept.
                using (var printDialog = new System.Windows.Forms.PrintDialog())
                {
                    printDialog.AllowSomePages = true;
                    printDialog.AllowCurrentPage = true;

                    // Verifica se la stampante di default è valida
                    if (IsValidPrinter(printDialog.PrinterSettings))
                    {
                        // The default printer is kept only if it is valid and also listed among
                        // the installed printers. Otherwise, or if an exception is thrown, control
                        // falls through to the installed-printer search.
                        printerSettings = printDialog.PrinterSettings;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is only traced. Initialization never throws from here and always goes
                // on to the fallback.
                System.Diagnostics.Trace.TraceWarning("Errore nell'accesso alla stampante di default: " + ex.Message);
            }

            // Fallback: cerca una stampante valida tra quelle installate
            printerSettings = FindValidPrinterSettings();
        }

        /// <summary>
        /// Verifica se una stampante è valida
        /// </summary>
        private bool IsValidPrinter(System.Drawing.Printing.PrinterSettings settings)
        {
            if (settings == null)
                return false;

            try
            {
                // Verifica se la stampante esiste e la settings è valida
                bool isValid = settings.IsValid;
                // Both values are read inside the try because reading printer properties can
                // throw. Any exception makes the printer count as not valid.
                string printerName = settings.PrinterName;

                // Verifica che la stampante esista nella lista delle stampante installate
                foreach (string installedPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    // The printer name is compared with installed names case-insensitively. A name
                    // absent from InstalledPrinters gives false even when IsValid is true.
                    if (string.Equals(installedPrinter, printerName, System.StringComparison.OrdinalIgnoreCase))
                    {
                        return isValid;
                    }
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Cerca nel sistema una stampante valida
        /// </summary>
        private System.Drawing.Printing.PrinterSettings FindValidPrinterSettings()
        {
            // Verifica se ci sono stampanti installate
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0)
            {
                System.Diagnostics.Trace.TraceWarning("Nessuna stampante installata nel sistema.");
                // With no printers installed, an unconfigured PrinterSettings is returned instead
                // of null, so callers always receive an object.
                return new System.Drawing.Printing.PrinterSettings();
            }

            // Cerca una stampante valida tra quelle installate
            foreach (string printerName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                try
                {
                    // Each candidate is tested in the order given by InstalledPrinters, and the
                    // first valid one wins. A printer whose test throws is logged and skipped.
                    var settings = new System.Drawing.Printing.PrinterSettings
                    {
                        PrinterName = printerName
                    };

                    if (IsValidPrinter(settings))
                    {
                        System.Diagnostics.Trace.TraceInformation("Stampante di fallback configurata: " + printerName);
                        return settings;
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.TraceWarning("Errore nel testare la stampante " + printerName + ": " + ex.Message);
                    continue;
                }
            }

            // Ultimo fallback: usa le impostazioni di default
            System.Diagnostics.Trace.TraceWarning("Nessuna stampante valida trovata. Uso impostazioni di default.");
            // If every installed printer fails, the result is the same unconfigured settings as
            // the no-printer case, so callers cannot tell the two apart from the return value.
            return new System.Drawing.Printing.PrinterSettings();
        }

        #endregion
        #endregion
    }
}
