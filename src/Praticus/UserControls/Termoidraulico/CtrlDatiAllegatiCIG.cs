/*
 * Shows the mandatory gas-installation attachments as a tab control, with one page for each of
 * sections B to H and a notes page, and passes whatever object SetData receives on to every
 * section control. The sections and the notes-page editors write into a clone of the attachment
 * data, and a flag records that a notes-page edit has happened. Commit validates the data, copies
 * the clone back into the original and marks the document modified when that flag is set. A
 * DatiAllegatiCIG must be passed in before LoadData runs, and a change to section C's table list
 * is raised again from this control.
 */
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Termoidraulico.TabelleGas;
using Praticus.Event;
using Praticus.UserControls.Materiali;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TitledPanel = App.Panels.TitledPanel;

namespace Praticus.UserControls.Termoidraulico
{
    public class CtrlDatiAllegatiCIG : CtrlBasePraticus
    {
        /// <summary>
        /// Set to true by each of the three notes-page handlers once it writes to the clone, and
        /// cleared by a successful Commit; it controls only whether Commit flags the document as
        /// modified.
        /// </summary>
        private bool commited;
        private DevExpress.XtraEditors.StyleController styleControllerEditBoldGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelDescrizione = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelRosa = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraTab.XtraTabControl tabAllegatiObbligatori;
        private DevExpress.XtraTab.XtraTabPage tabDatiGenerali;
        private CtrlSez1QuadroB ctrlSez1QuadroB;
        private DevExpress.XtraTab.XtraTabPage tabQuadroC;
        private DevExpress.XtraTab.XtraTabPage tabQuadroD;
        private DevExpress.XtraTab.XtraTabPage tabQuadroE;
        private DevExpress.XtraTab.XtraTabPage tabQuadroF;
        private DevExpress.XtraTab.XtraTabPage tabQuadroG;
        private CtrlSez1QuadroC ctrlSez2QuadroC;
        private CtrlSez3QuadroF ctrlSez3QuadroF;
        private CtrlSez2QuadroD ctrlSez2QuadroD;
        private CtrlSez3QuadroE ctrlSez3QuadroE;
        private CtrlSez3QuadroG ctrlSez3QuadroG;
        private DevExpress.XtraTab.XtraTabPage tabQuadroH;
        private CtrlSez4QuadroH ctrlSez4QuadroH;
        private DevExpress.XtraTab.XtraTabPage tabAnnotazioni;
        private TitledPanel pnlControlEx;
        private DevExpress.XtraEditors.DateEdit dEChiusuraLavori;
        private DevExpress.XtraEditors.LabelControl lbLDataChiusuraLavori;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.MemoEdit memoAnnotazioniCIG;
        private GarvaTro.CtrlIntestazionePagina ctrlIntestazionePagina1;
        private TitledPanel panelControlEx1;
        private CtrlDatoRelazioneTipologicaDescrittiva ctrlDatoRelazioneTipologicaDescrittivaPunto17;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoImpiantoPerPunto17;

        /// <summary>
        /// The caller's object, which this control changes only through Copy in Commit.
        /// </summary>
        protected DatiAllegatiCIG dati = null;
        /// <summary>
        /// The working copy that the sections and handlers write to; it is null until SetData
        /// receives a DatiAllegatiCIG, and LoadData and the three handlers read it.
        /// </summary>
        protected DatiAllegatiCIG datiClone = null;
        /// <summary>
        /// Empty by default and read only by the certification branch of SetData.
        /// </summary>
        private string helpRTF = string.Empty;
        /// <summary>
        /// Owns the two titled panels created in InitializeComponent, and Dispose releases them.
        /// </summary>
        private IContainer components = null;

        public CtrlDatiAllegatiCIG()
        {
            // Must run first, because the lines after it use controls that it creates.
            InitializeComponent();

            ctrlIntestazionePagina1.ShowBtnGuidaCompilazione(true);
            HelpFile = Resources.HelpFiles.DatiAllegatiCIGAEEG;

            // Subscribed once for the life of the control and never removed.
            ctrlSez2QuadroC.ModifyElencoTavoleEvent += new ModifyElencoTavoleEventHandler(CtrlSchemaImpianto1_ModifyElencoTavoleEvent);
        }

