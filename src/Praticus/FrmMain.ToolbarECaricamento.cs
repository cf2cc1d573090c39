/*
 * Drives the main window's ribbon and the opening of documents. ConfiguraButtons gives each "new
 * system" and "buy module" command a document-type Tag, shows it according to the active license
 * modules and attaches the shared click handlers. EnableToolbar and EnableToolbarDati switch
 * commands on or off as documents and nodes become available. ApriFile reuses an MDI child that
 * already shows the path; otherwise it checks the file with VersionManager and passes it to
 * LoadDocument. LoadDocument and LoadDocumentFGas apply the same limit on open documents, the same
 * window-placement rules and the same navigator wiring, but set the ribbon to opposite layouts
 * through SetVisibiliFGas.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Termoidraulico;
using Praticus.Event;
using Praticus.Forms;
using static Praticus.Global.Core;
using static Praticus.Global.ApplicationData;
using Praticus.QuadroElettrico.NetworkElements;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Praticus.Converter2011;
using Praticus.Common.Termoidraulico.RTV;
using BaseTreeNode = App.Forms.BaseTreeNode;

namespace Praticus
{
    public partial class FrmMain : RibbonForm
    {
        #region Metodi Private

        /// <summary>
        /// Runs once from the license flags. The shared click handlers attached at the end serve
        /// many buttons, and the Tag is the only per-button value set here to tell them apart.
        /// Because the handlers are attached with +=, a second call would run each handler twice
        /// per click.
        /// </summary>
        private void ConfiguraButtons()
        {
            // Tolgo le pagine per il bug del visible false se non ci ho dato almeno uno visibile.
            tabTermotecnico.PageVisible = false;
            tabAntincendio.PageVisible = false;

            // Cambiamento di nome alla pagina elettrico.
            tabElettrico.Text = "Impianti alle lettere a), b) e f) D.M 37/2008";
            lblAzioniElettrico.Text = String.Empty;

            ctrlHomeApri.LabelTitolo.Appearance.ForeColor = Color.FromArgb(0, 126, 131);

            // The flags are read once, so a license change is not reflected until this method runs
            // again.
            bool moduloElettricoAttivo = Praticus.Global.Core.License.IsModuloImpiantoElettricoAttivo;
            bool moduloTermoidraulicoAttivo = Praticus.Global.Core.License.IsModuloImpiantoTermoidraulicoAttivo;
            bool moduloAntincendioAttivo = Praticus.Global.Core.License.IsModuloImpiantoAntincendioAttivo;

            // **************************************************************************

            tbNuovo.Tag = TdConst.TipoDocumento.TD26_1bis;
            btnNuovoImpiantoVuoto.Tag = TdConst.TipoDocumento.TD26_1bis;

            // A chained assignment evaluates right to left, so every item in the chain gets the
            // same boxed enum value.
            tbAggiungiImpiantoAntincendio.Tag = btnNuovoImpiantoAntincendio.Tag = btnAcquistaAntincendio.Tag =
               (object)TdConst.TipoDocumento.TD26_3bisAntincendio;

            tbAggiungiImpiantoRivelatori.Tag = btnNuovoImpiantoRivelatori.Tag = (object)TdConst.TipoDocumento.TD26_3bisRivelatori;

            // The thermo-hydraulic buy button shares TD26_2 with the gas buttons, while the
            // thermo-hydraulic new-system buttons use TD26_Termoidraulico.
            btnAcquistaTermoidraulico.Tag = (object)TdConst.TipoDocumento.TD26_2;
            tbAggiungiImpiantoTermoidraulico.Tag = btnNuovoImpiantoTermoidraulico.Tag =
                (object)TdConst.TipoDocumento.TD26_Termoidraulico;

            tbAggiungiImpiantoIdrosanitario.Tag = btnNuovoImpiantoIdrosanitario.Tag = (object)TdConst.TipoDocumento.TD26_4;

            tbAggiungiImpiantoGas.Tag = btnNuovoImpiantoGas.Tag = (object)TdConst.TipoDocumento.TD26_2;

            tbAggiungiImpiantoClimatizzazione.Tag = btnNuovoImpiantoClimatizzazione.Tag = (object)TdConst.TipoDocumento.TD26_3bisClimatizzazione;

            tbAggiungiImpiantoElettricoCivile.Tag = btnNuovoImpiantoElettricoCivile.Tag =
                btnAcquistaElettrico.Tag = (object)TdConst.TipoDocumento.TD26_1;

            tbAggiungiImpiantoAntenneTV.Tag = btnNuovoImpiantoAntenneTV.Tag = (object)TdConst.TipoDocumento.TD26_8;

            tbAggiungiImpiantoCancelli.Tag = btnNuovoImpiantoCancelli.Tag = (object)TdConst.TipoDocumento.TD26_11;

            tbAggiungiImpiantoVentilazione.Tag = btnNuovoImpiantoVentilazione.Tag = (object)TdConst.TipoDocumento.TD26_6;

            tbAggiungiRaccoltaR.Tag = btnNuovaRaccoltaR.Tag = (object)TdConst.TipoDocumento.TD26_RaccoltaR;

            tbAggiungiImpiantoAscensori.Tag = btnNuovoImpiantoAscensore.Tag = (object)TdConst.TipoDocumento.TD26_Ascensori;

            tbAggiungiImpiantoVideoSorveglianza.Tag = btnNuovoImpiantoVideoSorveglianza.Tag = (object)TdConst.TipoDocumento.TD26_VideoSorveglianza;

            tbAggiungiImpiantoFotovoltaico.Tag = btnNuovoImpiantoFotovoltaico.Tag = (object)TdConst.TipoDocumento.TD26_Fotovoltaico;

            btnAcquistaAntincendio.Tag = (object)TdConst.TipoDocumento.TD26_3bisAntincendio;
            btnAcquistaTermoidraulico.Tag = (object)TdConst.TipoDocumento.TD26_2;
            btnAcquistaElettrico.Tag = (object)TdConst.TipoDocumento.TD26_1;

            // **************************************************************************

            tbAcquistaModuloTermoidraulico.Tag = (object)TdConst.TipoDocumento.TD26_2;
            tbAcquistaModuloAntincendio.Tag = (object)TdConst.TipoDocumento.TD26_3bisAntincendio;
            tbAcquistaModuloElettrico.Tag = (object)TdConst.TipoDocumento.TD26_1;
            tbComunicazioneInterventiAcquista.Tag = (object)TdConst.TipoDocumento.TD26_2;

            // **************************************************************************

            tbAggiungiImpiantoAntincendio.Visibility = moduloAntincendioAttivo ? BarItemVisibility.Always : BarItemVisibility.Never;
            tbAggiungiImpiantoRivelatori.Visibility = moduloAntincendioAttivo ? BarItemVisibility.Always : BarItemVisibility.Never;

            tbAggiungiImpiantoElettricoCivile.Visibility = moduloElettricoAttivo ? BarItemVisibility.Always : BarItemVisibility.Never;
            tbAggiungiImpiantoAntenneTV.Visibility = moduloElettricoAttivo ? BarItemVisibility.Always : BarItemVisibility.Never;
            tbAggiungiImpiantoCancelli.Visibility = moduloElettricoAttivo ? BarItemVisibility.Always : BarItemVisibility.Never;
            tbAggiungiImpiantoAscensori.Visibility = moduloElettricoAttivo ? BarItemVisibility.Always : BarItemVisibility.Never;
            tbAggiungiImpiantoVideoSorveglianza.Visibility = moduloElettricoAttivo ? BarItemVisibility.Always : BarItemVisibility.Never;
            tbAggiungiImpiantoFotovoltaico.Visibility = moduloElettricoAttivo ? BarItemVisibility.Always : BarItemVisibility.Never;

            tbAggiungiImpiantoTermoidraulico.Visibility = moduloTermoidraulicoAttivo ? BarItemVisibility.Always : BarItemVisibility.Never;
            tbAggiungiImpiantoIdrosanitario.Visibility = moduloTermoidraulicoAttivo ? BarItemVisibility.Always : BarItemVisibility.Never;
            tbAggiungiImpiantoGas.Visibility = moduloTermoidraulicoAttivo ? BarItemVisibility.Always : BarItemVisibility.Never;
            tbAggiungiImpiantoVentilazione.Visibility = moduloTermoidraulicoAttivo ? BarItemVisibility.Always : BarItemVisibility.Never;
            tbAggiungiImpiantoClimatizzazione.Visibility = moduloTermoidraulicoAttivo ? BarItemVisibility.Always : BarItemVisibility.Never;
            tbAggiungiRaccoltaR.Visibility = moduloTermoidraulicoAttivo ? BarItemVisibility.Always : BarItemVisibility.Never;
            
            // The interventions-communication purchase item is shown only while the
            // thermo-hydraulic module is not active.
            tbComunicazioneInterventiAcquista.Visible = !moduloTermoidraulicoAttivo;
            tbAcquistaModuloAntincendio.Visibility = moduloAntincendioAttivo ? BarItemVisibility.Never : BarItemVisibility.Never;
            tbAcquistaModuloTermoidraulico.Visibility = moduloTermoidraulicoAttivo ? BarItemVisibility.Never : BarItemVisibility.Never;
            tbAcquistaModuloElettrico.Visibility = moduloElettricoAttivo ? BarItemVisibility.Never : BarItemVisibility.Never;

            // **************************************************************************

            rpGImpiantiAntincendio.Visible = false;
            rpGTermici.Visible = false;

            // For each module, the new-system buttons show only when the module is active and its
            // buy button shows only when it is not, so exactly one of the two kinds appears.
            btnNuovoImpiantoAntincendio.Visible = moduloAntincendioAttivo;
            btnNuovoImpiantoRivelatori.Visible = moduloAntincendioAttivo;
            btnAcquistaAntincendio.Visible = !moduloAntincendioAttivo;

            btnNuovoImpiantoTermoidraulico.Visible = moduloTermoidraulicoAttivo;
            btnNuovoImpiantoIdrosanitario.Visible = moduloTermoidraulicoAttivo;
            btnNuovoImpiantoVentilazione.Visible = moduloTermoidraulicoAttivo;
            btnNuovoImpiantoGas.Visible = moduloTermoidraulicoAttivo;
            btnNuovoImpiantoClimatizzazione.Visible = moduloTermoidraulicoAttivo;
            btnNuovaRaccoltaR.Visible = moduloTermoidraulicoAttivo;
            btnAcquistaTermoidraulico.Visible = !moduloTermoidraulicoAttivo;

            btnNuovoImpiantoAscensore.Visible = moduloElettricoAttivo;
            btnNuovoImpiantoElettricoCivile.Visible = btnNuovoImpiantoAntenneTV.Visible =
                btnNuovoImpiantoCancelli.Visible = moduloElettricoAttivo;
            btnNuovoImpiantoVideoSorveglianza.Visible = moduloElettricoAttivo;
            btnNuovoImpiantoFotovoltaico.Visible = moduloElettricoAttivo;
            btnAcquistaElettrico.Visible = !moduloElettricoAttivo;

            // **************************************************************************

            btnNuovoImpiantoAntincendio.Click += btnNuovoImpiantoDaTag_Click;
            btnNuovoImpiantoRivelatori.Click += btnNuovoImpiantoDaTag_Click;
            btnNuovoImpiantoTermoidraulico.Click += btnNuovoImpiantoDaTag_Click;
            btnNuovoImpiantoIdrosanitario.Click += btnNuovoImpiantoDaTag_Click;
            btnNuovoImpiantoGas.Click += btnNuovoImpiantoDaTag_Click;
            btnNuovoImpiantoClimatizzazione.Click += btnNuovoImpiantoDaTag_Click;
            btnNuovoImpiantoElettricoCivile.Click += btnNuovoImpiantoDaTag_Click;
            btnNuovoImpiantoAntenneTV.Click += btnNuovoImpiantoDaTag_Click;
            btnNuovoImpiantoCancelli.Click += btnNuovoImpiantoDaTag_Click;
            btnNuovoImpiantoVentilazione.Click += btnNuovoImpiantoDaTag_Click;
            btnNuovaRaccoltaR.Click += btnNuovoImpiantoDaTag_Click;
            btnNuovoImpiantoAscensore.Click += btnNuovoImpiantoDaTag_Click;

            // **************************************************************************

            btnAcquistaElettrico.Click += btnAcquistaModulo_Click;
            btnAcquistaAntincendio.Click += btnAcquistaModulo_Click;
            btnAcquistaTermoidraulico.Click += btnAcquistaModulo_Click;

            // **************************************************************************

            tbAcquistaModuloTermoidraulico.ItemClick += tbAcquistaPraticus_ItemClick;
            tbAcquistaModuloAntincendio.ItemClick += tbAcquistaPraticus_ItemClick;
            tbAcquistaModuloElettrico.ItemClick += tbAcquistaPraticus_ItemClick;

            btnNuovoImpiantoVideoSorveglianza.Click += btnNuovoImpiantoDaTag_Click;
            btnNuovoImpiantoFotovoltaico.Click += btnNuovoImpiantoDaTag_Click;

        }

        /// <summary>
        /// Copies the sections chosen in FrmDatiDaImportare from the document at fileName into the
        /// document of the active child, which is cast to FrmDoc. If the dialog is cancelled,
        /// nothing is copied.
        /// </summary>
        private void CopiaDatiGenerali(string fileName)
        {
            FrmDoc frmDoc = this.ActiveMdiChild as FrmDoc;
            Documento doc = frmDoc.DocManager.Documento;

            // Commit runs before the dialog opens, so pending edits in the form reach doc even if
            // the user then cancels.
            frmDoc.Commit();

            FrmDatiDaImportare frmImport = new FrmDatiDaImportare();
            if (frmImport.ShowDialog() == DialogResult.OK)
            {
                bool comm = frmImport.chkCommittente.Checked;
                bool prop = frmImport.chkProprietario.Checked;
                bool tecnico = frmImport.chkTecnico.Checked;
                bool impresa = frmImport.chkImpresa.Checked;
                bool edif = frmImport.chkEdificio.Checked;

                DocManager mgrFrom = new DocManager();


                // A read-only source file is set to Normal before loading. This replaces all of
                // its attributes, and here they are not written back afterwards.
                if ((File.GetAttributes(fileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    File.SetAttributes(fileName, FileAttributes.Normal);
                }

                this.Cursor = Cursors.WaitCursor;
                // The source is loaded into its own DocManager, so the active document's manager
                // is untouched. If Load returns false, no section is copied and only the cursor is
                // reset.
                bool load = mgrFrom.Load(fileName, null, false, true);
                if (load)
                {
                    if (comm)
                    {
                        doc.Committente.Copy(mgrFrom.Documento.Committente);
                    }
                    if (edif)
                    {
                        doc.Edificio.Copy(mgrFrom.Documento.Edificio);
                    }
                    if (impresa)
                    {
                        doc.Impresa.Copy(mgrFrom.Documento.Impresa);
                    }
                    if (prop)
                    {
                        doc.Proprietario.Copy(mgrFrom.Documento.Proprietario);
                    }
                    if (tecnico)
                    {
                        doc.Tecnico.Copy(mgrFrom.Documento.Tecnico);
                    }
                    // Choosing Edificio also brings in the CartelloInformativo. The StampaCartello
                    // flag is saved before the copy, so the sign is refreshed only when the copy
                    // turned the flag on or off. For example, false before and true after calls
                    // AggiornaCartelloInformativo, while true before and true after does not.
                    if (edif)
                    {
                        bool stampaCI = doc.CartelloInformativo.StampaCartello;

                        doc.CartelloInformativo.Copy(mgrFrom.Documento.CartelloInformativo);

                        if (!stampaCI && doc.CartelloInformativo.StampaCartello)
                            frmDoc.ControlloDocumento.AggiornaCartelloInformativo();
                        else if (stampaCI && !doc.CartelloInformativo.StampaCartello)
                            frmDoc.ControlloDocumento.AggiornaCartelloInformativo();
                    }

                    // doc is marked modified even when the copied values equal the existing ones;
                    // the form's current data is then refreshed from doc.
                    doc.IsModified = true;

                    frmDoc.ControlloDocumento.AggiornaDatiCorrenti();

                    // The temporary source document is closed only in the successful-load branch.
                    mgrFrom.CloseDocument();
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Turns the document-dependent commands on or off together: save and close, window
        /// arrangement, import, diagnostics, page navigation and the add-system items. Visibility
        /// set by ConfiguraButtons is not changed, so an item hidden for an inactive module stays
        /// hidden even when it is enabled.
        /// </summary>
        private void EnableToolbar(bool enabled)
        {
            tbSalva.Enabled = tbChiudi.Enabled = tbSalvaConNome.Enabled = enabled;

            tbSovrapponi.Enabled = tbAffiancaVer.Enabled = tbAffiancaOr.Enabled =
            tbMinimizza.Enabled = tbChiudiTutto.Enabled = enabled;

            tbImportaDatiDa.Enabled = enabled;
            tbDiagnostica.Enabled = enabled;

            tbSovrapponi.Enabled = enabled;
            tbAffiancaVer.Enabled = enabled;
            tbAffiancaOr.Enabled = enabled;
            tbMinimizza.Enabled = enabled;
            tbChiudiTutto.Enabled = enabled;
            btnChiudiHome.Enabled = enabled;
            btnSalvaHome.Enabled = enabled;
            btnSalvaConNomeHome.Enabled = enabled;

            if (enabled)
            {
                // The clipboard-copy item is enabled only if the file named by
                // ClipBoardManager.fileNameInClipboard exists at this moment. The check is
                // repeated each time the toolbar is enabled.
                tbCopiaDaSoftwareCYVELIA.Enabled = File.Exists(ClipBoardManager.fileNameInClipboard);
            }
            else
            {
                tbCopiaDaSoftwareCYVELIA.Enabled = false;
            }

            tbNextPage.Enabled = enabled;
            tbPreviousPage.Enabled = enabled;

            tbAggiungiImpiantoAntincendio.Enabled = enabled;
            tbAggiungiImpiantoRivelatori.Enabled = enabled;

            tbAggiungiImpiantoElettricoCivile.Enabled = enabled;
            tbAggiungiImpiantoCancelli.Enabled = enabled;

            tbAggiungiImpiantoTermoidraulico.Enabled = enabled;
            tbAggiungiImpiantoIdrosanitario.Enabled = enabled;
            tbAggiungiImpiantoAntenneTV.Enabled = enabled;
            tbAggiungiImpiantoVentilazione.Enabled = enabled;
            tbAggiungiImpiantoAscensori.Enabled = enabled;
            tbAggiungiImpiantoGas.Enabled = enabled;
            tbAggiungiRaccoltaR.Enabled = enabled;
            tbAggiungiImpiantoVideoSorveglianza.Enabled = enabled;
            tbAggiungiImpiantoClimatizzazione.Enabled = enabled;
            tbAggiungiImpiantoFotovoltaico.Enabled = enabled;
        }

        /// <summary>
        /// Enables node deletion only for the data types listed below. When no FrmDoc is active, or
        /// the current node is not a BaseTreeNode, tbEliminaNodo keeps its previous state.
        /// </summary>
        private void EnableToolbarDati()
        {
            if (this.ActivatedMdiChildForm != null && this.ActivatedMdiChildForm is FrmDoc frm)
            {
                var currentNode = frm.CurrentNode;
                if (currentNode != null && currentNode is BaseTreeNode dataNodeCurrent)
                {
                    // The test is on the node's Data, not on the node. A node whose Data is, for
                    // example, a Quadro enables deletion, while any other Data, null included,
                    // disables it.
                    if (dataNodeCurrent.Data is Tavola ||
                        dataNodeCurrent.Data is ModuloA12 ||
                        dataNodeCurrent.Data is ModuloB12 ||
                        dataNodeCurrent.Data is RapportoTecnicoVerifica ||
                        dataNodeCurrent.Data is CertificazioneImpianto ||
                        dataNodeCurrent.Data is Quadro)
                    {
                        tbEliminaNodo.Enabled = true;
                    }
                    else
                    {
                        tbEliminaNodo.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Opens filePath, or brings forward the window that already shows it. The match uses
        /// ordinal, case-sensitive string Equals on DocManager.FilePath, so only an identical path
        /// string counts as already open.
        /// </summary>
        private void ApriFile(string filePath)
        {
            bool loaded = false;
            int n = this.MdiChildren.Length;
            // The !loaded condition stops the loop at the first match. A minimized match is
            // maximized before Activate so that it becomes visible.
            for (int i = 0; i < n && !loaded; i++)
            {
                if (MdiChildren[i] is FrmDoc frmDoc)
                {
                    if (frmDoc.DocManager.FilePath.Equals(filePath))
                    {
                        if (this.MdiChildren[i].WindowState == FormWindowState.Minimized)
                        {
                            this.MdiChildren[i].WindowState = FormWindowState.Maximized;
                        }
                        this.MdiChildren[i].Activate();
                        loaded = true;
                    }
                }
            }
            if (!loaded)
            {
                // For a missing file only a warning is shown. Neither the default folder nor the
                // recent-files list changes.
                if (!File.Exists(filePath))
                {
                    string msg = "Il file '" + filePath + "' non esiste.";
                    MessageHelper.ShowWarning(msg, false);
                }
                else
                {
                    // The attributes are read before CheckFile and LoadDocument and written back
                    // once loading is done, so the file ends with these attributes whatever
                    // happens during loading. readOnly is derived from this saved value.
                    FileAttributes faOld = File.GetAttributes(filePath);

                    ConversioneFormato conversione = new ConversioneFormato();
                    // If CheckFile returns false, nothing is loaded or recorded. Otherwise the
                    // same conversione instance is passed on to LoadDocument.
                    if (VersionManager.CheckFile(filePath, conversione, true))
                    {
                        bool readOnly = (faOld & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
                        bool isLoaded = this.LoadDocument(filePath, conversione, false, readOnly, out _);
                        // The default folder and the recent-files entry are updated whatever
                        // LoadDocument returns.
                        SetDirDefault(Path.GetDirectoryName(filePath));
                        ApplicationData.RecentFilesManager.AddFile(filePath);

                        File.SetAttributes(filePath, faOld);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the folder in ApplicationData.DirDefault, which is shared application state.
        /// </summary>
        private void SetDirDefault(string initialDirectory)
        {
            ApplicationData.DirDefault = initialDirectory;
        }

        // **********************************************************************

        private bool LoadDocument(string filePath, ConversioneFormato conversione, bool nuovo, bool readOnly, out FrmDoc frmLoaded)
        {
            // Switches the ribbon to the regular layout first, so it changes even when the limit
            // check below refuses the load. The arguments are the opposite of those used by
            // LoadDocumentFGas.
            SetVisibiliFGas(true, BarItemVisibility.Always, BarItemVisibility.Never);

            // The limit counts every MDI child, F-Gas windows included. With MaxOpenDocumentNumber
            // 5 and five windows open, the sixth is refused and frmLoaded is null.
            if (this.MdiChildren.Length >= ApplicationData.BaseParametriGenerali.MaxOpenDocumentNumber)
            {
                MessageHelper.ShowMessage(string.Format(
                    "Il numero massimo di documenti previsti è già stato aperto ({0}).",
                    ApplicationData.BaseParametriGenerali.MaxOpenDocumentNumber), false);
                frmLoaded = null;
                return false;
            }

            // *********

            this.Cursor = Cursors.WaitCursor;

            // The form is built from the path. Its DocLoaded flag decides the rest: if it is
            // false, the form is never parented or shown and the method returns false with
            // frmLoaded null.
            frmLoaded = new FrmDoc(filePath, conversione, nuovo, readOnly);

            Cursor = Cursors.Default;
            if (frmLoaded.DocLoaded)
            {
                Ribbon.HideApplicationButtonContentControl();

                // MdiParent is set before placement, so the new form is already counted in
                // MdiChildren when the count checks below run.
                frmLoaded.MdiParent = this;
                frmLoaded.LoadUserInterface();

                // With no active child, the new form opens maximized. Otherwise it copies the
                // active window's state (Normal if that window is minimized) and gets a 960x560
                // size, then is forced to Normal when at most two children exist. For example,
                // opening a second document while the first is maximized first copies Maximized,
                // then the count of 2 turns it back to Normal.
                if (this.ActiveMdiChild != null)
                {
                    frmLoaded.Location = new Point(0, 0);
                    if (this.ActiveMdiChild.WindowState != FormWindowState.Minimized)
                    {
                        frmLoaded.WindowState = this.ActiveMdiChild.WindowState;
                    }
                    else
                    {
                        frmLoaded.WindowState = FormWindowState.Normal;
                    }
                    frmLoaded.Size = new Size(960, 560);

                    if (this.MdiChildren.Length <= 2)
                    {
                        frmLoaded.WindowState = FormWindowState.Normal;
                    }
                }
                else
                {
                    frmLoaded.WindowState = FormWindowState.Maximized;
                }

                frmLoaded.NavigatoreEvent += new NavigatoreEventHandler(frmLoaded_NavigatoreEvent);

                // An exception from Show is caught and its stack trace shown. The method still
                // carries on and returns true.
                try
                {
                    frmLoaded.Show();
                }
                catch (Exception e)
                {
                    MessageHelper.ShowMessage(e.StackTrace, false);
                }

                // The home panel is hidden once a document window has been shown.
                panelMain.Visible = false;
                this.Invalidate();

                // For the first or second window, the position set earlier is replaced by the
                // position of lblNomeApplicazione, applied after Show.
                if (this.MdiChildren.Length < 3)
                {
                    frmLoaded.Location = new Point(lblNomeApplicazione.Left, lblNomeApplicazione.Top);
                }

                // Page navigation is reset for the new document: previous is disabled and next is
                // enabled.
                tbPreviousPage.Enabled = false;
                tbNextPage.Enabled = true;

                return true;
            }

            frmLoaded = null;
            return false;
        }

        /// <summary>
        /// FGas version of LoadDocument: it switches the ribbon to the F-Gas layout, and does not
        /// call LoadUserInterface. A notices window already open is brought back instead of opening
        /// another. The AggiornaComandiFGas handler is attached before DocLoaded is
        /// checked, so it is attached even to a form that then fails to load.
        /// </summary>
        private bool LoadDocumentFGas(string filePath, ConversioneFormato conversione, bool nuovo, bool readOnly, out FrmDocFGas frmLoaded)
        {
            // The F-Gas layout is applied before the reuse check, so it is set even when an
            // existing window is only activated.
            SetVisibiliFGas(false, BarItemVisibility.Never, BarItemVisibility.Always);

            // Array.Find returns the first FrmDocFGas child, whatever file it shows. It is then
            // activated and true is returned, without a new form or a new handler.
            frmLoaded = Array.Find(this.MdiChildren, f => f is FrmDocFGas) as FrmDocFGas;
            if (frmLoaded != null)
            {
                frmLoaded.Activate();
                return true;
            }

            // Same limit as LoadDocument, counted over every MDI child.
            if (this.MdiChildren.Length >= ApplicationData.BaseParametriGenerali.MaxOpenDocumentNumber)
            {
                MessageHelper.ShowMessage(string.Format(
                    "Il numero massimo di documenti previsti è già stato aperto ({0}).",
                    ApplicationData.BaseParametriGenerali.MaxOpenDocumentNumber), false);
                frmLoaded = null;
                return false;
            }

            // *********

            this.Cursor = Cursors.WaitCursor;

            frmLoaded = new FrmDocFGas(filePath, conversione, nuovo, readOnly);
            frmLoaded.AggiornaComandiFGas += FrmLoaded_AggiornaComandiFGas;

            Cursor = Cursors.Default;
            if (frmLoaded.DocLoaded)
            {
                Ribbon.HideApplicationButtonContentControl();

                frmLoaded.MdiParent = this;

                // Placement, navigator wiring, home-panel hiding and page-button reset follow the
                // same rules and numbers as in LoadDocument.
                if (this.ActiveMdiChild != null)
                {
                    frmLoaded.Location = new Point(0, 0);
                    if (this.ActiveMdiChild.WindowState != FormWindowState.Minimized)
                    {
                        frmLoaded.WindowState = this.ActiveMdiChild.WindowState;
                    }
                    else
                    {
                        frmLoaded.WindowState = FormWindowState.Normal;
                    }
                    frmLoaded.Size = new Size(960, 560);

                    if (this.MdiChildren.Length <= 2)
                    {
                        frmLoaded.WindowState = FormWindowState.Normal;
                    }
                }
                else
                {
                    frmLoaded.WindowState = FormWindowState.Maximized;
                }

                frmLoaded.NavigatoreEvent += new NavigatoreEventHandler(frmLoaded_NavigatoreEvent);

                try
                {
                    frmLoaded.Show();
                }
                catch (Exception e)
                {
                    MessageHelper.ShowMessage(e.StackTrace, false);
                }

                panelMain.Visible = false;
                this.Invalidate();

                if (this.MdiChildren.Length < 3)
                {
                    frmLoaded.Location = new Point(lblNomeApplicazione.Left, lblNomeApplicazione.Top);
                }

                tbPreviousPage.Enabled = false;
                tbNextPage.Enabled = true;

                return true;
            }

            frmLoaded = null;
            return false;
        }

        #endregion
    }
}
