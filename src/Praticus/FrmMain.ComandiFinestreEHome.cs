/*
 * Hosts the main window's ribbon and backstage handlers. Most of them either arrange the MDI child
 * windows, hand work to `License` helpers, or open modal archive dialogs built from a control
 * placed in `FrmBaseDialogCtrlADFPraticus`. Document commands cast `ActiveMdiChild` to `FrmDoc` or
 * `FrmDocFGas` and do nothing when the active window is another type or absent. `SetVisibiliFGas`
 * switches the ribbon between the standard layout and the F-Gas layout and records which one is
 * active in the shared `isFGas` field. The F-Gas add and remove handlers then turn the Modify,
 * Remove and Duplicate buttons on or off according to each operation's result.
 */
#region Using directives

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Praticus.Archivi.Biz;
using Praticus.Archivi.Common;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.BandaUltraLarga;
using Praticus.Common.Enums;
using Praticus.Forms;
using Praticus.Global;
using static Praticus.Global.Core;
using Praticus.UserControls;
using Praticus.UserControls.ArchivioModelli;
using Praticus.UserControls.CtrlsHome;
using SolFS5;
using System;
using System.IO;
using System.Windows.Forms;
using VectorDraw.Professional.ActionCollectionPro;
// using RenderFile = Praticus.Global.RenderFile; (not used here; no such class in the program)
using RecentFile = Storage.RecentFile;
using RecentFolder = Storage.RecentFolder;
using ResIconDico = Praticus.Resources.ResIconDico;

#endregion Using directives

namespace Praticus
{
    /// <summary>
    /// Form principale del sistema.
    /// </summary>
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region Codice generato da Windows Form Designer

        /// <summary>
        /// Libera le risorse in uso.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal. The base call runs in
            // every case, so the form's own resources are freed even when `components` was never
            // created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Codice generato da Windows Form Designer

        #region Metodi relativi ai controlli del RIBBON

