/*
 * A DevExpress user control that shows and edits one DatiAllegatiAEEG attachment-data object for a
 * gas-installation certificate. SetData chooses what to do from the runtime type of its argument:
 * a document manager, a certificate or the attachment data. Passing the attachment data calls
 * LoadData at once, and LoadData also reads the certificate, so the certificate has to be passed
 * first, with HelpRTF set before that. LoadData fills the editors and refreshes the total thermal
 * power from the certificate's practice data. After that, the handlers wired by SetEvents and
 * InitializeComponent copy each edit back into the same object and set documentoGiaCaricato.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Praticus.Common;
using System.Windows.Forms;
using Praticus.Common.DataElements;
using TitledPanel = App.Panels.TitledPanel;

namespace Praticus.UserControls.Termoidraulico
{
    public class CtrlDatiAllegatiAEEG : CtrlBasePraticus
    {
        /// <summary>
        /// Set to true by every edit handler and reset to false at the end of each LoadData, so it
        /// is true only if a field changed after the last load; this class never reads it.
        /// </summary>
        private bool documentoGiaCaricato;
        /// <summary>
        /// These controllers are created here, and InitializeComponent sets their appearances. Of
        /// them, propertyStyleControllerDefaultReadOnly is applied to the text and date editors,
        /// propertyStyleControllerLabelBold to the checkboxes and
        /// styleControllerEditReadOnlyAppearance to the labels.
        /// </summary>
        private DevExpress.XtraEditors.StyleController propertyStyleControllerDefaultReadOnly = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController propertyStyleControllerEditButtonRO = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController propertyStyleControllerGroupLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController propertyStyleControllerLabelBold = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController propertyStyleControllerLabelNormal = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEditReadOnlyAppearance = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelReadOnlyAppearance = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerRequiredDataAppearance = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTextBlueAppearance = new DevExpress.XtraEditors.StyleController();
        #region Dichiarazioni varie
        private LabelControl labelControl10;
        private TitledPanel pnlControlAllegatiH40eI40;
        private TextEdit txtRagioneSocialeVenditore;
        private LabelControl labelControl12;
        private DateEdit dataInvioDistributore;
        private TextEdit txtRecapitoDistributore;
        private LabelControl lblRecapitoDistributore;
        private TextEdit txtCodiceVenditore;
        private LabelControl lblCodiceAssegnatoVenditore;
        private LabelControl labelControl11;
        private DateEdit dataModelloI40;
        private LabelControl labelControl17;
        private CheckEdit chkImpiantoRealizzatoDaAltraDitta;
        private TextEdit txtNormativaImpiantoGAS;
        private LabelControl lblNormativaGas;
        private CheckEdit chkAllegatoRapportoTecnicoCIG;
        private CheckEdit chkAllegataDichiarazioneProgettistaAntincendio;
        private LabelControl labelControl24;
        private LabelControl labelControl23;
        private TextEdit txtNormativaProvaTenutaImpiantoGas;
        private LabelControl labelControl6;
        protected Praticus.Common.Termoidraulico.TabelleGas.DatiAllegatiCIG datiAllegatiCIG = null;
        /// <summary>
        /// The target of every edit handler and the source for LoadData; it stays null until
        /// SetData receives a DatiAllegatiAEEG, and each handler dereferences it without checking.
        /// </summary>
        protected Praticus.Common.Termoidraulico.TabelleGas.DatiAllegatiAEEG datiAllegatiAEEG = null;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkDichConfPresenti;
        /// <summary>
        /// Page header docked at the top; its RtfSource is filled from HelpRTF when the certificate
        /// arrives.
        /// </summary>
        private GarvaTro.CtrlIntestazionePagina ctrlIntestazionePagina1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chkSchemaImpiantoRealizzato;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Costruttore
        /// <summary>
        /// Enables the compile-guide button in the page header and points the control at its help
        /// file.
        /// </summary>
        public CtrlDatiAllegatiAEEG()
        {
            // Must run first, because it creates ctrlIntestazionePagina1, which the next line
            // uses.
            InitializeComponent();

            ctrlIntestazionePagina1.ShowBtnGuidaCompilazione(true);
            HelpFile = Praticus.Resources.HelpFiles.DatiAllegatiCIGAEEG;
        }
        #endregion

        #region IControlRtfAssociation Members

        /// <summary>
        /// Read only when SetData receives the certificate; a value assigned after that does not
        /// reach the header.
        /// </summary>
        public string HelpRTF { get; set; }

        #endregion

        #region Metodi pubblici
        /// <summary>
        /// Funzione pubblica che passa il dato su cui si lavoro
        /// </summary>
        /// <param name="obj">Dato da gestire</param>
        public override void SetData(object obj)
        {
            if (obj is Praticus.Common.Termoidraulico.TabelleGas.DatiAllegatiAEEG)
            {
                datiAllegatiAEEG = obj as Praticus.Common.Termoidraulico.TabelleGas.DatiAllegatiAEEG;
                // LoadData reads certificazione, so by this point the certificate must already
                // have come through the third branch.
                LoadData();
            }
            else if (obj is Praticus.Biz.DocManager)
            {
                // po is assigned from docManager.Documento only here, so it refers to whatever
                // document the manager held at the moment of this call.
                docManager = obj as Praticus.Biz.DocManager;
                po = docManager.Documento;
            }
            else if (obj is Praticus.Common.Termoidraulico.CertificazioneImpiantoGAS)
            {
                // The header's help text is taken from HelpRTF at this point, so HelpRTF must be
                // assigned before the certificate is passed in.
                this.ctrlIntestazionePagina1.RtfSource = HelpRTF;
                certificazione = obj as Praticus.Common.Termoidraulico.CertificazioneImpiantoGAS;
            }
        }

        /// <summary>
        /// Funzione pubblica per eseguire il caricamento dei dati
        /// </summary>
        public override void LoadData()
        {
            // Handlers are detached while the editors are filled, so assigning values here neither
            // writes back into datiAllegatiAEEG nor sets documentoGiaCaricato.
            SetEvents(false);
            txtCodiceVenditore.Text = datiAllegatiAEEG.CodiceVenditore;
            txtRecapitoDistributore.Text = datiAllegatiAEEG.RecapitoDistributore;
            txtRagioneSocialeVenditore.Text = datiAllegatiAEEG.RagioneSocialeVenditore;
            // SetEvents(false) does not remove the CheckedChanged subscription that
            // InitializeComponent adds for this box. If the value differs from what the box
            // showed, its handler still runs here, writes the same value back and sets the flag
            // until the reset at the end.
            chkImpiantoRealizzatoDaAltraDitta.Checked = datiAllegatiAEEG.ImpiantoRealizzatoDaAltraDitta;
            // Dates are stored as strings written in "dd/MM/yyyy" format and parsed with the
            // current culture. If the text is empty or does not parse, the picker keeps whatever
            // value it already showed.
            if (DateTime.TryParse(datiAllegatiAEEG.DataInvioDistributore, out DateTime data))
                dataInvioDistributore.DateTime = data;
            // Reuses the variable declared by the first TryParse. Each call overwrites it, so the
            // outcome of the sending-date parse has no effect on this one.
            if (DateTime.TryParse(datiAllegatiAEEG.DataAllegatoI, out data))
                dataModelloI40.DateTime = data;
            // The section "Dati della pratica" must exist and hold a "Pot_term" input of type
            // InputDecimal; otherwise Find or the "as" cast yields null and the next line throws.
            var sezInput = certificazione.SezioniInput.Find(its=>its.NomeSezione=="Dati della pratica").FindInput("Pot_term") as InputDecimal;
            // GetDataElement is called again inside the block to read the value.
            if (sezInput.GetDataElement() != null)
            { 
                // The total thermal power is copied from the practice data on every load, so a
                // value already in datiAllegatiAEEG is replaced by the current decimal input. If
                // that input holds no data element, the stored value is left unchanged.
                var pot = Convert.ToDouble(((DatoDecimal)sezInput.GetDataElement()).Valore);
                // The value comes from casting the element to DatoDecimal, which throws if it is
                // of another type, and converting Valore to double. No editor on this page shows
                // PortataTermicaComplessiva; it is only kept in step with the practice data.
                datiAllegatiAEEG.PortataTermicaComplessiva = pot;
            }
            
            chkAllegataDichiarazioneProgettistaAntincendio.Checked = datiAllegatiAEEG.DichiarazioneProgettistaAntincendioAllegato;
            chkAllegatoRapportoTecnicoCIG.Checked = datiAllegatiAEEG.RapportoTecnicoCIGAllegato;
            txtNormativaImpiantoGAS.Text = datiAllegatiAEEG.NormativaProgettoGAS;
            txtNormativaProvaTenutaImpiantoGas.Text = datiAllegatiAEEG.NormativaProvaTenutaGas;
            chkDichConfPresenti.Checked = datiAllegatiAEEG.PresentiPrecDichConform;
            chkSchemaImpiantoRealizzato.Checked = datiAllegatiAEEG.SchemaImpiantoRealizzato;

            // From here on, every user edit writes into datiAllegatiAEEG.
            SetEvents(true);
            // Cleared only after the handlers are reattached, so a freshly loaded panel counts as
            // unmodified until the user edits a field.
            documentoGiaCaricato = false;
        }
        #endregion

        #region Eventi di user control
        /// <summary>
        /// Every += has a matching -= on the same handler method. Removal works with a new delegate
        /// instance because delegates compare equal by target and method.
        /// </summary>
        protected override void SetEvents(bool enablesAll)
        {
            // Calling with true twice without a false in between would subscribe every handler
            // twice, so calls are expected to alternate, as LoadData does.
            if (enablesAll)
            {
                dataModelloI40.EditValueChanged += new EventHandler(DataModelloI40_EditValueChanged);
                txtCodiceVenditore.EditValueChanged += new EventHandler(TxtCodiceVenditore_EditValueChanged);
                txtRagioneSocialeVenditore.EditValueChanged += new EventHandler(TxtRagioneSocialeVenditore_EditValueChanged);
                txtRecapitoDistributore.EditValueChanged += new EventHandler(TxtRecapitoDistributore_EditValueChanged);
                // This checkbox, chkAllegatoRapportoTecnicoCIG,
                // chkAllegataDichiarazioneProgettistaAntincendio and chkSchemaImpiantoRealizzato
                // already have this handler from InitializeComponent. After this branch each has
                // two subscriptions, and one toggle assigns the same value twice.
                chkImpiantoRealizzatoDaAltraDitta.CheckedChanged += new EventHandler(ChkImpiantoRealizzatoDaAltraDitta_CheckedChanged);
                dataInvioDistributore.EditValueChanged += new EventHandler(DataInvioDistributore_EditValueChanged);
                chkAllegatoRapportoTecnicoCIG.CheckedChanged += new EventHandler(ChkAllegatoRapportoTecnicoCIG_CheckedChanged);
                chkAllegataDichiarazioneProgettistaAntincendio.CheckedChanged += new EventHandler(ChkAllegataDichiarazioneProgettistaAntincendio_CheckedChanged);
                txtNormativaImpiantoGAS.EditValueChanged += new EventHandler(TxtNormativaImpiantoGAS_EditValueChanged);
                txtNormativaProvaTenutaImpiantoGas.EditValueChanged += new EventHandler(TxtNormativaProvaTenutaImpiantoGas_EditValueChanged);
                chkSchemaImpiantoRealizzato.CheckedChanged += new EventHandler(chkSchemaImpiantoRealizzato_CheckedChanged);
            }
            else
            {
                // Each removal drops one subscription only. On the four checkboxes also wired by
                // the designer, one subscription survives, so their handlers keep running while
                // LoadData fills them.
                dataModelloI40.EditValueChanged -= new EventHandler(DataModelloI40_EditValueChanged);
                txtCodiceVenditore.EditValueChanged -= new EventHandler(TxtCodiceVenditore_EditValueChanged);
                txtRagioneSocialeVenditore.EditValueChanged -= new EventHandler(TxtRagioneSocialeVenditore_EditValueChanged);
                txtRecapitoDistributore.EditValueChanged -= new EventHandler(TxtRecapitoDistributore_EditValueChanged);
                chkImpiantoRealizzatoDaAltraDitta.CheckedChanged -= new EventHandler(ChkImpiantoRealizzatoDaAltraDitta_CheckedChanged);
                dataInvioDistributore.EditValueChanged -= new EventHandler(DataInvioDistributore_EditValueChanged);
                chkAllegatoRapportoTecnicoCIG.CheckedChanged -= new EventHandler(ChkAllegatoRapportoTecnicoCIG_CheckedChanged);
                chkAllegataDichiarazioneProgettistaAntincendio.CheckedChanged -= new EventHandler(ChkAllegataDichiarazioneProgettistaAntincendio_CheckedChanged);
                txtNormativaImpiantoGAS.EditValueChanged -= new EventHandler(TxtNormativaImpiantoGAS_EditValueChanged);
                txtNormativaProvaTenutaImpiantoGas.EditValueChanged -= new EventHandler(TxtNormativaProvaTenutaImpiantoGas_EditValueChanged);
                chkSchemaImpiantoRealizzato.CheckedChanged -= new EventHandler(chkSchemaImpiantoRealizzato_CheckedChanged);
            }

        }

        /// <summary>
        /// Each edit handler writes the editor's current value straight into datiAllegatiAEEG and
        /// marks the document as modified through documentoGiaCaricato.
        /// </summary>
        private void TxtNormativaProvaTenutaImpiantoGas_EditValueChanged(object sender, EventArgs e)
        {
            datiAllegatiAEEG.NormativaProvaTenutaGas = txtNormativaProvaTenutaImpiantoGas.Text;
            documentoGiaCaricato = true;
        }

        /// <summary>
        /// Text is stored as typed, with no trimming or validation; an emptied editor stores
        /// whatever Text returns for it.
        /// </summary>
        private void TxtNormativaImpiantoGAS_EditValueChanged(object sender, EventArgs e)
        {
            datiAllegatiAEEG.NormativaProgettoGAS = txtNormativaImpiantoGAS.Text;
            documentoGiaCaricato = true;
        }

        private void ChkAllegataDichiarazioneProgettistaAntincendio_CheckedChanged(object sender, EventArgs e)
        {
            datiAllegatiAEEG.DichiarazioneProgettistaAntincendioAllegato = chkAllegataDichiarazioneProgettistaAntincendio.Checked;
            documentoGiaCaricato = true;
        }

        private void ChkAllegatoRapportoTecnicoCIG_CheckedChanged(object sender, EventArgs e)
        {
            datiAllegatiAEEG.RapportoTecnicoCIGAllegato = chkAllegatoRapportoTecnicoCIG.Checked;
            documentoGiaCaricato = true;
        }

        private void DataInvioDistributore_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared picker is saved as an empty string, not a default date, so LoadData's
            // TryParse later fails and leaves the editor as it is. For example, a chosen date of
            // the 5th of March is written as "05/03/" followed by the four-digit year.
            if (dataInvioDistributore.EditValue != null)
                datiAllegatiAEEG.DataInvioDistributore = dataInvioDistributore.DateTime.ToString("dd/MM/yyyy");
            else
                datiAllegatiAEEG.DataInvioDistributore = string.Empty;

            // Set on both branches, so clearing the date also counts as a modification.
            documentoGiaCaricato = true;
        }

        private void ChkImpiantoRealizzatoDaAltraDitta_CheckedChanged(object sender, EventArgs e)
        {
            datiAllegatiAEEG.ImpiantoRealizzatoDaAltraDitta = chkImpiantoRealizzatoDaAltraDitta.Checked;
            documentoGiaCaricato = true;
        }

        private void TxtRecapitoDistributore_EditValueChanged(object sender, EventArgs e)
        {
            datiAllegatiAEEG.RecapitoDistributore = txtRecapitoDistributore.Text;
            documentoGiaCaricato = true;
        }

        private void TxtRagioneSocialeVenditore_EditValueChanged(object sender, EventArgs e)
        {
            datiAllegatiAEEG.RagioneSocialeVenditore = txtRagioneSocialeVenditore.Text;
            documentoGiaCaricato = true;
        }

        private void TxtCodiceVenditore_EditValueChanged(object sender, EventArgs e)
        {
            datiAllegatiAEEG.CodiceVenditore = txtCodiceVenditore.Text;
            documentoGiaCaricato = true;
        }

        private void DataModelloI40_EditValueChanged(object sender, EventArgs e)
        {
            // Same rule as the sending date: a null EditValue becomes an empty string, and any
            // other value is saved in "dd/MM/yyyy" form.
            if (dataModelloI40.EditValue != null)
            {
                // In a .NET custom format the slash is the culture's date separator, so the stored
                // text uses the current culture's separator. The current-culture TryParse in
                // LoadData reads it back under that same culture.
                datiAllegatiAEEG.DataAllegatoI = dataModelloI40.DateTime.ToString("dd/MM/yyyy");
            }
            else
            {
                datiAllegatiAEEG.DataAllegatoI = string.Empty;
            }
            documentoGiaCaricato = true;
        }



        /// <summary>
        /// This handler is wired only in InitializeComponent, not in SetEvents, so it stays
        /// attached while LoadData fills the editors. Setting the checkbox during a load therefore
        /// writes back the same value and sets documentoGiaCaricato, which LoadData then clears at
        /// its end.
        /// </summary>
        private void chkDichConfPresenti_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the box after LoadData updates PresentiPrecDichConform once, because
            // SetEvents never subscribes this handler.
            datiAllegatiAEEG.PresentiPrecDichConform = chkDichConfPresenti.Checked;
            documentoGiaCaricato = true;
        }

        private void chkSchemaImpiantoRealizzato_CheckedChanged(object sender, EventArgs e)
        {
            // This handler has two subscriptions once SetEvents(true) has run, so one toggle sets
            // SchemaImpiantoRealizzato twice with the same value.
            datiAllegatiAEEG.SchemaImpiantoRealizzato = chkSchemaImpiantoRealizzato.Checked;
            documentoGiaCaricato = true;
        }
        #endregion

        #region Base Dispose
        /// <summary>
        /// Releases the components created by the designer before the base class disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created at the start of InitializeComponent and passed to the titled
            // panel's constructor, so it is null only if initialization never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called on both the disposing and the finalizer path, so the base class can release
            // its own resources in either case.
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Lays out the header docked at the top and pnlCenter holding the titled panel with all
        /// editors. It also configures pnlMain, ctrlHeader1 and styleController1, which this class
        /// inherits, and hides the inherited header through HeaderVisible. The CheckedChanged
        /// handlers of the five checkboxes are wired here, separately from SetEvents.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.dataModelloI40 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.pnlControlAllegatiH40eI40 = new TitledPanel(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkSchemaImpiantoRealizzato = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkDichConfPresenti = new DevExpress.XtraEditors.CheckEdit();
            this.txtNormativaProvaTenutaImpiantoGas = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.chkAllegatoRapportoTecnicoCIG = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllegataDichiarazioneProgettistaAntincendio = new DevExpress.XtraEditors.CheckEdit();
            this.txtNormativaImpiantoGAS = new DevExpress.XtraEditors.TextEdit();
            this.lblNormativaGas = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.chkImpiantoRealizzatoDaAltraDitta = new DevExpress.XtraEditors.CheckEdit();
            this.txtCodiceVenditore = new DevExpress.XtraEditors.TextEdit();
            this.lblCodiceAssegnatoVenditore = new DevExpress.XtraEditors.LabelControl();
            this.txtRagioneSocialeVenditore = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.dataInvioDistributore = new DevExpress.XtraEditors.DateEdit();
            this.txtRecapitoDistributore = new DevExpress.XtraEditors.TextEdit();
            this.lblRecapitoDistributore = new DevExpress.XtraEditors.LabelControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.ctrlIntestazionePagina1 = new GarvaTro.CtrlIntestazionePagina();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyStyleControllerLabelNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyStyleControllerLabelBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyStyleControllerEditButtonRO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyStyleControllerGroupLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyStyleControllerDefaultReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTextBlueAppearance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelReadOnlyAppearance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditReadOnlyAppearance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRequiredDataAppearance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataModelloI40.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataModelloI40.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlControlAllegatiH40eI40)).BeginInit();
            this.pnlControlAllegatiH40eI40.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSchemaImpiantoRealizzato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDichConfPresenti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNormativaProvaTenutaImpiantoGas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllegatoRapportoTecnicoCIG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllegataDichiarazioneProgettistaAntincendio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNormativaImpiantoGAS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImpiantoRealizzatoDaAltraDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceVenditore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRagioneSocialeVenditore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataInvioDistributore.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataInvioDistributore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecapitoDistributore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlCenter);
            this.pnlMain.Controls.Add(this.ctrlIntestazionePagina1);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(794, 520);
            this.pnlMain.TabIndex = 0;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Titolo = "Allegati AEEG";
            // 
            // styleController1
            // 
            this.styleController1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleController1.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleController1.Appearance.Options.UseBackColor = true;
            this.styleController1.Appearance.Options.UseForeColor = true;
            // 
            // propertyStyleControllerLabelNormal
            // 
            this.propertyStyleControllerLabelNormal.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.propertyStyleControllerLabelNormal.Appearance.Options.UseFont = true;
            this.propertyStyleControllerLabelNormal.Appearance.Options.UseForeColor = true;
            // 
            // propertyStyleControllerLabelBold
            // 
            this.propertyStyleControllerLabelBold.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.propertyStyleControllerLabelBold.Appearance.Options.UseForeColor = true;
            // 
            // propertyStyleControllerEditButtonRO
            // 
            this.propertyStyleControllerEditButtonRO.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.propertyStyleControllerEditButtonRO.Appearance.Options.UseFont = true;
            this.propertyStyleControllerEditButtonRO.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.propertyStyleControllerEditButtonRO.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.propertyStyleControllerEditButtonRO.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.propertyStyleControllerEditButtonRO.AppearanceDisabled.Options.UseBackColor = true;
            this.propertyStyleControllerEditButtonRO.AppearanceDisabled.Options.UseFont = true;
            this.propertyStyleControllerEditButtonRO.AppearanceDisabled.Options.UseForeColor = true;
            this.propertyStyleControllerEditButtonRO.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.propertyStyleControllerEditButtonRO.AppearanceDropDown.Options.UseFont = true;
            this.propertyStyleControllerEditButtonRO.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.propertyStyleControllerEditButtonRO.AppearanceDropDownHeader.Options.UseFont = true;
            this.propertyStyleControllerEditButtonRO.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.propertyStyleControllerEditButtonRO.AppearanceFocused.Options.UseFont = true;
            this.propertyStyleControllerEditButtonRO.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.propertyStyleControllerEditButtonRO.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.propertyStyleControllerEditButtonRO.AppearanceReadOnly.Options.UseBackColor = true;
            this.propertyStyleControllerEditButtonRO.AppearanceReadOnly.Options.UseFont = true;
            // 
            // propertyStyleControllerGroupLabel
            // 
            this.propertyStyleControllerGroupLabel.Appearance.BackColor = System.Drawing.Color.White;
            this.propertyStyleControllerGroupLabel.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.propertyStyleControllerGroupLabel.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.propertyStyleControllerGroupLabel.Appearance.Options.UseBackColor = true;
            this.propertyStyleControllerGroupLabel.Appearance.Options.UseFont = true;
            this.propertyStyleControllerGroupLabel.Appearance.Options.UseForeColor = true;
            this.propertyStyleControllerGroupLabel.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.propertyStyleControllerGroupLabel.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.propertyStyleControllerGroupLabel.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.propertyStyleControllerGroupLabel.AppearanceDisabled.Options.UseBackColor = true;
            this.propertyStyleControllerGroupLabel.AppearanceDisabled.Options.UseFont = true;
            this.propertyStyleControllerGroupLabel.AppearanceDisabled.Options.UseForeColor = true;
            this.propertyStyleControllerGroupLabel.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.propertyStyleControllerGroupLabel.AppearanceDropDown.Options.UseFont = true;
            this.propertyStyleControllerGroupLabel.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.propertyStyleControllerGroupLabel.AppearanceDropDownHeader.Options.UseFont = true;
            this.propertyStyleControllerGroupLabel.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.propertyStyleControllerGroupLabel.AppearanceFocused.Options.UseFont = true;
            this.propertyStyleControllerGroupLabel.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.propertyStyleControllerGroupLabel.AppearanceReadOnly.Options.UseFont = true;
            // 
            // propertyStyleControllerDefaultReadOnly
            // 
            this.propertyStyleControllerDefaultReadOnly.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.propertyStyleControllerDefaultReadOnly.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.propertyStyleControllerDefaultReadOnly.AppearanceDisabled.Options.UseBackColor = true;
            this.propertyStyleControllerDefaultReadOnly.AppearanceDisabled.Options.UseForeColor = true;
            this.propertyStyleControllerDefaultReadOnly.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.propertyStyleControllerDefaultReadOnly.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerTextBlueAppearance
            // 
            this.styleControllerTextBlueAppearance.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleControllerTextBlueAppearance.Appearance.Options.UseFont = true;
            this.styleControllerTextBlueAppearance.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabelReadOnlyAppearance
            // 
            this.styleControllerLabelReadOnlyAppearance.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelReadOnlyAppearance.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLabelReadOnlyAppearance.Appearance.Options.UseFont = true;
            this.styleControllerLabelReadOnlyAppearance.Appearance.Options.UseForeColor = true;
            this.styleControllerLabelReadOnlyAppearance.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelReadOnlyAppearance.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerLabelReadOnlyAppearance.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelReadOnlyAppearance.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerLabelReadOnlyAppearance.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelReadOnlyAppearance.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerLabelReadOnlyAppearance.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelReadOnlyAppearance.AppearanceFocused.Options.UseFont = true;
            this.styleControllerLabelReadOnlyAppearance.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelReadOnlyAppearance.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEditReadOnlyAppearance
            // 
            this.styleControllerEditReadOnlyAppearance.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerEditReadOnlyAppearance.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerRequiredDataAppearance
            // 
            this.styleControllerRequiredDataAppearance.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerRequiredDataAppearance.Appearance.Options.UseFont = true;
            this.styleControllerRequiredDataAppearance.Appearance.Options.UseForeColor = true;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl11.Location = new System.Drawing.Point(8, 124);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(144, 20);
            this.labelControl11.StyleController = this.styleControllerEditReadOnlyAppearance;
            this.labelControl11.TabIndex = 8;
            this.labelControl11.Text = "Data modello Allegato \"I\"";
            // 
            // dataModelloI40
            // 
            this.dataModelloI40.EditValue = null;
            this.dataModelloI40.Location = new System.Drawing.Point(160, 124);
            this.dataModelloI40.Name = "dataModelloI40";
            this.dataModelloI40.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataModelloI40.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataModelloI40.Size = new System.Drawing.Size(96, 20);
            this.dataModelloI40.StyleController = this.propertyStyleControllerDefaultReadOnly;
            this.dataModelloI40.TabIndex = 9;
            this.dataModelloI40.ToolTip = "Data modello allegato I";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl10.Location = new System.Drawing.Point(456, 52);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(152, 20);
            this.labelControl10.StyleController = this.styleControllerEditReadOnlyAppearance;
            this.labelControl10.TabIndex = 12;
            this.labelControl10.Text = "Data invio al distributore";
            // 
            // pnlControlAllegatiH40eI40
            // 
            this.pnlControlAllegatiH40eI40.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlControlAllegatiH40eI40.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlControlAllegatiH40eI40.Controls.Add(this.labelControl2);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.chkSchemaImpiantoRealizzato);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.labelControl1);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.chkDichConfPresenti);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.txtNormativaProvaTenutaImpiantoGas);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.labelControl6);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.labelControl24);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.labelControl23);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.chkAllegatoRapportoTecnicoCIG);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.chkAllegataDichiarazioneProgettistaAntincendio);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.labelControl11);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.txtNormativaImpiantoGAS);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.dataModelloI40);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.lblNormativaGas);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.labelControl17);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.chkImpiantoRealizzatoDaAltraDitta);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.txtCodiceVenditore);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.lblCodiceAssegnatoVenditore);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.txtRagioneSocialeVenditore);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.labelControl10);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.labelControl12);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.dataInvioDistributore);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.txtRecapitoDistributore);
            this.pnlControlAllegatiH40eI40.Controls.Add(this.lblRecapitoDistributore);
            this.pnlControlAllegatiH40eI40.Location = new System.Drawing.Point(8, 0);
            this.pnlControlAllegatiH40eI40.Name = "pnlControlAllegatiH40eI40";
            this.pnlControlAllegatiH40eI40.PanelLineStyleController = null;
            this.pnlControlAllegatiH40eI40.Size = new System.Drawing.Size(784, 200);
            this.pnlControlAllegatiH40eI40.TabIndex = 0;
            this.pnlControlAllegatiH40eI40.Title = "Allegati H/40 - I/40";
            this.pnlControlAllegatiH40eI40.TitleStyleController = null;
            this.pnlControlAllegatiH40eI40.UseDefaultStyle = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Location = new System.Drawing.Point(440, 124);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(168, 20);
            this.labelControl2.StyleController = this.styleControllerEditReadOnlyAppearance;
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "Schema dell\'impianto realizzato";
            // 
            // chkSchemaImpiantoRealizzato
            // 
            this.chkSchemaImpiantoRealizzato.Location = new System.Drawing.Point(608, 125);
            this.chkSchemaImpiantoRealizzato.Name = "chkSchemaImpiantoRealizzato";
            this.chkSchemaImpiantoRealizzato.Properties.Caption = "";
            this.chkSchemaImpiantoRealizzato.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSchemaImpiantoRealizzato.Size = new System.Drawing.Size(24, 19);
            this.chkSchemaImpiantoRealizzato.StyleController = this.propertyStyleControllerLabelBold;
            this.chkSchemaImpiantoRealizzato.TabIndex = 19;
            this.chkSchemaImpiantoRealizzato.ToolTip = "Schema dell\'imapinto realizzato";
            this.chkSchemaImpiantoRealizzato.CheckedChanged += new System.EventHandler(this.chkSchemaImpiantoRealizzato_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Location = new System.Drawing.Point(376, 100);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(232, 20);
            this.labelControl1.StyleController = this.styleControllerEditReadOnlyAppearance;
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "Presenti precedenti dichiarazioni di conformità";
            // 
            // chkDichConfPresenti
            // 
            this.chkDichConfPresenti.Location = new System.Drawing.Point(608, 101);
            this.chkDichConfPresenti.Name = "chkDichConfPresenti";
            this.chkDichConfPresenti.Properties.Caption = "";
            this.chkDichConfPresenti.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDichConfPresenti.Size = new System.Drawing.Size(24, 19);
            this.chkDichConfPresenti.StyleController = this.propertyStyleControllerLabelBold;
            this.chkDichConfPresenti.TabIndex = 17;
            this.chkDichConfPresenti.ToolTip = "Allegato rapporto tecnico (CIG)";
            this.chkDichConfPresenti.CheckedChanged += new System.EventHandler(this.chkDichConfPresenti_CheckedChanged);
            // 
            // txtNormativaProvaTenutaImpiantoGas
            // 
            this.txtNormativaProvaTenutaImpiantoGas.Location = new System.Drawing.Point(160, 100);
            this.txtNormativaProvaTenutaImpiantoGas.Name = "txtNormativaProvaTenutaImpiantoGas";
            this.txtNormativaProvaTenutaImpiantoGas.Properties.Mask.ShowPlaceHolders = false;
            this.txtNormativaProvaTenutaImpiantoGas.Size = new System.Drawing.Size(208, 20);
            this.txtNormativaProvaTenutaImpiantoGas.StyleController = this.propertyStyleControllerDefaultReadOnly;
            this.txtNormativaProvaTenutaImpiantoGas.TabIndex = 7;
            this.txtNormativaProvaTenutaImpiantoGas.ToolTip = "Normativa utilizzata per la prova di tenuta dell\'impianto";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl6.Location = new System.Drawing.Point(-16, 100);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(168, 20);
            this.labelControl6.StyleController = this.styleControllerEditReadOnlyAppearance;
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "Normativa prova tenuta";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl24.Location = new System.Drawing.Point(360, 172);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(248, 20);
            this.labelControl24.StyleController = this.styleControllerEditReadOnlyAppearance;
            this.labelControl24.TabIndex = 22;
            this.labelControl24.Text = "Allegata dichiarazione progettista antincendio";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl23.Location = new System.Drawing.Point(440, 148);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(168, 20);
            this.labelControl23.StyleController = this.styleControllerEditReadOnlyAppearance;
            this.labelControl23.TabIndex = 20;
            this.labelControl23.Text = "Allegato rapporto tecnico CIG";
            // 
            // chkAllegatoRapportoTecnicoCIG
            // 
            this.chkAllegatoRapportoTecnicoCIG.Location = new System.Drawing.Point(608, 149);
            this.chkAllegatoRapportoTecnicoCIG.Name = "chkAllegatoRapportoTecnicoCIG";
            this.chkAllegatoRapportoTecnicoCIG.Properties.Caption = "";
            this.chkAllegatoRapportoTecnicoCIG.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAllegatoRapportoTecnicoCIG.Size = new System.Drawing.Size(24, 19);
            this.chkAllegatoRapportoTecnicoCIG.StyleController = this.propertyStyleControllerLabelBold;
            this.chkAllegatoRapportoTecnicoCIG.TabIndex = 21;
            this.chkAllegatoRapportoTecnicoCIG.ToolTip = "Allegato rapporto tecnico (CIG)";
            this.chkAllegatoRapportoTecnicoCIG.CheckedChanged += new System.EventHandler(this.ChkAllegatoRapportoTecnicoCIG_CheckedChanged);
            // 
            // chkAllegataDichiarazioneProgettistaAntincendio
            // 
            this.chkAllegataDichiarazioneProgettistaAntincendio.Location = new System.Drawing.Point(608, 173);
            this.chkAllegataDichiarazioneProgettistaAntincendio.Name = "chkAllegataDichiarazioneProgettistaAntincendio";
            this.chkAllegataDichiarazioneProgettistaAntincendio.Properties.Caption = "";
            this.chkAllegataDichiarazioneProgettistaAntincendio.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAllegataDichiarazioneProgettistaAntincendio.Size = new System.Drawing.Size(24, 19);
            this.chkAllegataDichiarazioneProgettistaAntincendio.StyleController = this.propertyStyleControllerLabelBold;
            this.chkAllegataDichiarazioneProgettistaAntincendio.TabIndex = 23;
            this.chkAllegataDichiarazioneProgettistaAntincendio.ToolTip = "Spuntare per indicare che è allegata la dichiarazione del progettista";
            this.chkAllegataDichiarazioneProgettistaAntincendio.CheckedChanged += new System.EventHandler(this.ChkAllegataDichiarazioneProgettistaAntincendio_CheckedChanged);
            // 
            // txtNormativaImpiantoGAS
            // 
            this.txtNormativaImpiantoGAS.Location = new System.Drawing.Point(160, 76);
            this.txtNormativaImpiantoGAS.Name = "txtNormativaImpiantoGAS";
            this.txtNormativaImpiantoGAS.Properties.Mask.ShowPlaceHolders = false;
            this.txtNormativaImpiantoGAS.Size = new System.Drawing.Size(208, 20);
            this.txtNormativaImpiantoGAS.StyleController = this.propertyStyleControllerDefaultReadOnly;
            this.txtNormativaImpiantoGAS.TabIndex = 5;
            this.txtNormativaImpiantoGAS.ToolTip = "Normativa utilizzata";
            // 
            // lblNormativaGas
            // 
            this.lblNormativaGas.Appearance.Options.UseTextOptions = true;
            this.lblNormativaGas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNormativaGas.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblNormativaGas.Location = new System.Drawing.Point(-16, 76);
            this.lblNormativaGas.Name = "lblNormativaGas";
            this.lblNormativaGas.Size = new System.Drawing.Size(168, 20);
            this.lblNormativaGas.StyleController = this.styleControllerEditReadOnlyAppearance;
            this.lblNormativaGas.TabIndex = 4;
            this.lblNormativaGas.Text = "Normativa impianto";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl17.Location = new System.Drawing.Point(432, 76);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(176, 20);
            this.labelControl17.StyleController = this.styleControllerEditReadOnlyAppearance;
            this.labelControl17.TabIndex = 14;
            this.labelControl17.Text = "Impianto realizzato da altra ditta";
            // 
            // chkImpiantoRealizzatoDaAltraDitta
            // 
            this.chkImpiantoRealizzatoDaAltraDitta.Location = new System.Drawing.Point(608, 77);
            this.chkImpiantoRealizzatoDaAltraDitta.Name = "chkImpiantoRealizzatoDaAltraDitta";
            this.chkImpiantoRealizzatoDaAltraDitta.Properties.Caption = "";
            this.chkImpiantoRealizzatoDaAltraDitta.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkImpiantoRealizzatoDaAltraDitta.Size = new System.Drawing.Size(24, 19);
            this.chkImpiantoRealizzatoDaAltraDitta.StyleController = this.propertyStyleControllerLabelBold;
            this.chkImpiantoRealizzatoDaAltraDitta.TabIndex = 15;
            this.chkImpiantoRealizzatoDaAltraDitta.ToolTip = "Spuntare se impianto realizzato da altra ditta";
            this.chkImpiantoRealizzatoDaAltraDitta.CheckedChanged += new System.EventHandler(this.ChkImpiantoRealizzatoDaAltraDitta_CheckedChanged);
            // 
            // txtCodiceVenditore
            // 
            this.txtCodiceVenditore.Location = new System.Drawing.Point(616, 28);
            this.txtCodiceVenditore.Name = "txtCodiceVenditore";
            this.txtCodiceVenditore.Properties.Mask.ShowPlaceHolders = false;
            this.txtCodiceVenditore.Size = new System.Drawing.Size(160, 20);
            this.txtCodiceVenditore.StyleController = this.propertyStyleControllerDefaultReadOnly;
            this.txtCodiceVenditore.TabIndex = 11;
            this.txtCodiceVenditore.ToolTip = "Codice assegnato dal venditore";
            // 
            // lblCodiceAssegnatoVenditore
            // 
            this.lblCodiceAssegnatoVenditore.Appearance.Options.UseTextOptions = true;
            this.lblCodiceAssegnatoVenditore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCodiceAssegnatoVenditore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblCodiceAssegnatoVenditore.Location = new System.Drawing.Point(432, 28);
            this.lblCodiceAssegnatoVenditore.Name = "lblCodiceAssegnatoVenditore";
            this.lblCodiceAssegnatoVenditore.Size = new System.Drawing.Size(176, 20);
            this.lblCodiceAssegnatoVenditore.StyleController = this.styleControllerEditReadOnlyAppearance;
            this.lblCodiceAssegnatoVenditore.TabIndex = 10;
            this.lblCodiceAssegnatoVenditore.Text = "Codice assegnato dal venditore";
            // 
            // txtRagioneSocialeVenditore
            // 
            this.txtRagioneSocialeVenditore.Location = new System.Drawing.Point(160, 28);
            this.txtRagioneSocialeVenditore.Name = "txtRagioneSocialeVenditore";
            this.txtRagioneSocialeVenditore.Properties.Mask.ShowPlaceHolders = false;
            this.txtRagioneSocialeVenditore.Size = new System.Drawing.Size(208, 20);
            this.txtRagioneSocialeVenditore.StyleController = this.propertyStyleControllerDefaultReadOnly;
            this.txtRagioneSocialeVenditore.TabIndex = 1;
            this.txtRagioneSocialeVenditore.ToolTip = "Ragione sociale venditore";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl12.Location = new System.Drawing.Point(-8, 28);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(160, 20);
            this.labelControl12.StyleController = this.styleControllerEditReadOnlyAppearance;
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Ragione sociale del venditore";
            // 
            // dataInvioDistributore
            // 
            this.dataInvioDistributore.EditValue = null;
            this.dataInvioDistributore.Location = new System.Drawing.Point(616, 52);
            this.dataInvioDistributore.Name = "dataInvioDistributore";
            this.dataInvioDistributore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataInvioDistributore.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataInvioDistributore.Size = new System.Drawing.Size(96, 20);
            this.dataInvioDistributore.StyleController = this.propertyStyleControllerDefaultReadOnly;
            this.dataInvioDistributore.TabIndex = 13;
            this.dataInvioDistributore.ToolTip = "Data invio al distributore";
            // 
            // txtRecapitoDistributore
            // 
            this.txtRecapitoDistributore.Location = new System.Drawing.Point(160, 52);
            this.txtRecapitoDistributore.Name = "txtRecapitoDistributore";
            this.txtRecapitoDistributore.Properties.Mask.ShowPlaceHolders = false;
            this.txtRecapitoDistributore.Size = new System.Drawing.Size(208, 20);
            this.txtRecapitoDistributore.StyleController = this.propertyStyleControllerDefaultReadOnly;
            this.txtRecapitoDistributore.TabIndex = 3;
            this.txtRecapitoDistributore.ToolTip = "Recapito del distributore";
            // 
            // lblRecapitoDistributore
            // 
            this.lblRecapitoDistributore.Appearance.Options.UseTextOptions = true;
            this.lblRecapitoDistributore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblRecapitoDistributore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblRecapitoDistributore.Location = new System.Drawing.Point(-16, 52);
            this.lblRecapitoDistributore.Name = "lblRecapitoDistributore";
            this.lblRecapitoDistributore.Size = new System.Drawing.Size(168, 20);
            this.lblRecapitoDistributore.StyleController = this.styleControllerEditReadOnlyAppearance;
            this.lblRecapitoDistributore.TabIndex = 2;
            this.lblRecapitoDistributore.Text = "Recapito del distributore";
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.pnlControlAllegatiH40eI40);
            this.pnlCenter.Location = new System.Drawing.Point(0, 22);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(792, 420);
            this.pnlCenter.TabIndex = 4;
            // 
            // ctrlIntestazionePagina1
            // 
            this.ctrlIntestazionePagina1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlIntestazionePagina1.Location = new System.Drawing.Point(0, 0);
            this.ctrlIntestazionePagina1.Name = "ctrlIntestazionePagina1";
            this.ctrlIntestazionePagina1.RtfSource = null;
            this.ctrlIntestazionePagina1.Size = new System.Drawing.Size(794, 27);
            this.ctrlIntestazionePagina1.TabIndex = 5;
            this.ctrlIntestazionePagina1.Titolo = "Allegati AEEG";
            // 
            // CtrlDatiAllegatiAEEG
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Name = "CtrlDatiAllegatiAEEG";
            this.HeaderVisible = false;
            this.Size = new System.Drawing.Size(794, 520);
            this.Titolo = "Allegati AEEG";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyStyleControllerLabelNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyStyleControllerLabelBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyStyleControllerEditButtonRO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyStyleControllerGroupLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyStyleControllerDefaultReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTextBlueAppearance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelReadOnlyAppearance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditReadOnlyAppearance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRequiredDataAppearance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataModelloI40.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataModelloI40.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlControlAllegatiH40eI40)).EndInit();
            this.pnlControlAllegatiH40eI40.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSchemaImpiantoRealizzato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDichConfPresenti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNormativaProvaTenutaImpiantoGas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllegatoRapportoTecnicoCIG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllegataDichiarazioneProgettistaAntincendio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNormativaImpiantoGAS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImpiantoRealizzatoDaAltraDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceVenditore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRagioneSocialeVenditore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataInvioDistributore.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataInvioDistributore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecapitoDistributore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
