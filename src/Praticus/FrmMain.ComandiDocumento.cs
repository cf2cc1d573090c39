/*
 * Handles the main window's document commands: creating, opening, saving and closing documents,
 * opening the archives, and keeping the ribbon buttons in step with the active MDI child. Most
 * incoming file paths (open dialog, recent lists, startup arguments, the inter-process data
 * channel) pass through PathUtils.EscapeFilename and then ApriFile, and an empty escaped path is
 * treated as a missing file. ImpostaToolbar is the shared refresh point; it runs on child
 * activation, at load, after saves and after the clipboard import, and reads ActiveMdiChild to
 * pick the enabled buttons. Both startup and incoming channel data stop unless the web license
 * status is ATTIVO.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using O2S.Components.PDF4NET;


// using AppConfig = Solrozo.Base.AppConfig; (not used here; no such class in the program)


using Solrozo.GestoreLicenze;
using Solrozo.GestoreLicenze.DllUpdater;





using Praticus.Biz;
using Praticus.Forms;
using Praticus.Event;
using Praticus.Common.Enums;
using Praticus.Resources;
using static Praticus.Global.Core;
using Praticus.UserControls;
using Praticus.Common;
using Praticus.Converter2011;
using Praticus.Archivi.Common;

// using Comandi = Praticus.Resources.ResourceNames.Toolbars; (not used here; no such class in the program)
using Error = Praticus.Language.Error;
using ResInfoMessages = Praticus.Language.ResInfoMessages;
using static Praticus.Global.ApplicationData;
using Solrozo.GestoreLicenze.Common;


namespace Praticus
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region EVENTI_CONTROLLI
        /// <summary>
        /// Raised by the FGas view to switch its editing commands together; export stays disabled
        /// in the educational version even when the event enables everything else.
        /// </summary>
        void FrmLoaded_AggiornaComandiFGas(object sender, AggiornaComandiFGasEventArgs e)
        {
            tbAggiungi.Enabled = e.Enabled;
            tbRimuovi.Enabled = e.Enabled;
            tbModifica.Enabled = e.Enabled;
            tbDuplica.Enabled = e.Enabled;
            tbEsporta.Enabled = ApplicationInfo.IsEducationalVersion
            ? false
            : e.Enabled;
        }
        /// <summary>
        /// Mirrors the previous/next availability reported by the loaded view onto the two page
        /// buttons; each flag is applied independently.
        /// </summary>
        void frmLoaded_NavigatoreEvent(object sender, NavigatoreEventArgs e)
        {
            
            tbPreviousPage.Enabled = e.PrevEnabled;
            tbNextPage.Enabled = e.NextEnabled;
        }
        void copyData_DataReceived(object sender, Solrozo.LaserTCP.CopyDataReceivedEventArgs e)
        {
            // Messages from other processes are ignored entirely unless the web license is active,
            // so an unlicensed instance never opens files on request.
            if (Global.Core.LicenseWeb.Status != Solrozo.GestoreLicenze.LicenseWeb.Stato.ATTIVO) return;
            // The data channel carries a file path to open; the window channel carries a command
            // string; any other channel name is ignored.
            if (e.ChannelName.Equals(ApplicationInfo.CanaleDati))
            {
                // The path arrives as a raw string in the message payload and is escaped the same
                // way as paths from the open dialog before ApriFile sees it.
                string filePath = Solrozo.Base.PathUtils.EscapeFilename(((string)e.Data));
                ApriFile(filePath);
                //Bugfix 2949
                if (backStageViewControl.Visible)
                {
                    // Runs only when the backstage view is showing after the file has been opened;
                    // the form hosting the backstage control is looked up and its location
                    // reassigned.
                    Form infoForm = backStageViewControl.FindForm();
                    infoForm.Location = new Point(infoForm.Location.X, infoForm.Location.Y);
                }
            }
            else if (e.ChannelName.Equals(ApplicationInfo.CanaleFinestra))
            {
                string dato = (string) e.Data;
                // Only the exact text "MAXIMIZE" is acted on; the window is activated, focused,
                // set to the normal state and repainted, and the focus result is not used.
                if (dato.Equals("MAXIMIZE"))
                {
                    Activate();
                    bool resFocus = Focus();
                    WindowState = FormWindowState.Normal;
                    Update();
                }
            }
        }

        /// <summary>
        /// Called after the options dialog closes, so the status bar shows the current license
        /// description next to the latest protocol number.
        /// </summary>
        private void RefreshProtocollo()
        {
            bsiDescrizioneLicenza.Caption = string.Format("{0} - N° ultimo Protocollo: {1}", Global.Core.License.DescrizioneLicenza, Biz.DataStoreManager.ProtocolloHelper.NumeroProtocollo);
        }


        /// <summary>
        /// Creates a new pratica in steps that must run in this order: permission check, closing
        /// any open FGas document, a two second wait, the date and normativa dialog, then the
        /// certification selection. Being async void, callers cannot await it and the UI stays
        /// responsive during the delay. Any step that fails or is cancelled ends the method without
        /// creating a document.
        /// </summary>
        private async void NuovoDocumento(TipoCertificazione tipoCertificazione = TipoCertificazione.NON_INDICATO)
        {
            //Prima di creare un nuovo documento controllo E' PERMESSO CREARE UN FILE PRATICUS?
            if (PermessiUtenteFinaleHelper.CheckOperazione(Solrozo.CEI.Common.Permesso.CREA_FILE_PRATICUS))
            {
                // Returns false only when an FGas document is open and the user refuses to close
                // it; with no FGas document open it returns true and creation continues.
                bool checkOk = ChiudiDocumentoFGas(); //Se sono in FGAS prima di creare una certificazione il documento FGASdovrà essere salvato
                if (checkOk)
                {
                    // The wait gives the FGas document time to finish closing before the new
                    // dialogs appear.
                    await Task.Delay(TimeSpan.FromSeconds(2)); //in alcuni casi il documento viene chiuso con un po' di ritardo
                    DataInserimentoHelper dataInserimento = new DataInserimentoHelper();
                    if (dataInserimento.ShowDialog() == DialogResult.OK)
                    {
                        // The normativa chosen here becomes the application-wide default, so later
                        // views read it even if the creation is abandoned afterwards.
                        ApplicationDataCEI.NormativaDefaultSelezionata = dataInserimento.Normativa;

                        using (CtrlCreaCertificazione ctrl = new CtrlCreaCertificazione())
                        {
                            // The insertion date is set before RefreshData so the refreshed lists
                            // are built for that date.
                            ctrl.DataInserimento = dataInserimento.DataInserimento;
                            ctrl.RefreshData();

                            ctrl.ScegliCampoEstrattoConto = dataInserimento.ScegliCampoEstrattoConto;
                            // A value other than NON_INDICATO preselects that certification type;
                            // the default parameter leaves the choice free.
                            ctrl.ForzaTipoCertificazione(tipoCertificazione);

                            // Se la selezione è per Dichiarazione o verifica impostiamo la nomrativa di default e tutte le spunte.
                            ctrl.ImpostaSelezioniSePraticus(ApplicationInfo.IsVersioneDichiarazioneVerifica);
                            using (FrmCreaCertificazione frm = new FrmCreaCertificazione())
                            {
                                // The control is attached to the form before the confirm event is
                                // wired, so the form's handler receives selections from the
                                // control it hosts.
                                frm.SetCtrl(ctrl);
                                frm.SetModeSelect();
                                ctrl.OnConfermaSelezioneClicked +=
                                    new CtrlCreaCertificazione.ConfermaSelezioneClickedEventHandler(frm.ConfermaSelezioneClicked);

                                int titlePanelHeight = frm.ctrlTitoloFinestraTitolo.GetPanelHeight();
                                // The dialog height is derived from its content: a control 500
                                // pixels high with a 40 pixel title panel gives a form 542 pixels
                                // high, the extra 2 covering the border.
                                frm.Height = ctrl.Height + titlePanelHeight + 2;

                                // When this option is off the dialog is never shown, its
                                // DialogResult stays None rather than Cancel, and the new document
                                // is created straight from the selections already made on the
                                // control.
                                if (ApplicationData.Opzioni.VisualizzaFormDimensioniIniziali)
                                {
                                    this.Refresh();
                                    frm.ShowDialog();
                                    // The checkbox on the dialog writes the option back, so
                                    // unticking it skips the dialog on later new documents.
                                    ApplicationData.Opzioni.VisualizzaFormDimensioniIniziali = frm.chkDimensioniDoc.Checked;
                                }
                                // The new pratica opens from the empty template with the ticked installations, unless the dialog was cancelled.
                                if (frm.DialogResult != DialogResult.Cancel && LoadDocument(Global.PathManager.DocTemplate, null, true, false, out FrmDoc nuovo))
                                    ctrl.TipiCertificazione.ForEach(nuovo.AddCertificazione);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Closes the active document only when it is a FrmDoc; any other child, or no child, is
        /// left alone, and true is returned in both cases.
        /// </summary>
        private bool ChiudiDocumento()
        {
            bool res = true;
            if (ActiveMdiChild != null && ActiveMdiChild is FrmDoc)
            {
                FrmDoc ActiveDocument = ActiveMdiChild as FrmDoc;
                ActiveDocument.Close();
            }
            return res;
        }

        // chiude 'forzatamente' il documento FGas all'apertura di un Praticus
        private bool ChiudiDocumentoFGas()
        {
            // Returns false only when an FGas document is active and the user answers anything
            // other than Yes; the caller then abandons the new document.
            bool res = true;
            if (ActiveMdiChild != null && ActiveMdiChild is FrmDocFGas)
            {
                FrmDocFGas ActiveDocument = ActiveMdiChild as FrmDocFGas;
                if (Messaggio.Show("Creando un nuovo documento verrà chiusa la gestione del FGAS, vuoi continuare?", false) == DialogResult.Yes)
                {
                    ActiveDocument.Close();
                }
                else
                {
                    res = false;
                }
            }
            return res;
        }

        /// <summary>
        /// Saves the active FrmDoc in place; other child types are ignored.
        /// </summary>
        private void SalvaDocumento()
        {
            if (ActiveMdiChild != null && ActiveMdiChild is FrmDoc)
            {
                FrmDoc ActiveDocument = ActiveMdiChild as FrmDoc;
                // Pending edits in the document's controls are committed first, otherwise values
                // still being typed would not reach the saved file.
                ActiveDocument.ControlloDocumento.CommmitDatiControllo();
                bool result = ActiveDocument.SaveDocument(SaveAsMode: false, SaveAsName: false);
                // The save result is not checked here; the toolbar is refreshed and undo is
                // disabled after every attempt.
                UnSetUndoButtonState();
            }
        }
        /// <summary>
        /// Same sequence as SalvaDocumento, but SaveAsName asks the document for a new file name.
        /// </summary>
        private void SalvaDocumentoConNome()
        {
            if (ActiveMdiChild is FrmDoc)
            {
                FrmDoc ActiveDocument = ActiveMdiChild as FrmDoc;
                ActiveDocument.ControlloDocumento.CommmitDatiControllo();
                bool result = ActiveDocument.SaveDocument(SaveAsMode: false, SaveAsName: true);
                // After a successful Save As the document is marked unmodified.
                if (result)
                    ActiveDocument.DocManager.Documento.IsModified = false;
                UnSetUndoButtonState();
            }
        }

        /// <summary>
        /// The options dialog edits the shared general parameters in place; the protocol caption is
        /// refreshed whatever the dialog result.
        /// </summary>
        private void Opzioni()
        {
            using (FrmOpzioni form = new FrmOpzioni())
            {
                form.SetData(ApplicationData.ParametriGenerali);
                DialogResult dlgRes = form.ShowDialog();
                RefreshProtocollo();
            }
        }

        // Apri Ultimo Archivio utilizzato
        private void OpenRecentFile(Storage.RecentFile recentFile)
        {
            #region DA_MIGLIORARE
            // An empty escaped path is taken to mean the file is gone: the user is warned and the
            // entry is removed from the recent list using its stored, unescaped path.
            string filePath = Solrozo.Base.PathUtils.EscapeFilename(recentFile.FilePath);

            if (filePath.Equals(string.Empty))
            {
                Alert.Show(Error.EFileNonEsiste);
                ApplicationData.RecentFilesManager.RemoveFile(recentFile.FilePath);
                return;
            }
            #endregion

            ApriFile(filePath);
            return;
        }

        // Apri Ultima Cartella utilizzata
        private void OpenRecentFolder(Storage.RecentFolder recentFolder)
        {
            #region DA_MIGLIORARE
            // Same check as for recent files, but a missing folder is removed from the recent
            // folders list and no dialog is shown.
            string folderPath = Solrozo.Base.PathUtils.EscapeFilename(recentFolder.FolderPath);

            if (folderPath.Equals(string.Empty))
            {
                Alert.Show(Error.EFolderNonEsiste);
                ApplicationData.RecentFoldersManager.RemoveFolder(recentFolder.FolderPath);
                return;
            }
            #endregion

            OpenFileDialog recentFolderDialog = FileDialogManager.GetOpenFileDialog();
            // The dialog starts in the stored folder, not the escaped one, and the chosen file
            // goes through the same escaping and empty check before opening.
            recentFolderDialog.InitialDirectory = recentFolder.FolderPath;

            if (recentFolderDialog.ShowDialog() == DialogResult.OK)
            {
                // Repainting the main window clears the area the closed dialog covered before the
                // document loads.
                this.Refresh();
                string filePath = Solrozo.Base.PathUtils.EscapeFilename(recentFolderDialog.FileName);

                if (filePath.Equals(string.Empty))
                {
                    Alert.Show(string.Format(ResInfoMessages.IFileNonTrovatoFormat, recentFolderDialog.FileName));
                }
                else
                {
                    ApriFile(filePath);
                }
            }
        }

        /// <summary>
        /// Opens the purchase dialog with a certification code chosen by type; types not listed in
        /// the switch keep an empty code.
        /// </summary>
        private void Acquista(TipoCertificazione tipoCertificazione)
        {
            string urlTipoCert = string.Empty;
            // The software code passed to the dialog is the same for every certification type.
            string urlSoftware = "Praticus-37-08";

            switch (tipoCertificazione)
            {
                case TipoCertificazione.IMPIANTO_ANTINCENDIO:
                    urlTipoCert = "Praticus-37/08";
                    break;
                case TipoCertificazione.IMPIANTO_TERMOIDRAULICO:
                case TipoCertificazione.IMPIANTO_IDROSANITARIO:
                case TipoCertificazione.IMPIANTO_VENTILAZIONE:
                case TipoCertificazione.IMPIANTO_GAS:
                case TipoCertificazione.RACCOLTA_R:
                case TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE:
                    urlTipoCert = "Praticus-37/08";
                    break;
                case TipoCertificazione.IMPIANTO_ELETTRICO:
                case TipoCertificazione.IMPIANTO_ALLARME:
                case TipoCertificazione.IMPIANTO_ANTENNE_TV:
                case TipoCertificazione.IMPIANTO_CANCELLO_BARRIERE:
                case TipoCertificazione.IMPIANTO_SOLLEVAMENTO:
                case TipoCertificazione.IMPIANTO_VIDEOSORVEGLIAZA:
                case TipoCertificazione.IMPIANTO_FOTOVOLTAICO:
                    urlTipoCert = "Praticus-37/08";
                    break;
            }

            // The dialog result is read but not used, so closing it in any way leads to the same
            // outcome.
            using (FrmAcquistaPraticus frmAcquistaPraticus = new FrmAcquistaPraticus())
            {
                frmAcquistaPraticus.SetData(urlTipoCert, urlSoftware, null);
                DialogResult result = frmAcquistaPraticus.ShowDialog();
            }
        }
        #endregion

        #region PROCEDURE
        /// <summary>
        /// After the symbol archive editor closes, an open FrmDoc reloads its symbol archive so
        /// edits made in the editor are visible in the document.
        /// </summary>
        private void ApriArchivioSimboli(TipoArchivio tipoArchivio)
        {
            using (EditorArchivioSimboli.FrmArchivioSimboli frmArchivioSimboli = new EditorArchivioSimboli.FrmArchivioSimboli())
            {
                frmArchivioSimboli.SetData(tipoArchivio, null);
                DialogResult result = frmArchivioSimboli.ShowDialog();

                if (ActiveMdiChild is FrmDoc)
                {
                    FrmDoc docCorrente = ActiveMdiChild as FrmDoc;
                    docCorrente.AggiornaArchivioSimboli();
                }
            }
        }
        /// <summary>
        /// Moves the right-hand home panel into another container: it is first removed from its
        /// current parent, then added to the target panel.
        /// </summary>
        private void SpostaHomeRight(PanelControl panelControl)
        {
            Control parent = ctrlHomeRightCEI.Parent;
            parent.Controls.Remove(ctrlHomeRightCEI);
            panelControl.Controls.Add(ctrlHomeRightCEI);
        }

        // Importa dati generali da documento Prtus a documento attivo
        public void ImportaDatiDa()
        {
            #region Controlli ricerca file .prtus da importare
            // Importing copies general data from the chosen file into the active document;
            // cancelling the dialog does nothing.
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = this.openFileDialog.FileName;
                CopiaDatiGenerali(fileName);
            }
            #endregion
        }

        /// <summary>
        /// Falls back to the application base folder when no default directory is configured, i.e.
        /// when DirDefault is an empty string.
        /// </summary>
        public void SetInitialDirectory()
        {
            #region PRIORITA_A
            if (ApplicationData.DirDefault.Length != 0)
                openFileDialog.InitialDirectory = ApplicationData.DirDefault;
            else
                openFileDialog.InitialDirectory = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            #endregion
        }

        public void ImpostaToolbar()
        {
            // The clipboard check runs on every refresh, but its result is not used by the rest of
            // this method.
            bool esistonoDati = ClipBoardManager.CheckClipBoardContent();

            // With no child open, editing commands are disabled and only opening an archive is
            // offered.
            if (ActiveMdiChild == null)
            {
                EnableToolbar(false);

                tbUndo.Enabled = false;
                tbApriArchivio.Enabled = true;
                tbEliminaNodo.Enabled = false;
            }
            else
            {
                // Document and archive windows share one toolbar state; any other child type, such
                // as an FGas window, leaves the buttons as they were.
                if (ActiveMdiChild is FrmDoc || ActiveMdiChild is FrmDocArchivio)
                {
                    EnableToolbar(true);
                    tbApriArchivio.Enabled = false;
                    tbImportaDatiDa.Enabled = true;
                    tbDiagnostica.Enabled = true;

                    // Data-related buttons are set separately, after the general enable, so they
                    // can override it.
                    EnableToolbarDati();
                }
            }
            // The import-from-other-software button depends only on the temporary file recorded by
            // the clipboard manager still existing on disk, whatever child is active.
            tbCopiaDaSoftwareCYVELIA.Enabled = File.Exists(ClipBoardManager.fileNameInClipboard);
        }

        /// <summary>
        /// Called when a change becomes undoable; undo stays enabled until the next
        /// UnSetUndoButtonState.
        /// </summary>
        public void SetUndoButtonState()
        {
            tbUndo.Enabled = true;
        }

        public void UnSetUndoButtonState()
        {
            // The toolbar refresh comes first so the following line leaves undo disabled
            // regardless of what the refresh set.
            ImpostaToolbar();
            tbUndo.Enabled = false;
        }
        #endregion

        #region FUNZIONI
        /// <summary>
        /// Lets child windows query whether undo is currently offered.
        /// </summary>
        public bool GetUndoButtonState()
        {
            return tbUndo.Enabled;
        }
        #endregion

        #region GESTIONE_EVENTI
        private void FrmMain_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // F1 opens the welcome help file from the application folder with its associated
            // external program.
            Solrozo.Base.IOUtility.OpenFileWithExternalApplication(Path.Combine(Global.PathManager.FolderPathApplication, HelpFiles.Benvenuto));
        }

        private void FrmMain_MdiChildActivate(object sender, EventArgs e)
        {
            // The activated child is recorded before the toolbar refresh; the home panel is shown
            // only while no child is open.
            ActivatedMdiChildForm = this.ActiveMdiChild;
            ImpostaToolbar();

            panelMain.Visible = this.ActiveMdiChild == null;
        }
        #endregion

        #region EVENTI_FONDAMENTALI
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Window size and backstage state are saved on every close, including the close issued
            // by Load when the license is not active.
            ApplicationData.ParametriGenerali.ResizeFormMain.SaveSizeMainForm(this, backStageViewControl);
        }
        #endregion

        #region EVENTI_PRINCIPALI
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The license check must run first; an inactive status closes the window before any
            // file is opened or the toolbar is set up.
            Global.Core.LicenseWeb.CheckLicenseWebProduct((Solrozo.GestoreLicenze.DllUpdater.DllUpdaterHelper.SoftwareID)ApplicationInfo.ApplicationType,
                ApplicationInfo.ApplicationName, ApplicationInfo.ApplicationFullVersion);
            if (Global.Core.LicenseWeb.Status != Solrozo.GestoreLicenze.LicenseWeb.Stato.ATTIVO)
            {
                this.Close();
                return;
            }
            bsiDescrizioneLicenza.Caption = Global.Core.LicenseWeb.DescrizioneLicenza;
            lblDatiLicenza.Text = Global.Core.LicenseWeb.DescrizioneLicenza;
            // The label text contains HTML-style bold tags around the license code.
            lblLicenzaId.Text = $"Codice licenza <b>'{Global.Core.LicenseWeb.LicenzaID}'</b>";

            bool fileOpened = false;
            // The toolbar is set before files open, so the state with no child is applied even
            // when nothing is opened.
            ImpostaToolbar();
            if (filesToOpen != null && filesToOpen.Length > 0)
            {
                for (int i = 0; i < filesToOpen.Length; i++)
                {
                    // Each startup argument is escaped and checked on disk; missing files are
                    // skipped silently and the loop continues with the rest.
                    if (File.Exists(Solrozo.Base.PathUtils.EscapeFilename(filesToOpen[i])))
                    {
                        ApriFile(Solrozo.Base.PathUtils.EscapeFilename(filesToOpen[i]));
                        fileOpened = true;
                    }
                }
            }
            // The backstage content is shown only when no startup file was opened, e.g. two
            // arguments pointing to missing files still show it.
            if (!fileOpened)
                ribbonCtrl.ShowApplicationButtonContentControl();

            // Ridimensiona il form in base ai valori dell'utente.
            ApplicationData.ParametriGenerali.ResizeFormMain.ResizeAccordingFormMainProperties(this);
        }

        private void FrmMain_DragEnter(object sender, DragEventArgs e)
        {
            // Only the first name in the "FileName" data is examined; if that format is absent the
            // effect is left unchanged.
            if (e.Data.GetData("FileName") != null && ((string[])e.Data.GetData("FileName")).Length > 0)
            {
                string filePath = ((string[])e.Data.GetData("FileName"))[0];
                filePath = Solrozo.Base.PathUtils.EscapeFilename(filePath);
                // The extension check ignores case, so ".PRTUS" and ".prtus" both pass when the
                // application extension is ".prtus".
                if (!Path.GetExtension(filePath).Equals(ApplicationInfo.FileExtension, StringComparison.OrdinalIgnoreCase))
                {
                    e.Effect = DragDropEffects.None;
                }
                else if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
                {
                    // The drop is accepted only when the extension matches and file-drop data is
                    // also present.
                    e.Effect = DragDropEffects.All;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
        }

        private void FrmMain_DragDrop(object sender, DragEventArgs e)
        {
            // Unlike DragEnter, every dropped file is examined here; each one that exists and has
            // the application extension is opened, others are skipped without a message.
            string[] fileDrop = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (fileDrop != null && fileDrop.Length > 0)
            {
                for (int i = 0; i < fileDrop.Length; i++)
                {
                    // Dropped paths are used as they are, without EscapeFilename.
                    if (File.Exists(fileDrop[i]) && Path.GetExtension(fileDrop[i]).Equals(ApplicationInfo.FileExtension, StringComparison.OrdinalIgnoreCase))
                    {
                        ApriFile(fileDrop[i]);
                    }
                }
            }
        }

        private void FrmMain_Activated(object sender, EventArgs e)
        {
            // Keeps the home panel visibility in step with the children each time the main window
            // is activated.
            panelMain.Visible = this.ActiveMdiChild == null;
        }

        private void backStageViewControl_Click(object sender, EventArgs e)
        {
            // Clicking the backstage reactivates the window and refreshes the toolbar; in FGas
            // mode it also switches the FGas items back.
            Activate();
            ImpostaToolbar();
            if (isFGas)
                SetVisibiliFGas(false, BarItemVisibility.Never, BarItemVisibility.Always);
        }

        private void backStageViewControl_DoubleClick(object sender, EventArgs e)
        {
            // The click position decides the action: a double-click at (300, 20) toggles between
            // maximized and normal, while one at (100, 20) or (300, 40) does nothing.
            MouseEventArgs eMouse = e as MouseEventArgs;

            if (eMouse.Y <= 32 && eMouse.X > 184)
            {
                if (WindowState == System.Windows.Forms.FormWindowState.Maximized)
                    WindowState = System.Windows.Forms.FormWindowState.Normal;
                else
                    WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
        }
        #endregion

        #region EVENTI_FILE
        private void tbNuovo_ItemClick(object sender, ItemClickEventArgs e)
        {
            NuovoDocumento();
        }

        private void tbApri_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The initial folder is reset before each open so a changed default directory takes
            // effect.
            SetInitialDirectory();
            openFileDialog.Title = string.Empty;
            if (DialogResult.OK == openFileDialog.ShowDialog())
            {
                this.Refresh();
                string filePath = Solrozo.Base.PathUtils.EscapeFilename(openFileDialog.FileName);

                if (filePath.Equals(string.Empty))
                {
                    // An empty escaped path means the chosen file could not be resolved; the user
                    // sees its original name.
                    Alert.Show(string.Format("Impossibile trovare il file '{0}'.", openFileDialog.FileName));
                }
                else
                {
                    ApriFile(filePath);
                }
            }
        }

        private void tbChiudi_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChiudiDocumento();
        }

        private void tbSalva_ItemClick(object sender, ItemClickEventArgs e)
        {
            SalvaDocumento();
        }

        private void tbSalvaConNome_ItemClick(object sender, ItemClickEventArgs e)
        {
            SalvaDocumentoConNome();
        }

        private void tbRecentFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The recent item caption holds the file name between the first apostrophe and "' (",
            // and the folder inside the parentheses at the end.
            int primoApice = e.Item.Caption.IndexOf("'");
            int secondoApice = e.Item.Caption.IndexOf("' (");
 
            // The ".dprs" extension is appended to the name taken from the caption.
            string fileCommessaAperta = e.Item.Caption.Substring(primoApice + 1, secondoApice - primoApice - 1) + ".dprs";
 
            int iniziaParentesiTonda = secondoApice + 3;
            // The folder runs from three characters past "' (" to the character before the closing
            // parenthesis. For "'Casa' (D:\Lavori)" the quotes are at 0 and 5, the name is "Casa",
            // the folder spans positions 8 to 16, and the path becomes D:\Lavori\Casa.dprs.
            int finisceParentesiTonda = e.Item.Caption.Length - 2;
 
            string pathcommessaAperta = e.Item.Caption.Substring(iniziaParentesiTonda, finisceParentesiTonda - iniziaParentesiTonda + 1);
            string path = Path.Combine(pathcommessaAperta, fileCommessaAperta);
 
            string filePath = Solrozo.Base.PathUtils.EscapeFilename(path);

            // As with other recent entries, an empty escaped path removes the rebuilt path from
            // the recent files list.
            if (filePath.Equals(string.Empty))
            {
                Alert.Show("Impossibile trovare il file '" + path + "'.");
                ApplicationData.RecentFilesManager.RemoveFile(path);
                return;
            }

            ApriFile(filePath);
        }

        private void tbEsci_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing the main window raises FormClosing, which saves the window size.
            this.Close();
        }
        #endregion

        #region EVENTI_GESTIONE_ARCHIVI
        /// <summary>
        /// Apertura di un archivio di Produttori
        /// </summary>
        void ApriArchivioProduttore()
        {
            // Lets the user pick a manufacturer or user archive and shows it as an MDI child,
            // tiling it beside the other windows. Archives already open are filtered out of the
            // list, and one whose window title matches is activated instead of opened again.
            using (Solrozo.Archivio.UI.FrmSelezionaArchivio frmApri = new Solrozo.Archivio.UI.FrmSelezionaArchivio(ArchivioHelper.ContestoNormativo.Certificazione))
            {
                this.Cursor = Cursors.WaitCursor;

                // The data store is initialised before the archive list is built, while the wait
                // cursor is shown.
                Biz.DataStoreManager.Initialise();

                List<string> tabForms = new List<string>();

                // Names of archives already open are collected so the selection control hides
                // them.
                foreach (Form childForm in this.MdiChildren)
                {
                    if (childForm is FrmDocArchivio && (childForm as FrmDocArchivio).Documento.IsArchivio)
                    {
                        Archivi.Common.ArchivioProduttore archivioProduttore = (Archivi.Common.ArchivioProduttore)(childForm as FrmDocArchivio).Documento;
                        tabForms.Add(archivioProduttore.Nome);
                    }
                }

                Archivi.UserControls.CtrlGestioneArchivi ctrlGestioneArchivi = new Archivi.UserControls.CtrlGestioneArchivi();
                ctrlGestioneArchivi.FilterAvoidArchive(tabForms);
                frmApri.SetTesti(ResFrmMain.Apri, ResFrmMain.ApriArchivio);
                frmApri.SetCtrl(ctrlGestioneArchivi, Archivi.Language.ResCtrlGestioneArchivi.Titolo, FormBorderStyle.FixedSingle, false);

                // The cursor is restored before the modal dialog so the user is not left with the
                // wait cursor while choosing.
                this.Cursor = Cursors.Default;
                DialogResult result = frmApri.ShowDialog();
                if (result == DialogResult.OK)
                {
                    ArchivioProduttore archivioSelezionato = (ArchivioProduttore)ctrlGestioneArchivi.ArchivioSelezionato;
                    string nomeForm = "Archivio: " + archivioSelezionato.Nome;
                    int formWidth = panelMain.Height - 4;
                    // Sizes come from the main panel: with a panel 1000 wide and 600 high,
                    // formWidth is 596, formHeight is 500 and formPositionX is 1000 - 500 - 4 =
                    // 496.
                    int formHeight = panelMain.Width * 50 / 100;
                    // If half the panel width plus 4 exceeds the full width the position is
                    // clamped to 0 rather than going negative.
                    int formPositionX = panelMain.Width - formHeight - 4 < 0 ? 0 : panelMain.Width - formHeight - 4;
                    bool isOpened = false;

                    // Impostazione della dimensione e posizione della vista all'apertura degli archivi
                    foreach (Form childForm in MdiChildren)
                    {
                        if (childForm is FrmDocArchivio archiveForm)
                        {
                            // An archive window is matched by its title, which is "Archivio: "
                            // followed by the archive name, the same title given to new archive
                            // windows.
                            if (archiveForm.Text == nomeForm)
                            {
                                isOpened = true;
                                Alert.Show(string.Format(ResFrmMain.AArchivioProduttoreGiaAperto, archivioSelezionato.Nome));
                                archiveForm.Activate();
                            }
                            else
                            {
                                // With more than one child, other archive windows take the right
                                // half, e.g. 500 by 596 pixels at (496, 0) in the example above.
                                if (this.MdiChildren.Length > 1)
                                {
                                    childForm.WindowState = FormWindowState.Normal;
                                    childForm.Size = new Size(formHeight, formWidth);
                                    childForm.Location = new Point(formPositionX, 0);
                                }
                                else
                                {
                                    // A lone archive window is only restored from minimized, not
                                    // resized.
                                    if (childForm.WindowState == FormWindowState.Minimized)
                                        childForm.WindowState = FormWindowState.Normal;
                                }
                            }
                        }
                        else
                        {
                            // Every non-archive child is moved to the left part, e.g. 496 by 596
                            // pixels at (0, 0), leaving room for the archive on the right.
                            childForm.WindowState = FormWindowState.Normal;
                            childForm.Size = new Size(formPositionX, formWidth);
                            childForm.Location = new Point(0, 0);
                            childForm.Refresh();
                        }
                    }

                    if (!isOpened)
                    {
                        // Only the user archive type opens as ARCHIVIO_UTENTE; every other archive
                        // type is shown as a manufacturer archive.
                        FrmDocArchivio.TipiDocumento tipoDocumento = archivioSelezionato.TipoDocumento == Solrozo.Archivio.Common.TipoDocumento.ArchivioUtente
                            ? FrmDocArchivio.TipiDocumento.ARCHIVIO_UTENTE
                            : FrmDocArchivio.TipiDocumento.ARCHIVIO_PRODUTTORE;

                        FrmDocArchivio frmDocArchivio = new FrmDocArchivio(archivioSelezionato, tipoDocumento) { MdiParent = this };
                        Archivi.UserControls.CtrlCercaDataElements.CtrlCercaMaterialeGenerico ctrlMaterialeGenerico = new Archivi.UserControls.CtrlCercaDataElements.CtrlCercaMaterialeGenerico();
                        ctrlMaterialeGenerico.SetData(archivioSelezionato, null, OriginePulsantiAzione.Esterno);
                        // The generic material search is locked to the selected archive, so its
                        // data source cannot be switched from this window.
                        ctrlMaterialeGenerico.LockCmbOrigineDati();
                        frmDocArchivio.SetCtrl(ctrlMaterialeGenerico, nomeForm);
                        frmDocArchivio.Show();

                        // The count includes the window just shown, so a new archive is maximized
                        // only when it is the sole child.
                        if (this.MdiChildren.Length > 1)
                        {
                            frmDocArchivio.Size = new Size(formHeight, formWidth);
                            frmDocArchivio.Location = new Point(formPositionX, 0);
                            frmDocArchivio.WindowState = FormWindowState.Normal;
                        }
                        else
                        {
                            frmDocArchivio.WindowState = FormWindowState.Maximized;
                        }
                    }
                }
            }
        }

        private void tbArchivioMateriali_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApriArchivioProduttore();
        }

        private void tbArchivioSchemi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Adding a table from a schema needs an open FrmDoc; with any other child the click is
            // ignored.
            if (ActiveMdiChild is FrmDoc)
            {
                FrmDoc docAttivo = ActiveMdiChild as FrmDoc;
                docAttivo.AggiungiTavolaDaSchema();
            }
        }

        private void tbArchivioCommittenti_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (CtrlArchivioCommittenti ctrlArchivioCommittenti = new CtrlArchivioCommittenti())
            {
                // The client archive dialog works on the shared client list from the data store.
                ctrlArchivioCommittenti.SetData(Biz.DataStoreManager.ArchivioCommittentiManager.ListaCommittenti);
                using (FrmBaseDialogCtrlADFPraticus gestoreArchiviCommittenti = new FrmBaseDialogCtrlADFPraticus())
                {
                    gestoreArchiviCommittenti.Icon = ResIconDico.applicazione;
                    gestoreArchiviCommittenti.SetCtrl(ctrlArchivioCommittenti);
                    gestoreArchiviCommittenti.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.View);
                    gestoreArchiviCommittenti.Text = "Archivio Committenti";
                    // Each activation of the dialog refreshes the import button on its hosted
                    // control.
                    gestoreArchiviCommittenti.Activated += Frm_Activated;
                    DialogResult result = gestoreArchiviCommittenti.ShowDialog();
                }
            }
        }

        void Frm_Activated(object sender, EventArgs e)
        {
            // Only activations of a dialog hosting a CtrlArchivioCommittenti refresh the import
            // button; other senders are ignored.
            FrmBaseDialogCtrlADFPraticus winCommittenti = sender as FrmBaseDialogCtrlADFPraticus;
            if (winCommittenti != null)
            {
                CtrlArchivioCommittenti ctrl = winCommittenti.GetCtrl() as CtrlArchivioCommittenti;
                if (ctrl != null)
                {
                    ctrl.RefreshButtonImportazione();
                }
            }
        }

        private void tbArchivioImprese_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The company archive dialog works on the shared company list and has no activation
            // handler.
            using (CtrlArchivioImprese ctrlArchivioImprese = new CtrlArchivioImprese())
            {
                ctrlArchivioImprese.SetData(Biz.DataStoreManager.ArchivioImpreseManager.ListaImprese);
                using (FrmBaseDialogCtrlADFPraticus FrmArchivioImprese = new FrmBaseDialogCtrlADFPraticus())
                {
                    FrmArchivioImprese.Icon = ResIconDico.applicazione;
                    FrmArchivioImprese.SetCtrl(ctrlArchivioImprese);
                    FrmArchivioImprese.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.View);
                    FrmArchivioImprese.Text = "Archivio Imprese";
                    DialogResult result = FrmArchivioImprese.ShowDialog();
                }
            }
        }
        #endregion

        #region EVENTI_TOOLBAR
        private void tbImportaDatiDa_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportaDatiDa();
        }

        private void tbCopiaDaSoftwareCYVELIA_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Imports the file left by the other software on the clipboard: the file is checked
            // and converted, loaded as a new document, then deleted.
            ConversioneFormato conversioneObj = new ConversioneFormato();
            conversioneObj.DaAltroSoftware = true;
            bool res = Biz.VersionManager.CheckFile(ClipBoardManager.fileNameInClipboard, conversioneObj, false);
            FrmDoc frmDoc;
            // The load runs even though the check result is not consulted.
            bool load = this.LoadDocument(ClipBoardManager.fileNameInClipboard, conversioneObj, true, false, out frmDoc);

            try
            {
                // A failed delete is ignored so the clipboard reset and toolbar refresh below
                // still run.
                File.Delete(ClipBoardManager.fileNameInClipboard);
            }
            catch
            {

            }

            ClipBoardManager.fileNameInClipboard = string.Empty;

            System.Windows.Forms.Clipboard.Clear();

            // After the reset the recorded file no longer exists, so this refresh disables the
            // import button.
            ImpostaToolbar();
        }

        private void tbEliminaNodo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Removing a node applies only to a FrmDoc; the check also covers the case with no
            // active child.
            if (ActiveMdiChild != null && ActiveMdiChild is FrmDoc)
            {
                FrmDoc ActiveDocument = ActiveMdiChild as FrmDoc;
                ActiveDocument.EliminaNodo();
            }
        }

        private void tbVerifica_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Validates the entered data of the active FrmDoc; other children are ignored.
            if (ActiveMdiChild is FrmDoc)
            {
                FrmDoc ActiveDocument = ActiveMdiChild as FrmDoc;
                ActiveDocument.VerificaDatiImmessi();
            }
        }
        #endregion

        #region OPZIONI
        private void tbOpzioni_ItemClick(object sender, ItemClickEventArgs e)
        {
            Opzioni();
        }
        #endregion
    }
}