        /// <summary>
        /// Subscribers see this control as the sender, not the section C control.
        /// </summary>
        public event ModifyElencoTavoleEventHandler ModifyElencoTavoleEvent;
        public void OnModifyElencoTavole(ModifyElencoTavoleEventArgs e)
        {
            // With no subscribers the call does nothing.
            ModifyElencoTavoleEvent?.Invoke(this, e);
        }
        /// <summary>
        /// Passes the table-list change from section C on to this control's subscribers, with the
        /// same arguments.
        /// </summary>
        private void CtrlSchemaImpianto1_ModifyElencoTavoleEvent(object sender, ModifyElencoTavoleEventArgs e)
        {
            OnModifyElencoTavole(e);
        }

        public string HelpRTF
        {
            get { return helpRTF; }
            set { helpRTF = value; }
        }

        /// <summary>
        /// The argument type selects what is bound: the attachment data (bound through a working
        /// copy), the document manager with its document, or the plant certification.
        /// </summary>
        public override void SetData(object obj)
        {
            // A null argument or one of any other type matches no branch and changes nothing.
            if (obj is DatiAllegatiCIG)
            {
                dati = obj as DatiAllegatiCIG;
                // Sections B to H and the notes edit only this clone, so the caller's object is
                // left unchanged until Commit copies the clone back.
                datiClone = dati.Clone() as DatiAllegatiCIG;

                ctrlSez1QuadroB.SetData(datiClone);

                ctrlSez2QuadroC.SetData(datiClone);
                // Set this after the whole-object call so the plant-schema list is also bound to
                // the clone.
                ctrlSez2QuadroC.SetData(datiClone.SchemiImpianto);

                ctrlSez2QuadroD.SetData(datiClone);

                ctrlSez3QuadroE.SetData(datiClone);

                ctrlSez3QuadroF.SetData(datiClone);

                ctrlSez3QuadroG.SetData(datiClone);

                ctrlSez4QuadroH.SetData(datiClone);

                // On the parse branch the handler stays attached, so setting DateTime can run it,
                // which rewrites the clone's date in dd/MM/yyyy form and sets the pending-edit
                // flag.
                DateTime date;
                // An empty or unparseable saved date clears the editor, and the working copy keeps
                // its stored text unchanged.
                if (DateTime.TryParse(dati.DataChiusuraLavori, out date))
                    dEChiusuraLavori.DateTime = date;
                else
                {
                    // Without the detach, clearing the editor would run the handler, write an
                    // empty string into the clone and set the pending-edit flag.
                    dEChiusuraLavori.EditValueChanged -= DataChiusuraLavori_EditValueChanged;
                    dEChiusuraLavori.EditValue = null;
                    dEChiusuraLavori.EditValueChanged += DataChiusuraLavori_EditValueChanged;
                }
                // The text comes from the original, which matches the clone straight after
                // cloning; the memo handler stays attached and can copy the text into the clone.
                memoAnnotazioniCIG.Text = dati.AnnotazioniCIG;

                // Runs last because it reads the clone created above.
                LoadData();
            }
            else if (obj is DocManager)
            {
                docManager = obj as DocManager;
                // Each section receives the manager first and then the document taken from it.
                po = docManager.Documento;

                ctrlSez1QuadroB.SetData(docManager);

                ctrlSez2QuadroC.SetData(docManager);

                ctrlSez2QuadroD.SetData(docManager);

                ctrlSez3QuadroE.SetData(docManager);

                ctrlSez3QuadroF.SetData(docManager);

                ctrlSez3QuadroG.SetData(docManager);

                ctrlSez4QuadroH.SetData(docManager);


                ctrlSez1QuadroB.SetData(po);

                ctrlSez2QuadroC.SetData(po);

                ctrlSez2QuadroD.SetData(po);

                ctrlSez3QuadroE.SetData(po);

                ctrlSez3QuadroF.SetData(po);

                ctrlSez3QuadroG.SetData(po);

                ctrlSez4QuadroH.SetData(po);

            }
            else if (obj is CertificazioneImpianto)
            {
                // The help text must be assigned through HelpRTF before the certification is
                // passed in, because it is read here.
                ctrlIntestazionePagina1.RtfSource = helpRTF;
                // This branch does not call LoadData, so the item 17 block picks up this
                // certification only the next time LoadData runs.
                certificazione = obj as CertificazioneImpianto;

                ctrlSez1QuadroB.SetData(certificazione);

                ctrlSez2QuadroC.SetData(certificazione);

                ctrlSez2QuadroD.SetData(certificazione);

                ctrlSez3QuadroE.SetData(certificazione);

                ctrlSez3QuadroF.SetData(certificazione);

                ctrlSez3QuadroG.SetData(certificazione);

                ctrlSez4QuadroH.SetData(certificazione);

            }
        }

