/*
 * Shows a file's details in a dialog. LoadFileInfo fills the name, template type, last-write time
 * and size boxes from a path, and FileName returns whatever is in the name box.
 * InitializeComponent must run in the constructor first, since it creates the boxes that both use.
 */
using System;
using System.Windows.Forms;

namespace DocumentEditor {
    public sealed partial class FilePropertiesDialog : DevExpress.XtraEditors.XtraForm {

        #region Class: Constructors

        public FilePropertiesDialog() {
            InitializeComponent();
        }

        #endregion

        #region Class: Public Methods

        /// <summary>
        /// Any exception stops filling and is swallowed, so boxes set before the failure keep their
        /// new text and later ones keep their old text.
        /// </summary>
        public void LoadFileInfo(string filePath, bool readOnly, TemplateTreeManager.ManagementType managementType) {
            txtNomeFile.Properties.ReadOnly = readOnly;
            try {
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(filePath);

                string fileName = System.IO.Path.GetFileNameWithoutExtension(filePath);
                if (managementType == TemplateTreeManager.ManagementType.Document) {
                    // For Document management the shown name comes from the document object
                    // instead of the file name without extension.
                    Solrozo.Stampa.Modelli.Common.DocumentoStampa documento = new Solrozo.Stampa.Modelli.Common.DocumentoStampa(Solrozo.Stampa.Modelli.Common.DocumentoStampa.OriginiDocumento.Fileshare, filePath);
                    fileName = documento.Name;
                }

                txtNomeFile.Text = fileName;

                txtTipoModello.Text = readOnly ? UiStrings.Riservato : UiStrings.Personalizzato;
                txtDataUltimaModifica.Text = fileInfo.LastWriteTime.ToString("dd/MM/yy, HH:mm:ss");
                System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("it-IT");

                // Forcing a decimal point and space grouping makes 1536 bytes show as "1 536" and
                // as "1.5" kilobytes.
                culture.NumberFormat.NumberDecimalSeparator = ".";
                culture.NumberFormat.NumberGroupSeparator = " ";

                string bytes = fileInfo.Length.ToString("N0", culture);
                string kiloBytes = (fileInfo.Length / 1024.0).ToString("N1", culture);
                txtDimensione.Text = string.Format(UiStrings.DimensioneFile, kiloBytes, bytes);
            } catch (Exception) {

            }

        }

        #endregion

        #region Class: Public Properties

        /// <summary>
        /// Reads the box text, so any edit made in the dialog is returned.
        /// </summary>
        public string FileName {
            get { return txtNomeFile.Text; }
        }

        #endregion

        #region Class: Protected Methods

        protected override void Dispose(bool disposing) {
            if(disposing) {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion 
    }
}