        /// <summary>
        /// Apre in modalità cascata tutte le finestre.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbSovrapponi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Every child, hidden ones included, is set back to Normal before `LayoutMdi`, so the
            // cascade arranges all windows instead of leaving one maximized over the others.
            for (int i = this.MdiChildren.Length - 1; i >= 0; i--)
            {
                this.MdiChildren[i].WindowState = FormWindowState.Normal;
            }
            LayoutMdi(MdiLayout.Cascade);
        }

        /// <summary>
        /// Apre in modalità orizzontale tutte le finestre.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbAffiancaOriz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only visible children are restored here; hidden ones keep their current window
            // state, unlike the cascade handler, which restores all of them.
            for (int i = this.MdiChildren.Length - 1; i >= 0; i--)
            {
                if (this.MdiChildren[i].Visible)
                {
                    this.MdiChildren[i].WindowState = FormWindowState.Normal;
                }
            }
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        /// <summary>
        /// Apre in modalità verticale tutte le finestre.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbAffiancaVert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same restore step as the horizontal tiling: hidden children are skipped so that only
            // the visible windows are reset before tiling vertically.
            for (int i = this.MdiChildren.Length - 1; i >= 0; i--)
            {
                if (this.MdiChildren[i].Visible)
                {
                    this.MdiChildren[i].WindowState = FormWindowState.Normal;
                }
            }
            LayoutMdi(MdiLayout.TileVertical);
        }

        /// <summary>
        /// Minimizza tutte le finestre presenti.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbMinimizza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // No `LayoutMdi` call follows; minimizing leaves placement of the minimized windows to
            // the MDI client.
            for (int i = this.MdiChildren.Length - 1; i >= 0; i--)
            {
                this.MdiChildren[i].WindowState = FormWindowState.Minimized;
            }
        }

        /// <summary>
        /// Chiude tutte le finestre aperte.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbChiudiTutto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The loop runs from the highest index down because `MdiChildren` is read again on
            // each pass and shrinks as children close. With three children, closing index 2 leaves
            // two, and index 1 is still valid. A forward loop would skip windows or run past the
            // end.
            for (int i = this.MdiChildren.Length - 1; i >= 0; i--)
            {
                this.MdiChildren[i].Close();
            }
        }

        /// <summary>
        /// Apre la form aggiunta dal clik nella lista dei valori possibili.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barMdiChildrenListItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The entry caption is expected as a prefix, a space, then the window title: "1 Doc"
            // yields "Doc". A caption without a space selects nothing. With duplicate titles, only
            // the first match in `MdiChildren` order is maximized.
            string caption = e.Link.DisplayCaption;
            int pos = caption.IndexOf(" ");
            if (pos != -1)
            {
                string numDoc = caption.Substring(pos + 1);

                foreach (var item in this.MdiChildren)
                {
                    if (item.Text == numDoc)
                    {
                        item.WindowState = FormWindowState.Maximized;
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// Apre le informazioni su come effettuare l'Upgrade.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAmicus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This and the following help, forum and update buttons only forward to `License`
            // helpers; no state of this form is touched.
            License.AmiCus();
        }

        /// <summary>
        /// Apre il sito del Software Channel.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCyveliaSoftwareChannel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            License.WebTV();
        }

        /// <summary>
        /// Academy - Parla di edilizia, strutture, impianti e organizzazione.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnACCAdemy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            License.BuildingACCAdemy();
        }

        /// <summary>
        /// Richiama l'help del sistema per l'apertura dei file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            License.Help();
        }

        /// <summary>
        /// Apre la form del manuale in linea per l'edit del video o del documento.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbVideoManuale_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            License.VideoTutorial();
        }

        /// <summary>
        /// Effettua la ricerca di nuovi aggiornamenti presenti.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbAggiornamenti_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            License.AggiornaDaInternet();
        }

        /// <summary>
        /// Visualizza la form dove abbiamo tutte le info riguardo Praticus e il proprietario.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbInformazioni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog receives the web license object and the full application version. The
            // `using` block disposes it as soon as the modal dialog closes.
            using (FrmInfoSistema frm = new FrmInfoSistema(Core.LicenseWeb, Core.ApplicationInfo.ApplicationFullVersion))
                frm.ShowDialog();
        }

        /// <summary>
        /// Utile per la proposta di nuove modifiche e osservazioni.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnForum_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            License.Forum();
        }

        /// <summary>
        /// Apre la form con le informazioni dell'account.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bsAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // `Control.MousePosition` gives the pointer in screen coordinates at the time of the
            // click, and those coordinates are passed on to the account helper.
            License.KeyAccountClick(Control.MousePosition.X, Control.MousePosition.Y);
        }

        /// <summary>
        /// Ritorna una azione nella lista delle azioni.
        /// Operazione possibile solo per disegni vettoriali.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbUndo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The `as` cast yields null when there is no active child or it is not a `FrmDoc`,
            // which makes the click a no-op.
            FrmDoc frm = ActiveMdiChild as FrmDoc;

            if (frm != null)
            {
                frm.Undo();
                // After a single undo the button is disabled, so another undo is only possible
                // once something enables it again.
                tbUndo.Enabled = false;
            }
        }
        #endregion Metodi relativi ai controlli del RIBBON

        #region Metodi Helper

        private void tbLibreriaSimboliElettrici_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each symbol-library handler differs only in the archive type it passes to
            // `ApriArchivioSimboli`.
            TipoArchivio TipoFileDwg = TipoArchivio.ELETTRICO;
            ApriArchivioSimboli(TipoFileDwg);
        }

        private void tbLibreriaSimboliGas_ItemClick(object sender, ItemClickEventArgs e)
        {
            TipoArchivio TipoFileDwg = TipoArchivio.GAS;
            ApriArchivioSimboli(TipoFileDwg);
        }

        private void tbLibreriaSimboliIdraulici_ItemClick(object sender, ItemClickEventArgs e)
        {
            TipoArchivio TipoFileDwg = TipoArchivio.IDRAULICO;
            ApriArchivioSimboli(TipoFileDwg);
        }

        private void tbLibreriaSimboliArchitettonici_ItemClick(object sender, ItemClickEventArgs e)
        {
            TipoArchivio TipoFileDwg = TipoArchivio.ARCHITETTONICO;
            ApriArchivioSimboli(TipoFileDwg);
        }

        private void tbLibreriaSimboliAntincendio_ItemClick(object sender, ItemClickEventArgs e)
        {
            TipoArchivio TipoFileDwg = TipoArchivio.ANTINCENDIO;
            ApriArchivioSimboli(TipoFileDwg);
        }

        private void btnArchivioModelli_ItemClick(object sender, ItemClickEventArgs e)
        {
            

            // The control is created outside the dialog and disposed after it, because the nested
            // `using` blocks close in reverse order. Docking, anchoring and `InitTreeView` all
            // happen before `ShowDialog`, so the tree is filled when the window appears.
            // `CommitOnCloseButton` makes the close button count as a commit.
            using (CtrlArchivioModelli ctrl = new CtrlArchivioModelli())
            {

                using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
                {
                    frm.SetCtrl(ctrl);
                    frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.View);
                    frm.FormBorderStyle = FormBorderStyle.Sizable;
                    frm.Icon = ResIconDico.applicazione;
                    frm.Text = "Archivio modelli";
                    frm.CommitOnCloseButton = true;
                    ctrl.Dock = DockStyle.Fill;
                    ctrl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    ctrl.InitTreeView();
                    frm.ShowDialog();
                }
            }

            
        }

        #endregion

        #region Metodi Ribbon Componenti

        private void btnNuovoImpianto_Click(object sender, EventArgs e)
        {
            // The backstage view is closed before the document is created, so the new document
            // window is what the user sees next. `NON_INDICATO` creates a document with no
            // specific certification type.
            ribbonCtrl.HideApplicationButtonContentControl();
            NuovoDocumento(TipoCertificazione.NON_INDICATO);
        }

        private void btnChiudiHome_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            bool res = ChiudiDocumento();
        }

        private void btnSalvaHome_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            // The save handlers hide the backstage view first; the close handler above does not,
            // and it ignores `ChiudiDocumento`'s result.
            ribbonCtrl.HideApplicationButtonContentControl();
            SalvaDocumento();
        }

        private void btnSalvaConNomeHome_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            ribbonCtrl.HideApplicationButtonContentControl();
            SalvaDocumentoConNome();
        }

        private void btnImpostaStampante_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            // `AllowSomePages` and `AllowCurrentPage` enable the page-range options in the dialog.
            // The chosen settings replace the global printer settings only on OK; cancelling keeps
            // the previous ones.
            using (PrintDialog pd = new PrintDialog())
            {
                pd.AllowSomePages = true;
                pd.AllowCurrentPage = true;
                if (DialogResult.OK == pd.ShowDialog())
                    Core.ApplicationData.BaseParametriGenerali.PrinterSettings = pd.PrinterSettings;
            }
        }

        private void btnEsciHome_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            // Closing the main form goes through the normal form-closing path, so any closing
            // handlers on this form still run.
            this.Close();
        }

        private void backStageViewControl_SelectedTabChanged(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            // Each tab moves its own panel into the right-hand area through `SpostaHomeRight`. The
            // Open tab reloads the recent list and the system-info tab re-reads hardware data
            // every time it is selected. The educational tab also rewrites a status caption that
            // no branch here resets. The F-Gas tab reuses a second new-document panel.
            if (e.Item == tabApri)
            {
                ctrlHomeApri.LoadData();
                SpostaHomeRight(pnlApriHomeRight);
            }
            else if (e.Item == tabNuovo)
            {
                SpostaHomeRight(pnlNuovoHomeRight);
            }
            else if (e.Item == tabInfoSistema)
            {
                ctrlHardwareInfo.InitializeDocument();
                SpostaHomeRight(pnlInfoSistemaHomeRight);
            }
            else if (e.Item == tabLicenzaEducational)
            {
                SpostaHomeRight(pnlLicenzaEducationalHomeRight);
                bsiDescrizioneLicenza.Caption = "EDUCATIONAL Version";
            }
            else if (e.Item == tabSpostaLicenza)
            {
                SpostaHomeRight(pnlSpostaLicenzaHomeRight);


            }

            else if (e.Item == tabFGas)
            {
                SpostaHomeRight(pnlNuovoHomeRight1);
            }
        }

        private void backstageViewControl_Shown(object sender, EventArgs e)
        {
            // This covers the backstage opening with the system-info tab already selected; in that
            // case no tab change occurs, so the data would otherwise not be refreshed.
            if (backStageViewControl.SelectedTab == tabInfoSistema)
                ctrlHardwareInfo.InitializeDocument();
        }

        private void ribbonControl1_BeforeApplicationButtonContentControlShow(object sender, EventArgs e)
        {
            // The recent list is reloaded just before the backstage appears when the Open tab is
            // preselected, for the same reason as the Shown handler.
            if (backStageViewControl.SelectedTab == tabApri)
                ctrlHomeApri.LoadData();
        }

        /// <summary>
        /// With `visible` true, the standard layout shows group 0 of page 0 and page 2 and hides
        /// group 1. With false, the reverse holds and `isFGas` becomes true. The first visibility
        /// applies to the general archives and symbol libraries, the second to the three F-Gas
        /// archives.
        /// </summary>
        private void SetVisibiliFGas(bool visible, BarItemVisibility barItemVisibility1, BarItemVisibility barItemVisibility2)
        {

            this.ribbonCtrl.Pages[0].Groups[0].Visible = visible;
            this.ribbonCtrl.Pages[0].Groups[1].Visible = !visible;
            this.ribbonCtrl.Pages[2].Visible = visible;
            // The F-Gas layout is the one with the first group and page 2 hidden.
            isFGas = !visible;

            tbArchivioCommittenti.Visibility = barItemVisibility1;
            tbArchivioImprese.Visibility = barItemVisibility1;
            tbArchivioMateriali.Visibility = barItemVisibility1;
            tbArchivioSchemi.Visibility = barItemVisibility1;
            btnArchivioModelli.Visibility = barItemVisibility1;
            subMenuArchivi.Visibility = barItemVisibility1;
            subMenuLibrerieSimboli.Visibility = barItemVisibility1;

            btnArchivioOperatori.Visibility = barItemVisibility2;
            btnArchivoApparecchiature.Visibility = barItemVisibility2;
            btnArchivioPersonaleCertificato.Visibility = barItemVisibility2;

            // Only Add starts enabled, because no intervention is selected after a layout switch.
            // Modify, Remove and Duplicate are turned on by `tbAggiungi_ItemClick` after a
            // successful add.
            tbAggiungi.Enabled = true;
            tbRimuovi.Enabled = false;
            tbModifica.Enabled = false;
            tbDuplica.Enabled = false;

        }

        private void CtrlHomeApri_SelectedObject(object sender, Praticus.UserControls.CtrlsHome.CtrlHomeApriEvArgs e)
        {
            // The selected object is dispatched by runtime type: `RecentFile`, then
            // `RecentFolder`, otherwise it is treated as a file path string. Any other non-null
            // type makes the string cast throw `InvalidCastException`.
            ribbonCtrl.HideApplicationButtonContentControl();
            if (e.Obj is RecentFile)
                OpenRecentFile((RecentFile)e.Obj);
            else
            if (e.Obj is RecentFolder)
                OpenRecentFolder((RecentFolder)e.Obj);
            else
                ApriFile((string)e.Obj);
        }

        private void btnOpzioniHome_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            ribbonCtrl.HideApplicationButtonContentControl();
            Opzioni();
        }

        private void tbAggiungiImpianto_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // The ribbon item's `Tag` must hold a boxed `TipoCertificazione`; unboxing any other
            // value throws. The wait cursor is shown while the certification is added to the
            // active document.
            TipoCertificazione tipo = (TipoCertificazione)e.Item.Tag;
            FrmDoc frm = ActiveMdiChild as FrmDoc;
            if (frm != null)
            {
                frm.AddCertificazione(tipo);
            }
            this.Cursor = Cursors.Default;

        }

        private void btnNuovoImpiantoDaTag_Click(object sender, EventArgs e)
        {
            // One handler serves several home buttons, and each button's `Tag` selects the
            // certification type of the new document. The sender must be a `SimpleButton`.
            TipoCertificazione tipo = (TipoCertificazione)((SimpleButton)sender).Tag;
            ribbonCtrl.HideApplicationButtonContentControl();
            NuovoDocumento(tipo);
        }

        private void tbAcquistaPraticus_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The purchase target comes from the item's `Tag`, as for the add-certification items.
            TipoCertificazione tipo = (TipoCertificazione)e.Item.Tag;
            Acquista(tipo);
        }

        private void btnAcquistaModulo_Click(object sender, EventArgs e)
        {
            // If the sender is not a `SimpleButton`, `btn` is null and reading its `Tag` throws
            // `NullReferenceException`.
            SimpleButton btn = sender as SimpleButton;
            TipoCertificazione tipo = (TipoCertificazione)btn.Tag;
            Acquista(tipo);
        }

        private void tbNextPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmDoc frm = ActiveMdiChild as FrmDoc;

            if (frm != null)
            {
                // Page navigation is delegated to the document's control, which moves to the next
                // node; with no active `FrmDoc`, nothing happens.
                frm.ControlloDocumento.MoveNextNode();
            }
        }

        private void tbPreviousPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmDoc frm = ActiveMdiChild as FrmDoc;

            if (frm != null)
            {
                frm.ControlloDocumento.MovePrevNode();
            }
        }

        #endregion

        private async void btnSpostaLicenza_Click(object sender, EventArgs e)
        {
            // Event handlers must return void, so this wrapper awaits the task-returning method.
            // Any exception it raises is rethrown on the UI synchronization context rather than
            // lost.
            await this.btnSpostaLicenza_ClickAsync(sender, e);
        }

        private void barBtnConvertFromDCF_ItemClick(object sender, ItemClickEventArgs e)
        {

            ("Saranno convertiti in DB tutti i file DCF presenti nelle cartelle \"Listini_Materiale_IdroTermoSanitario\" e \"Listini_Materiale_Elettrico\".\r\n" +
                "I nomi di file supportati (che consentono di estrarre Marca,Versione e Revisione) rispettano i pattern seguenti:\n" +
                "\r - LisAECO_01_12_2016\n" +
                "\r - LisAVE_1_2017\n" +
                "\r - LisAquatherm_2017_A/LisAquatherm2017_B (Attenzione in questo caso il suffisso A viene tralasciato e quindi se ci sono più archivi con suffisso differente per lo stesso anno vengono accorpati in uno solo)\n" +
                "\r - LisACV_2017\n" +
                "\r - Dielectrix2000\n" +
                "\r - Imit_Elettrico").ShowMsgInfo();

            // The wait cursor covers both conversions. One manager instance, created with the key
            // "default", converts the electric folder first and then the thermo-hydraulic one, and
            // each folder is paired with its own sector.
            this.Cursor = Cursors.WaitCursor;
            ArchiviProduttoreManager manager = new ArchiviProduttoreManager("default");
            // The folder path is built by plain string concatenation, so it relies on
            // `FolderPathApplication` ending with a separator. `Path.Combine` with a single
            // element returns that element unchanged, whereas the next line lets `Path.Combine`
            // insert the separator.
            manager.ArchiviProduttoriDaDcf(Path.Combine( new string[] {PathManager.FolderPathApplication + "Listini_Materiale_Elettrico"}), SettoriArchivioProduttore.ELETTRICO);
            manager.ArchiviProduttoriDaDcf(Path.Combine(PathManager.FolderPathApplication, "Listini_Materiale_IdroTermoSanitario"), SettoriArchivioProduttore.TERMOIDRAULICO);
            this.Cursor = Cursors.Default;

            "Conversione conclusa".ShowMsgInfo();



        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            ("Saranno convertiti in DB tutti i file DCF presenti nelle cartelle \"Listini_Materiale_IdroTermoSanitario\" e \"Listini_Materiale_Elettrico\".\r\n" +
                "I nomi di file supportati (che consentono di estrarre Marca,Versione e Revisione) rispettano i pattern seguenti:\n" +
                "\r - LisAECO_01_12_2016\n" +
                "\r - LisAVE_1_2017\n" +
                "\r - LisAquatherm_2017_A/LisAquatherm2017_B (Attenzione in questo caso il suffisso A viene tralasciato e quindi se ci sono più archivi con suffisso differente per lo stesso anno vengono accorpati in uno solo)\n" +
                "\r - LisACV_2017\n" +
                "\r - Dielectrix2000\n" +
                "\r - Imit_Elettrico").ShowMsgInfo();

            // After the same notice, this handler imports only the thermo-hydraulic folder,
            // through the Excel importer, into the thermo-hydraulic sector.
            this.Cursor = Cursors.WaitCursor;
            ArchiviProduttoreManager manager = new ArchiviProduttoreManager("default");
            manager.ArchiviProduttoriDaExcel(Path.Combine(PathManager.FolderPathApplication, "Listini_Materiale_IdroTermoSanitario"), SettoriArchivioProduttore.TERMOIDRAULICO);
            this.Cursor = Cursors.Default;

            "Conversione conclusa".ShowMsgInfo();
        }

        private void bbAggiornaRTF_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmDoc frm = ActiveMdiChild as FrmDoc;
            //Verifico
            if (frm != null)
            {
                // The defaults are reset only after an explicit Yes. Each certification restores
                // its print models from the source certification that `DocConverter` provides for
                // its own type. The tree view is then refreshed so that it shows the restored
                // models.
                if ("Vuoi aggiornare tutti i default delle stampe del documento?".ShowMsgAskYesNo() == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Documento doc = frm.DocManager.Documento;
                    doc.Certificazioni.ForEach(x => x.RipristinaModelliCertificazione(DocConverter.GetCertificazioneImpiantoSorgente(x.TipoCertificazione)));
                    "Aggiornamento effettuato!".ShowMsgInfo();
                    frm.RefreshTreeView();
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void btnArchivioOperatori_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (CtrlArchivioOperatori ctrl = new CtrlArchivioOperatori())
            {
                // Each F-Gas archive dialog loads its list from `DataStoreManager` into the
                // control before hosting it in View mode. Unlike the models archive, these dialogs
                // keep the default border and icon.
                ctrl.SetData(DataStoreManager.ArchivioOperatoriFGasManager.ListaOperatori);

                using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
                {
                    frm.SetCtrl(ctrl);
                    frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.View);
                    frm.Text = "Archivio operatori F-Gas";
                    frm.ShowDialog();
                }
            }
        }

        private void btnArchivoApparecchiature_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (CtrlArchivioApparecchiature ctrl = new CtrlArchivioApparecchiature())
            {
                ctrl.SetData(DataStoreManager.ArchivioApparecchiatureFGasManager.ListaApparecchiature);

                using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
                {
                    frm.SetCtrl(ctrl);
                    frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.View);
                    frm.Text = "Archivio apparecchiature F-Gas";
                    frm.ShowDialog();
                }
            }
        }

        private void btnArchivioPersonaleCertificato_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (CtrlArchivioPersonaleCertificato ctrl = new CtrlArchivioPersonaleCertificato())
            {
                ctrl.SetData(DataStoreManager.ArchivioPersonaleCertificatoFGasManager.ListaPersonaleCertificato);

                using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
                {
                    frm.SetCtrl(ctrl);
                    frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.View);
                    frm.Text = "Archivio personale certificato F-Gas";
                    frm.ShowDialog();
                }
            }
        }

        private void tbGestioneFGas_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            // The F-Gas notices window opens only when the thermo-hydraulic module license is
            // active; otherwise the click does nothing.
            if (License.IsModuloImpiantoTermoidraulicoAttivo)
            {
                // The `out` result is discarded, so the outcome of the load is not inspected here.
                LoadDocumentFGas(PathManager.DocTemplate, null, true, false, out _);
            }
        }

        private void tbAggiungi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmDocFGas frm;

            // The cast is assigned inside the condition, so `frm` is set only when the active
            // child is a `FrmDocFGas`. The three buttons are enabled only when the add reports
            // success; a failed or cancelled add leaves them as they were.
            if (ActiveMdiChild != null && (frm = ActiveMdiChild as FrmDocFGas) != null)
            {
                if (frm.AggiungiInterventoFGas())
                {
                    tbModifica.Enabled = true;
                    tbRimuovi.Enabled = true;
                    tbDuplica.Enabled = true;
                }
            }
        }

        private void tbRimuovi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmDocFGas frm;

            if (ActiveMdiChild != null && (frm = ActiveMdiChild as FrmDocFGas) != null)
            {
                // The chained assignment gives all three buttons the removal result. For example,
                // a false result disables Remove, Duplicate and Modify together.
                tbRimuovi.Enabled = tbDuplica.Enabled = tbModifica.Enabled = frm.RimuoviInterventoFGas();
            }
        }

        private void tbModifica_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmDocFGas frm;

            if (ActiveMdiChild != null && (frm = ActiveMdiChild as FrmDocFGas) != null)
            {
                // Modify, export and duplicate act on the active F-Gas document without changing
                // any button state.
                frm.ModificaInterventoFGas();
            }
        }

        private void tbEsporta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmDocFGas frm;

            if (ActiveMdiChild != null && (frm = ActiveMdiChild as FrmDocFGas) != null)
            {
                frm.EsportaInterventoFGas();
            }
        }

        private void btnDuplica_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmDocFGas frm;

            if (ActiveMdiChild != null && (frm = ActiveMdiChild as FrmDocFGas) != null)
            {
                frm.DuplicaInterventoFGas();
            }
        }

        #region Metodi Ribbon Componenti Comunicazione Interventi
        private void ComunicazioneInterventi_Click(object sender, EventArgs e)
        {
            // This uses the same license gate and load call as the backstage F-Gas entry, so both
            // entry points open the same window.
            if (License.IsModuloImpiantoTermoidraulicoAttivo)
            {
                LoadDocumentFGas(PathManager.DocTemplate, null, true, false, out _);
            }
        }

        private void comunicazioneInterventiAcquista_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            // As with the other purchase buttons, the module to buy comes from the button's `Tag`.
            TipoCertificazione tipo = (TipoCertificazione)btn.Tag;
            Acquista(tipo);
        }

        #endregion

        private void btnGeneraCertBanda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A new, empty attestation document is created for each click. The success message
            // appears only when the dialog returns OK; otherwise the document is dropped when the
            // handler ends.
            DocumentoBandaUltraLarga doc = new DocumentoBandaUltraLarga();
            using (FrmBandaUltraLarga frm = new FrmBandaUltraLarga(doc, false))
            {
                frm.Icon = ResIconDico.applicazione;
                frm.Text = "Attestazione di Conformità Banda Ultra Larga";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    //Messaggio informativo
                    "Attestazione Banda Ultra Larga generata correttamente.".ShowMsgInfo();
                }
            }
        }
    }


}