        /// <summary>
        /// Binds the item 17 report block to the clone and the certification. It reads the clone,
        /// so it runs only after a DatiAllegatiCIG has been passed to SetData.
        /// </summary>
        public override void LoadData()
        {
            // The base load runs before the item 17 block and the combo are filled.
            base.LoadData();

            //Inizializzo ctrlDatoRelazioneTipologicaDescrittivaPunto17
            ctrlDatoRelazioneTipologicaDescrittivaPunto17.SetData(datiClone);
            // This passes the certification field as it currently stands, which may still be null
            // if no certification has been set yet.
            ctrlDatoRelazioneTipologicaDescrittivaPunto17.SetData(certificazione);
            // The block is bound three times in a row: to the clone, to the certification and then
            // to the clone's item 17 data.
            ctrlDatoRelazioneTipologicaDescrittivaPunto17.SetData(datiClone.DRTPunto17);
            // Detach the handler while the combo is set from the data, so loading a saved value
            // neither rewrites the working copy nor sets the pending-edit flag.
            cmbTipoImpiantoPerPunto17.SelectedIndexChanged -= cmbTipoImpiantoPerPunto17_SelectedIndexChanged;
            // The combo items are "Altro" then "Domestico", so the enum's numeric values must
            // match that order: index 0 is Altro and index 1 is Domestico.
            cmbTipoImpiantoPerPunto17.SelectedIndex = (int)datiClone.TipoImpiantoPerPunto17;
            // From here on, a selection made by the user reaches the clone again.
            cmbTipoImpiantoPerPunto17.SelectedIndexChanged += cmbTipoImpiantoPerPunto17_SelectedIndexChanged;
        }

        /// <summary>
        /// When the pending-edit flag is set, docManager must already have been assigned by the
        /// DocManager branch of SetData.
        /// </summary>
        public override void Commit()
        {
            // ValidateData is inherited, so the rules it applies are defined by the base control.
            if (ValidateData())
            {
                // The clone is copied back only when ValidateData passes; otherwise the edits stay
                // on the clone and nothing reaches the caller's object.
                dati.Copy(datiClone);
                // The document is flagged modified only if an edit was made since the last commit.
                if (commited)
                    docManager.Documento.IsModified = commited;

                // Reset so a later commit with no new edits leaves the document flag alone.
                commited = false;

            }
        }
        /// <summary>
        /// Each keystroke that changes the memo value overwrites the clone's notes with the full
        /// text.
        /// </summary>
        private void MemoAnnotazioniCIG_EditValueChanged(object sender, EventArgs e)
        {
            datiClone.AnnotazioniCIG= memoAnnotazioniCIG.Text;
            commited = true;
        }

        private void DataChiusuraLavori_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared editor stores an empty string. Otherwise the date is formatted with the
            // current culture, where "/" becomes that culture's date separator: day 5 of month 3
            // becomes 05/03/ followed by the four-digit year under a culture that uses slashes.
            if (dEChiusuraLavori.EditValue != null)
                datiClone.DataChiusuraLavori = dEChiusuraLavori.DateTime.ToString("dd/MM/yyyy");
            else
                datiClone.DataChiusuraLavori = string.Empty;
            commited = true;
        }

