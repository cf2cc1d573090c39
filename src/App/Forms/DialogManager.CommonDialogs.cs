/*
 * Hands out standard save, open, folder and print dialogs, creating each on first request and
 * reusing it afterwards. Initialize must run before the first save or open request, because those
 * read the filter and the default folder from the settings it stores. Settings applied at
 * creation, such as filter, title and initial folder, stay as they were for all later requests.
 */
using System.Windows.Forms;

namespace App.Forms
{
    public sealed partial class DialogManager
    {
        #region dichiarazioni
        ApplicationSettings _pClassConfig;
        SaveFileDialog _DialogSaveFile = null;
        OpenFileDialog _DialogOpenFile = null;
        FolderBrowserDialog _DialogFolderBrowser = null;
        PrintDialog _PrintDialog = null;
    
        string _Filtro = string.Empty;
        #endregion

        #region metodi
        /// <summary>
        /// Only stores the values; dialogs already created keep the filter and folder they were
        /// made with.
        /// </summary>
        public void Initialize(string pFiltro, ApplicationSettings pClassConfig)
        {
            _Filtro = pFiltro;
            _pClassConfig = pClassConfig;

        }
        public SaveFileDialog GetSaveFileDialog(string tFileName)
        {
            if (_DialogSaveFile == null)
            {
                _DialogSaveFile = new SaveFileDialog();
                _DialogSaveFile.Filter = _Filtro;
                _DialogSaveFile.Title = DialogStrings.SalvaConNome;
                _DialogSaveFile.OverwritePrompt = true;
                // An empty default folder leaves InitialDirectory at the dialog's own default.
                if (_pClassConfig.DirDefault.Length > 0)
                {
                    _DialogSaveFile.InitialDirectory = _pClassConfig.DirDefault;
                }
            }
            // Set on every call, unlike the settings above, so each save proposes the caller's
            // name.
            _DialogSaveFile.FileName = tFileName;
            return (_DialogSaveFile);
        }
        public OpenFileDialog GetOpenFileDialog()
        {
            if (_DialogOpenFile == null)
            {
                _DialogOpenFile = new OpenFileDialog();
                _DialogOpenFile.ValidateNames = false;
                _DialogOpenFile.Title = DialogStrings.ApriDocumento;
                _DialogOpenFile.Filter = _Filtro;
                if (_pClassConfig.DirDefault.Length > 0)
                {
                    _DialogOpenFile.InitialDirectory = _pClassConfig.DirDefault;
                }
            }
            return (_DialogOpenFile);
        }
        public FolderBrowserDialog GetFolderBrowserDialog(string pFolderFileCorrente)
        {
            if (_DialogFolderBrowser == null)
            {
                _DialogFolderBrowser = new FolderBrowserDialog();
                _DialogFolderBrowser.Description = DialogStrings.SelezionaLaCartellaDiBackup;
            }
            // The starting folder is replaced on every call, not only at creation.
            _DialogFolderBrowser.SelectedPath = pFolderFileCorrente;
            return (_DialogFolderBrowser);
        }
        public PrintDialog GetPrintDialog(System.Drawing.Printing.PrintDocument pDocument, string pDocName)
        {

            if (_PrintDialog == null)
            {
                _PrintDialog = new PrintDialog();
                _PrintDialog.UseEXDialog = true;
            }
            // The document is renamed and attached on every call, so the reused dialog always
            // targets the latest document; pDocument must not be null.
            pDocument.DocumentName = pDocName;
            _PrintDialog.Document = pDocument;
            return (_PrintDialog);
        }
        #endregion
    }//end
}