        private void cmbTipoImpiantoPerPunto17_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected position is cast straight to the enum, so index 1 ("Domestico") becomes
            // the member whose value is 1.
            datiClone.TipoImpiantoPerPunto17 = (DatiAllegatiCIG.TipiImpiantiPerPunto17)cmbTipoImpiantoPerPunto17.SelectedIndex;
            commited = true;
        }

        protected override void Dispose(bool disposing)
        {
            // The container and its panels are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds eight tab pages with their headers on the left side. The notes page holds the
        /// "Altri dati" panel at the top and the item 17 panel below it, and the combo's items are
        /// listed in the order that LoadData and the combo handler rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabAllegatiObbligatori = new DevExpress.XtraTab.XtraTabControl();
            this.tabDatiGenerali = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlSez1QuadroB = new CtrlSez1QuadroB();
            this.tabQuadroC = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlSez2QuadroC = new CtrlSez1QuadroC();
            this.tabQuadroD = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlSez2QuadroD = new CtrlSez2QuadroD();
            this.tabQuadroE = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlSez3QuadroE = new CtrlSez3QuadroE();
            this.tabQuadroF = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlSez3QuadroF = new CtrlSez3QuadroF();
            this.tabQuadroG = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlSez3QuadroG = new CtrlSez3QuadroG();
            this.tabQuadroH = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlSez4QuadroH = new CtrlSez4QuadroH();
            this.tabAnnotazioni = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlEx1 = new TitledPanel(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbTipoImpiantoPerPunto17 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctrlDatoRelazioneTipologicaDescrittivaPunto17 = new CtrlDatoRelazioneTipologicaDescrittiva();
            this.pnlControlEx = new TitledPanel(this.components);
            this.dEChiusuraLavori = new DevExpress.XtraEditors.DateEdit();
            this.lbLDataChiusuraLavori = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.memoAnnotazioniCIG = new DevExpress.XtraEditors.MemoEdit();
            this.ctrlIntestazionePagina1 = new GarvaTro.CtrlIntestazionePagina();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerIntestazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelDescrizione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelRosa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBoldGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelCampo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAllegatiObbligatori)).BeginInit();
            this.tabAllegatiObbligatori.SuspendLayout();
            this.tabDatiGenerali.SuspendLayout();
            this.tabQuadroC.SuspendLayout();
            this.tabQuadroD.SuspendLayout();
            this.tabQuadroE.SuspendLayout();
            this.tabQuadroF.SuspendLayout();
            this.tabQuadroG.SuspendLayout();
            this.tabQuadroH.SuspendLayout();
            this.tabAnnotazioni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
            this.panelControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoImpiantoPerPunto17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlControlEx)).BeginInit();
            this.pnlControlEx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dEChiusuraLavori.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dEChiusuraLavori.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoAnnotazioniCIG.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.tabAllegatiObbligatori);
            this.pnlMain.Size = new System.Drawing.Size(912, 571);
            // 
            // styleControllerIntestazione
            // 
            this.styleControllerIntestazione.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerIntestazione.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerIntestazione.Appearance.Options.UseBackColor = true;
            this.styleControllerIntestazione.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabelDescrizione
            // 
            this.styleControllerLabelDescrizione.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLabelDescrizione.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditBold
            // 
            this.styleControllerEditBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.Appearance.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditBold.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditBold.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerEditBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEditEvidenziato
            // 
            this.styleControllerEditEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerEditEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerEditEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleControllerEditEvidenziato.Appearance.Options.UseFont = true;
            this.styleControllerEditEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleControllerEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEdit
            // 
            this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerLabelRosa
            // 
            this.styleControllerLabelRosa.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleControllerLabelRosa.Appearance.Options.UseFont = true;
            this.styleControllerLabelRosa.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditBoldGrigio
            // 
            this.styleControllerEditBoldGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerEditBoldGrigio.Appearance.Options.UseFont = true;
            this.styleControllerEditBoldGrigio.Appearance.Options.UseForeColor = true;
            this.styleControllerEditBoldGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGrigio.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditBoldGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGrigio.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditBoldGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditBoldGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGrigio.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditBoldGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGrigio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerLabelCampo
            // 
            this.styleControllerLabelCampo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLabelCampo.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            this.styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerLink.Appearance.Options.UseFont = true;
            this.styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // tabAllegatiObbligatori
            // 
            this.tabAllegatiObbligatori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAllegatiObbligatori.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.tabAllegatiObbligatori.Location = new System.Drawing.Point(0, 0);
            this.tabAllegatiObbligatori.Name = "tabAllegatiObbligatori";
            this.tabAllegatiObbligatori.SelectedTabPage = this.tabDatiGenerali;
            this.tabAllegatiObbligatori.Size = new System.Drawing.Size(912, 571);
            this.tabAllegatiObbligatori.TabIndex = 1;
            this.tabAllegatiObbligatori.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDatiGenerali,
            this.tabQuadroC,
            this.tabQuadroD,
            this.tabQuadroE,
            this.tabQuadroF,
            this.tabQuadroG,
            this.tabQuadroH,
            this.tabAnnotazioni});
            // 
            // tabDatiGenerali
            // 
            this.tabDatiGenerali.Controls.Add(this.ctrlSez1QuadroB);
            this.tabDatiGenerali.Name = "tabDatiGenerali";
            this.tabDatiGenerali.Size = new System.Drawing.Size(906, 543);
            this.tabDatiGenerali.Text = "Sezione 1 - Quadro B ";
            // 
            // ctrlSez1QuadroB
            // 
            this.ctrlSez1QuadroB.AutoScroll = true;
            this.ctrlSez1QuadroB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSez1QuadroB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSez1QuadroB.HeaderVisible = false;
            this.ctrlSez1QuadroB.Location = new System.Drawing.Point(0, 0);
            this.ctrlSez1QuadroB.Name = "ctrlSez1QuadroB";
            this.ctrlSez1QuadroB.ReadOnly = false;
            this.ctrlSez1QuadroB.Size = new System.Drawing.Size(906, 543);
            this.ctrlSez1QuadroB.TabIndex = 0;
            this.ctrlSez1QuadroB.Titolo = "Empty";
            // 
            // tabQuadroC
            // 
            this.tabQuadroC.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabQuadroC.Appearance.PageClient.Options.UseBackColor = true;
            this.tabQuadroC.Controls.Add(this.ctrlSez2QuadroC);
            this.tabQuadroC.Name = "tabQuadroC";
            this.tabQuadroC.Size = new System.Drawing.Size(906, 543);
            this.tabQuadroC.Text = "Sezione 1 - Quadro C";
            // 
            // ctrlSez2QuadroC
            // 
            this.ctrlSez2QuadroC.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlSez2QuadroC.Appearance.Options.UseFont = true;
            this.ctrlSez2QuadroC.AutoScroll = true;
            this.ctrlSez2QuadroC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSez2QuadroC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSez2QuadroC.HeaderVisible = false;
            this.ctrlSez2QuadroC.Location = new System.Drawing.Point(0, 0);
            this.ctrlSez2QuadroC.Name = "ctrlSez2QuadroC";
            this.ctrlSez2QuadroC.ReadOnly = false;
            this.ctrlSez2QuadroC.Size = new System.Drawing.Size(906, 543);
            this.ctrlSez2QuadroC.TabIndex = 0;
            this.ctrlSez2QuadroC.Titolo = "Allegato";
            // 
            // tabQuadroD
            // 
            this.tabQuadroD.Controls.Add(this.ctrlSez2QuadroD);
            this.tabQuadroD.Name = "tabQuadroD";
            this.tabQuadroD.Size = new System.Drawing.Size(906, 543);
            this.tabQuadroD.Text = "Sezione 2  - Quadro D ";
            // 
            // ctrlSez2QuadroD
            // 
            this.ctrlSez2QuadroD.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlSez2QuadroD.Appearance.Options.UseFont = true;
            this.ctrlSez2QuadroD.AutoScroll = true;
            this.ctrlSez2QuadroD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSez2QuadroD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSez2QuadroD.HeaderVisible = false;
            this.ctrlSez2QuadroD.Location = new System.Drawing.Point(0, 0);
            this.ctrlSez2QuadroD.Name = "ctrlSez2QuadroD";
            this.ctrlSez2QuadroD.ReadOnly = false;
            this.ctrlSez2QuadroD.Size = new System.Drawing.Size(906, 543);
            this.ctrlSez2QuadroD.TabIndex = 0;
            this.ctrlSez2QuadroD.Titolo = "Empty";
            // 
            // tabQuadroE
            // 
            this.tabQuadroE.Controls.Add(this.ctrlSez3QuadroE);
            this.tabQuadroE.Name = "tabQuadroE";
            this.tabQuadroE.Size = new System.Drawing.Size(906, 543);
            this.tabQuadroE.Text = "Sezione 3 - Quadro E";
            // 
            // ctrlSez3QuadroE
            // 
            this.ctrlSez3QuadroE.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlSez3QuadroE.Appearance.Options.UseFont = true;
            this.ctrlSez3QuadroE.AutoScroll = true;
            this.ctrlSez3QuadroE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSez3QuadroE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSez3QuadroE.HeaderVisible = false;
            this.ctrlSez3QuadroE.Location = new System.Drawing.Point(0, 0);
            this.ctrlSez3QuadroE.Name = "ctrlSez3QuadroE";
            this.ctrlSez3QuadroE.ReadOnly = false;
            this.ctrlSez3QuadroE.Size = new System.Drawing.Size(906, 543);
            this.ctrlSez3QuadroE.TabIndex = 0;
            this.ctrlSez3QuadroE.Titolo = "Empty";
            // 
            // tabQuadroF
            // 
            this.tabQuadroF.Controls.Add(this.ctrlSez3QuadroF);
            this.tabQuadroF.Name = "tabQuadroF";
            this.tabQuadroF.Size = new System.Drawing.Size(906, 543);
            this.tabQuadroF.Text = "Sezione 3 - Quadro F";
            // 
            // ctrlSez3QuadroF
            // 
            this.ctrlSez3QuadroF.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlSez3QuadroF.Appearance.Options.UseFont = true;
            this.ctrlSez3QuadroF.AutoScroll = true;
            this.ctrlSez3QuadroF.AutoScrollMinSize = new System.Drawing.Size(804, 486);
            this.ctrlSez3QuadroF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSez3QuadroF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSez3QuadroF.HeaderVisible = false;
            this.ctrlSez3QuadroF.Location = new System.Drawing.Point(0, 0);
            this.ctrlSez3QuadroF.Name = "ctrlSez3QuadroF";
            this.ctrlSez3QuadroF.ReadOnly = false;
            this.ctrlSez3QuadroF.Size = new System.Drawing.Size(906, 543);
            this.ctrlSez3QuadroF.TabIndex = 0;
            this.ctrlSez3QuadroF.Titolo = "Empty";
            // 
            // tabQuadroG
            // 
            this.tabQuadroG.Controls.Add(this.ctrlSez3QuadroG);
            this.tabQuadroG.Name = "tabQuadroG";
            this.tabQuadroG.Size = new System.Drawing.Size(906, 543);
            this.tabQuadroG.Text = "Sezione 3 - Quadro G";
            // 
            // ctrlSez3QuadroG
            // 
            this.ctrlSez3QuadroG.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlSez3QuadroG.Appearance.Options.UseFont = true;
            this.ctrlSez3QuadroG.AutoScroll = true;
            this.ctrlSez3QuadroG.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSez3QuadroG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSez3QuadroG.HeaderVisible = false;
            this.ctrlSez3QuadroG.Location = new System.Drawing.Point(0, 0);
            this.ctrlSez3QuadroG.Name = "ctrlSez3QuadroG";
            this.ctrlSez3QuadroG.ReadOnly = false;
            this.ctrlSez3QuadroG.Size = new System.Drawing.Size(906, 543);
            this.ctrlSez3QuadroG.TabIndex = 0;
            this.ctrlSez3QuadroG.Titolo = "Empty";
            // 
            // tabQuadroH
            // 
            this.tabQuadroH.Controls.Add(this.ctrlSez4QuadroH);
            this.tabQuadroH.Name = "tabQuadroH";
            this.tabQuadroH.Size = new System.Drawing.Size(906, 543);
            this.tabQuadroH.Text = "Sezione 4 - Quadro H";
            // 
            // ctrlSez4QuadroH
            // 
            this.ctrlSez4QuadroH.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlSez4QuadroH.Appearance.Options.UseFont = true;
            this.ctrlSez4QuadroH.AutoScroll = true;
            this.ctrlSez4QuadroH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSez4QuadroH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSez4QuadroH.HeaderVisible = false;
            this.ctrlSez4QuadroH.Location = new System.Drawing.Point(0, 0);
            this.ctrlSez4QuadroH.Name = "ctrlSez4QuadroH";
            this.ctrlSez4QuadroH.ReadOnly = false;
            this.ctrlSez4QuadroH.Size = new System.Drawing.Size(906, 543);
            this.ctrlSez4QuadroH.TabIndex = 0;
            this.ctrlSez4QuadroH.Titolo = "Empty";
            // 
            // tabAnnotazioni
            // 
            this.tabAnnotazioni.Controls.Add(this.panelControlEx1);
            this.tabAnnotazioni.Controls.Add(this.pnlControlEx);
            this.tabAnnotazioni.Name = "tabAnnotazioni";
            this.tabAnnotazioni.Size = new System.Drawing.Size(906, 543);
            this.tabAnnotazioni.Text = "Annotazioni";
            // 
            // panelControlEx1
            // 
            this.panelControlEx1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx1.Controls.Add(this.labelControl1);
            this.panelControlEx1.Controls.Add(this.cmbTipoImpiantoPerPunto17);
            this.panelControlEx1.Controls.Add(this.ctrlDatoRelazioneTipologicaDescrittivaPunto17);
            this.panelControlEx1.Location = new System.Drawing.Point(24, 168);
            this.panelControlEx1.Name = "panelControlEx1";
            this.panelControlEx1.PanelLineStyleController = null;
            this.panelControlEx1.Size = new System.Drawing.Size(776, 165);
            this.panelControlEx1.TabIndex = 44;
            this.panelControlEx1.Title = "Dati per relazione tipologica descrittiva";
            this.panelControlEx1.TitleStyleController = null;
            this.panelControlEx1.UseDefaultStyle = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(72, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(112, 20);
            this.labelControl1.StyleController = this.styleControllerLabelCampo;
            this.labelControl1.TabIndex = 100;
            this.labelControl1.Text = "Tipo impianto";
            // 
            // cmbTipoImpiantoPerPunto17
            // 
            this.cmbTipoImpiantoPerPunto17.Location = new System.Drawing.Point(192, 32);
            this.cmbTipoImpiantoPerPunto17.Name = "cmbTipoImpiantoPerPunto17";
            this.cmbTipoImpiantoPerPunto17.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoImpiantoPerPunto17.Properties.DropDownRows = 2;
            this.cmbTipoImpiantoPerPunto17.Properties.Items.AddRange(new object[] {
            "Altro",
            "Domestico"});
            this.cmbTipoImpiantoPerPunto17.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipoImpiantoPerPunto17.Size = new System.Drawing.Size(240, 20);
            this.cmbTipoImpiantoPerPunto17.TabIndex = 99;
            this.cmbTipoImpiantoPerPunto17.ToolTip = "Specifica se si tratta di impianto domestico o di altro tipo (per la compilazione automatica del punto 17)";
            this.cmbTipoImpiantoPerPunto17.SelectedIndexChanged += new System.EventHandler(this.cmbTipoImpiantoPerPunto17_SelectedIndexChanged);
            // 
            // ctrlDatoRelazioneTipologicaDescrittivaPunto17
            // 
            this.ctrlDatoRelazioneTipologicaDescrittivaPunto17.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlDatoRelazioneTipologicaDescrittivaPunto17.Appearance.Options.UseFont = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaPunto17.AutoScroll = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaPunto17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDatoRelazioneTipologicaDescrittivaPunto17.HeaderVisible = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaPunto17.Location = new System.Drawing.Point(32, 56);
            this.ctrlDatoRelazioneTipologicaDescrittivaPunto17.Name = "ctrlDatoRelazioneTipologicaDescrittivaPunto17";
            this.ctrlDatoRelazioneTipologicaDescrittivaPunto17.PanelRiferimentoVisible = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaPunto17.ReadOnly = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaPunto17.Size = new System.Drawing.Size(759, 96);
            this.ctrlDatoRelazioneTipologicaDescrittivaPunto17.TabIndex = 25;
            this.ctrlDatoRelazioneTipologicaDescrittivaPunto17.Titolo = "Empty";
            // 
            // pnlControlEx
            // 
            this.pnlControlEx.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlControlEx.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlControlEx.Controls.Add(this.dEChiusuraLavori);
            this.pnlControlEx.Controls.Add(this.lbLDataChiusuraLavori);
            this.pnlControlEx.Controls.Add(this.labelControl26);
            this.pnlControlEx.Controls.Add(this.memoAnnotazioniCIG);
            this.pnlControlEx.Location = new System.Drawing.Point(24, 16);
            this.pnlControlEx.Name = "pnlControlEx";
            this.pnlControlEx.PanelLineStyleController = null;
            this.pnlControlEx.Size = new System.Drawing.Size(776, 144);
            this.pnlControlEx.TabIndex = 4;
            this.pnlControlEx.Title = "Altri dati";
            this.pnlControlEx.TitleStyleController = null;
            this.pnlControlEx.UseDefaultStyle = true;
            // 
            // dEChiusuraLavori
            // 
            this.dEChiusuraLavori.EditValue = null;
            this.dEChiusuraLavori.Location = new System.Drawing.Point(192, 32);
            this.dEChiusuraLavori.Name = "dEChiusuraLavori";
            this.dEChiusuraLavori.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dEChiusuraLavori.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dEChiusuraLavori.Size = new System.Drawing.Size(100, 20);
            this.dEChiusuraLavori.TabIndex = 1;
            this.dEChiusuraLavori.ToolTip = "Data di chiusura dei lavori";
            this.dEChiusuraLavori.EditValueChanged += new System.EventHandler(this.DataChiusuraLavori_EditValueChanged);
            // 
            // lbLDataChiusuraLavori
            // 
            this.lbLDataChiusuraLavori.Appearance.Options.UseTextOptions = true;
            this.lbLDataChiusuraLavori.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbLDataChiusuraLavori.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbLDataChiusuraLavori.Location = new System.Drawing.Point(40, 32);
            this.lbLDataChiusuraLavori.Name = "lbLDataChiusuraLavori";
            this.lbLDataChiusuraLavori.Size = new System.Drawing.Size(144, 20);
            this.lbLDataChiusuraLavori.TabIndex = 0;
            this.lbLDataChiusuraLavori.Text = "Data chiusura lavori";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Options.UseTextOptions = true;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.Location = new System.Drawing.Point(72, 56);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(112, 20);
            this.labelControl26.StyleController = this.styleControllerLabelCampo;
            this.labelControl26.TabIndex = 2;
            this.labelControl26.Text = "Annotazioni CIG";
            // 
            // memoAnnotazioniCIG
            // 
            this.memoAnnotazioniCIG.Location = new System.Drawing.Point(192, 56);
            this.memoAnnotazioniCIG.Name = "memoAnnotazioniCIG";
            this.memoAnnotazioniCIG.Size = new System.Drawing.Size(540, 80);
            this.memoAnnotazioniCIG.TabIndex = 3;
            this.memoAnnotazioniCIG.ToolTip = "Annotazioni CIG";
            this.memoAnnotazioniCIG.EditValueChanged += new System.EventHandler(this.MemoAnnotazioniCIG_EditValueChanged);
            // 
            // ctrlIntestazionePagina1
            // 
            this.ctrlIntestazionePagina1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlIntestazionePagina1.Location = new System.Drawing.Point(0, 0);
            this.ctrlIntestazionePagina1.Name = "ctrlIntestazionePagina1";
            this.ctrlIntestazionePagina1.RtfSource = null;
            this.ctrlIntestazionePagina1.Size = new System.Drawing.Size(912, 27);
            this.ctrlIntestazionePagina1.TabIndex = 1;
            this.ctrlIntestazionePagina1.Titolo = "Allegati tecnici obbligatori gas";
            // 
            // CtrlDatiAllegatiCIG
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.ctrlIntestazionePagina1);
            this.HeaderVisible = false;
            this.Name = "CtrlDatiAllegatiCIG";
            this.Size = new System.Drawing.Size(912, 598);
            this.Titolo = "Allegati tecnici obbligatori gas";
            this.Controls.SetChildIndex(this.ctrlIntestazionePagina1, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerIntestazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelDescrizione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelRosa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBoldGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelCampo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAllegatiObbligatori)).EndInit();
            this.tabAllegatiObbligatori.ResumeLayout(false);
            this.tabDatiGenerali.ResumeLayout(false);
            this.tabQuadroC.ResumeLayout(false);
            this.tabQuadroD.ResumeLayout(false);
            this.tabQuadroE.ResumeLayout(false);
            this.tabQuadroF.ResumeLayout(false);
            this.tabQuadroG.ResumeLayout(false);
            this.tabQuadroH.ResumeLayout(false);
            this.tabAnnotazioni.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
            this.panelControlEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoImpiantoPerPunto17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlControlEx)).EndInit();
            this.pnlControlEx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dEChiusuraLavori.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dEChiusuraLavori.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoAnnotazioniCIG.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }

}
