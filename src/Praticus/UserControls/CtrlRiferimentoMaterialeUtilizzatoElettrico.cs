/*
 * Shows and edits the electrical data of one material reference inside a DevExpress user control.
 * SetData receives the model; when it is a RiferimentoMaterialePratica, LoadData chooses which of
 * five overlapping panels to show from the material's TipoImpiegoMateriale. It then copies the
 * DatoRiferimentoMaterialeElettrico fields into the editors while the change handlers are
 * detached. After that, each editor's EditValueChanged handler writes its value straight back into
 * that same object and sets cSalva. SetData with a RiferimentoMaterialePratica must therefore come
 * before any user edit or direct LoadData call, because LoadData and every handler dereference
 * riferimentoMateriale.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraVerticalGrid.Rows;
using Praticus.Common;
using Praticus.Event;
using System;
using System.Collections.Generic;
using Praticus.Common.Enums;

namespace Praticus.UserControls
{
    /// <summary>
    /// Builds on CtrlBasePraticus, whose pnlMain, ctrlHeader1, styleController1, HelpFile and
    /// Titolo are set here. Edits go into the model object passed to SetData, not into a separate
    /// buffer.
    /// </summary>
    public class CtrlRiferimentoMaterialeUtilizzatoElettrico : CtrlBasePraticus
    {
        /// <summary>
        /// Marks that the user changed a value. Each change handler sets it after writing to the
        /// model, and LoadData runs with the handlers detached, so loading alone does not set it.
        /// </summary>
        private bool cSalva;
        /// <summary>
        /// Created when the field is initialized so that InitializeComponent can configure them
        /// between BeginInit and EndInit.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleController10 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController3 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController4 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController5 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController6 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController7 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController8 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController9 = new DevExpress.XtraEditors.StyleController();
        #region Event

        public event TipoApparecchioEventHandler TipoApparecchioChanged;

        /// <summary>
        /// Metodo richiamato al cambio dell'apparecchio selezionato
        /// </summary>
        /// <param name="e"></param>
        public void OnTipoApparecchioChanged(TipoApparecchioEventArgs e)
        {
            // With no subscribers the call does nothing, so raising the event needs no listener.
            if (this.TipoApparecchioChanged != null)
                this.TipoApparecchioChanged(this, e);
        }

        #endregion

        /// <summary>
        /// Costruttore
        /// </summary>
        public CtrlRiferimentoMaterialeUtilizzatoElettrico()
        {
            // Must run first, since every editor and panel used by LoadData and the handlers is
            // created here.
            InitializeComponent();
            HelpFile = Resources.HelpFiles.NuovoMateriale;
        }

        /// <summary>
        /// Stored by SetData when it is given a CertificazioneImpianto; neither loading nor editing
        /// reads it here.
        /// </summary>
        private CertificazioneImpianto certificazioneImpiato;
        /// <summary>
        /// The model being edited; it stays null until SetData receives a
        /// RiferimentoMaterialePratica.
        /// </summary>
        private RiferimentoMaterialePratica riferimentoMateriale;
        private DevExpress.XtraEditors.PanelControl pnlQuadroElettrico;
        private DevExpress.XtraEditors.PanelControl pnlCircuitoElettrico;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtCircuito;
        private DevExpress.XtraEditors.PanelControl pnlMessaATerra;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtCordaRame;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtPozzetto;
        private DevExpress.XtraEditors.PanelControl pnlDistribuzione;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtTipoCavo;
        private DevExpress.XtraEditors.LabelControl lblTipoCavo;
        private DevExpress.XtraEditors.LabelControl lblAlimentatoDa;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAlimentazioneQuadro;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLinea;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAlimentazioneAntenna;
        private DevExpress.XtraEditors.TextEdit TxtLineaDistribuzione;
        private DevExpress.XtraEditors.SpinEdit seNUscite;
        private DevExpress.XtraEditors.SpinEdit seSezione;
        private DevExpress.XtraEditors.PanelControl pnlTubazione;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.SpinEdit seSezioneTubazione;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTubazione;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDescrizionePosa;
        private DevExpress.XtraEditors.TextEdit txtAltro;
        private DevExpress.XtraEditors.LabelControl labelControl9;

        #region Richiami dati
        /// <summary> Carica i parametri dalla classe </summary>          
        /// <param name="obj">Dato da impostare</param> 		
        public override void SetData(object obj)
        {
            // Any other object type is ignored and leaves both fields unchanged; only a material
            // reference starts a reload.
            if (obj is CertificazioneImpianto)
                certificazioneImpiato = obj as CertificazioneImpianto;
            else if (obj is RiferimentoMaterialePratica)
            {
                riferimentoMateriale = obj as RiferimentoMaterialePratica;
                this.LoadData();
            }

        }

        /// <summary>
        /// Carica i dati sul controllo
        /// </summary>
        public override void LoadData()
        {
            // Detaching first keeps the assignments below from firing the handlers, which would
            // write values back into the model and set cSalva. Removing before adding also stops a
            // repeated LoadData from subscribing each handler twice.
            UnSetEvent();
            // All five panels fill pnlMain at the same spot, and the type tests below don't
            // overlap, so at most one panel is visible. A TipoImpiegoMateriale that matches no
            // test leaves the area blank.
            pnlQuadroElettrico.Visible = riferimentoMateriale.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.QUADRI;
            pnlCircuitoElettrico.Visible = (riferimentoMateriale.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.CONDUTTORE_DORSALI ||
                                            riferimentoMateriale.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.CONDUTTORE_TERMINALI ||
                                            riferimentoMateriale.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.FUSIBILE_DORSALI_TERMINALI ||
                                            riferimentoMateriale.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.INT_DIFF_DORSALI_TERMINALI ||
                                            riferimentoMateriale.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.INT_MAGTDIFF_DORSALI_TERMINALI ||
                                            riferimentoMateriale.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.INT_MAGT_DORSALI_TERMINALI);
            pnlMessaATerra.Visible = riferimentoMateriale.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.DISPERSORE_TERRA;
            pnlDistribuzione.Visible = riferimentoMateriale.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.DISTRIBUZIONE_AMPLIFICAZIONE;
            pnlTubazione.Visible = riferimentoMateriale.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.TUBAZIONE ||
                                   riferimentoMateriale.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.CAVO_DISTRIBUZIONE;

            /* In caso di impiego tubazione e cavi di distribuzione in cui si hanno campi non necessari tutto ciò che riguarda la tubazione verrà nascosto*/
            labelControl13.Visible = cmbTubazione.Visible = riferimentoMateriale.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.TUBAZIONE;

            // Relies on the enum values following the item order of cmbAlimentazioneQuadro; for
            // example, Altro must equal 5 to select the sixth item.
            this.cmbAlimentazioneQuadro.SelectedIndex = (int)riferimentoMateriale.DatoRiferimentoMaterialeElettrico.TipoAlimentazioneQuadro;
            cmbLinea.Text = riferimentoMateriale.DatoRiferimentoMaterialeElettrico.TipoLineaQuadro;
            txtTipoCavo.Text = riferimentoMateriale.DatoRiferimentoMaterialeElettrico.Designazione;
            cmbDescrizionePosa.Text = riferimentoMateriale.DatoRiferimentoMaterialeElettrico.TipoPosaConduttura;
            cmbAlimentazioneAntenna.Text = riferimentoMateriale.DatoRiferimentoMaterialeElettrico.TipoAlimentazioneAntenna;
            cmbTubazione.Text = riferimentoMateriale.DatoRiferimentoMaterialeElettrico.TipoTubazione;
            seNUscite.EditValue = riferimentoMateriale.DatoRiferimentoMaterialeElettrico.NumeroUscite;
            // seSezione and seSezioneTubazione both show SezioneTubazione, and for any type only
            // one of them sits on a visible panel.
            seSezione.EditValue = riferimentoMateriale.DatoRiferimentoMaterialeElettrico.SezioneTubazione;
            seSezioneTubazione.EditValue = riferimentoMateriale.DatoRiferimentoMaterialeElettrico.SezioneTubazione;
            TxtLineaDistribuzione.Text = riferimentoMateriale.DatoRiferimentoMaterialeElettrico.LineaAntenna;
            txtCircuito.Text = riferimentoMateriale.DatoRiferimentoMaterialeElettrico.Circuito;
            txtPozzetto.Text = riferimentoMateriale.DatoRiferimentoMaterialeElettrico.Picchetto;
            txtCordaRame.Text = riferimentoMateriale.DatoRiferimentoMaterialeElettrico.CordaRame;
            txtAltro.Text = riferimentoMateriale.DatoRiferimentoMaterialeElettrico.TipoAlimentazioneQuadroAltro;
            // The free-text box can be edited only when the source is Altro, but its stored text
            // is loaded for every source.
            txtAltro.Enabled = riferimentoMateriale.DatoRiferimentoMaterialeElettrico.TipoAlimentazioneQuadro == DatoRiferimentoMaterialeElettrico.TipoAlimentazioneQuadroEnum.Altro;
            // Reattached only after every editor holds the model's values, so any change event
            // from here on comes from the user.
            SetEvent();
        }

        #region Set/Unset event

        /// <summary>
        /// Adds one handler per editor. It has to be paired with UnSetEvent, since calling it twice
        /// without removing first would run each handler twice per edit.
        /// </summary>
        private void SetEvent()
        {
            txtTipoCavo.EditValueChanged += TxtTipoCavo_EditValueChanged;
            txtCircuito.EditValueChanged += TxtCircuito_EditValueChanged;
            txtPozzetto.EditValueChanged += TxtPozzetto_EditValueChanged;
            txtCordaRame.EditValueChanged += TxtCordaRame_EditValueChanged;
            // This combo is listened to by EditValueChanged, so text typed freely into it,
            // outside the listed items, also reaches TipoAlimentazioneAntenna.
            this.cmbAlimentazioneAntenna.EditValueChanged += CmbAlimentazione_SelectedIndexChanged;
            TxtLineaDistribuzione.EditValueChanged += TxtLineaDistribuzione_EditValueChanged;
            seSezione.EditValueChanged += SeSezione_EditValueChanged;
            seNUscite.EditValueChanged += SeNUscite_EditValueChanged;
            seSezioneTubazione.EditValueChanged += SeSezioneTubazione_EditValueChanged;
            cmbTubazione.EditValueChanged += CmbTubazione_EditValueChanged;
            cmbDescrizionePosa.EditValueChanged += CmbDescrizionePosa_EditValueChanged;
            this.cmbAlimentazioneQuadro.EditValueChanged += CmbAlimentazioneQuadro_EditValueChanged;
            txtAltro.EditValueChanged += txtAltro_EditValueChanged;
            this.cmbLinea.EditValueChanged += CmbLinea_EditValueChanged;
        }


        /// <summary>
        /// Removing a handler that isn't attached has no effect, so the first LoadData can call
        /// this before SetEvent has ever run.
        /// </summary>
        private void UnSetEvent()
        {
            txtTipoCavo.EditValueChanged -= TxtTipoCavo_EditValueChanged;
            txtCircuito.EditValueChanged -= TxtCircuito_EditValueChanged;
            txtPozzetto.EditValueChanged -= TxtPozzetto_EditValueChanged;
            txtCordaRame.EditValueChanged -= TxtCordaRame_EditValueChanged;
            this.cmbAlimentazioneAntenna.EditValueChanged -= CmbAlimentazione_SelectedIndexChanged;
            TxtLineaDistribuzione.EditValueChanged -= TxtLineaDistribuzione_EditValueChanged;
            seSezione.EditValueChanged -= SeSezione_EditValueChanged;
            seNUscite.EditValueChanged -= SeNUscite_EditValueChanged;
            seSezioneTubazione.EditValueChanged -= SeSezioneTubazione_EditValueChanged;
            cmbTubazione.EditValueChanged -= CmbTubazione_EditValueChanged;
            cmbDescrizionePosa.EditValueChanged -= CmbDescrizionePosa_EditValueChanged;
            this.cmbAlimentazioneQuadro.EditValueChanged -= CmbAlimentazioneQuadro_EditValueChanged;
            txtAltro.EditValueChanged -= txtAltro_EditValueChanged;
            this.cmbLinea.EditValueChanged -= CmbLinea_EditValueChanged;
        }

        #endregion

        #region Cambio dati

        private void TxtTipoCavo_EditValueChanged(object sender, EventArgs e)
        {
            // Like the handlers below, this copies one editor's current value into its matching
            // model property and then sets cSalva.
            riferimentoMateriale.DatoRiferimentoMaterialeElettrico.Designazione = txtTipoCavo.Text;
            cSalva = true;
        }

        private void TxtCircuito_EditValueChanged(object sender, EventArgs e)
        {
            riferimentoMateriale.DatoRiferimentoMaterialeElettrico.Circuito = txtCircuito.Text;
            cSalva = true;
        }

        private void TxtPozzetto_EditValueChanged(object sender, EventArgs e)
        {
            // txtPozzetto writes the Picchetto property, which matches its label and tooltip.
            riferimentoMateriale.DatoRiferimentoMaterialeElettrico.Picchetto = txtPozzetto.Text;
            cSalva = true;
        }

        private void TxtCordaRame_EditValueChanged(object sender, EventArgs e)
        {
            riferimentoMateriale.DatoRiferimentoMaterialeElettrico.CordaRame = txtCordaRame.Text;
            cSalva = true;
        }

        private void CmbAlimentazione_SelectedIndexChanged(object sender, EventArgs e)
        {
            riferimentoMateriale.DatoRiferimentoMaterialeElettrico.TipoAlimentazioneAntenna = cmbAlimentazioneAntenna.Text;
            cSalva = true;
        }

        private void TxtLineaDistribuzione_EditValueChanged(object sender, EventArgs e)
        {
            riferimentoMateriale.DatoRiferimentoMaterialeElettrico.LineaAntenna = TxtLineaDistribuzione.Text;
            cSalva = true;
        }

        private void SeSezione_EditValueChanged(object sender, EventArgs e)
        {
            // Writes the same SezioneTubazione as SeSezioneTubazione_EditValueChanged. The spin
            // value is a decimal converted to double, so 2.5 stays 2.5.
            riferimentoMateriale.DatoRiferimentoMaterialeElettrico.SezioneTubazione = (double)seSezione.Value;
            cSalva = true;
        }

        private void SeNUscite_EditValueChanged(object sender, EventArgs e)
        {
            // Casting the decimal to int drops any fraction, so 3.7 becomes 3. The upper limit of
            // 10000000 set in InitializeComponent is far below int.MaxValue.
            riferimentoMateriale.DatoRiferimentoMaterialeElettrico.NumeroUscite = (int)seNUscite.Value;
            cSalva = true;
        }

        private void SeSezioneTubazione_EditValueChanged(object sender, EventArgs e)
        {
            riferimentoMateriale.DatoRiferimentoMaterialeElettrico.SezioneTubazione = (double)seSezioneTubazione.Value;
            cSalva = true;
        }

        private void CmbTubazione_EditValueChanged(object sender, EventArgs e)
        {
            // cmbTubazione accepts typed text, so values outside its list are stored as typed, and
            // picking the "<Altro...>" item stores that literal string.
            riferimentoMateriale.DatoRiferimentoMaterialeElettrico.TipoTubazione = cmbTubazione.Text;
            cSalva = true;
        }

        private void CmbDescrizionePosa_EditValueChanged(object sender, EventArgs e)
        {
            riferimentoMateriale.DatoRiferimentoMaterialeElettrico.TipoPosaConduttura = cmbDescrizionePosa.Text;
            cSalva = true;
        }

        void CmbAlimentazioneQuadro_EditValueChanged(object sender, EventArgs e)
        {

            // A SelectedIndex of -1 (no selection) is cast unchanged to the enum.
            riferimentoMateriale.DatoRiferimentoMaterialeElettrico.TipoAlimentazioneQuadro = (DatoRiferimentoMaterialeElettrico.TipoAlimentazioneQuadroEnum)cmbAlimentazioneQuadro.SelectedIndex;
            txtAltro.Enabled = riferimentoMateriale.DatoRiferimentoMaterialeElettrico.TipoAlimentazioneQuadro == DatoRiferimentoMaterialeElettrico.TipoAlimentazioneQuadroEnum.Altro;
            // Handlers are attached at this point, so clearing txtAltro fires
            // txtAltro_EditValueChanged and empties TipoAlimentazioneQuadroAltro. For example,
            // switching from Altro to Impianto FV (index 1) leaves TipoAlimentazioneQuadro at 1,
            // the text box disabled and the Altro text empty.
            txtAltro.Text = string.Empty;
            cSalva = true;
        }

        void txtAltro_EditValueChanged(object sender, EventArgs e)
        {

            riferimentoMateriale.DatoRiferimentoMaterialeElettrico.TipoAlimentazioneQuadroAltro = txtAltro.Text;
            cSalva = true;
        }
        private void CmbLinea_EditValueChanged(object sender, EventArgs e)
        {
            // cmbLinea blocks typing, so a pick from the list stores Bipolare, Tripolare or
            // Quadripolare.
            riferimentoMateriale.DatoRiferimentoMaterialeElettrico.TipoLineaQuadro = cmbLinea.Text;
            cSalva = true;
        }

        #endregion

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then always lets the base
        /// class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the editors and wraps their setup in BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout so layout runs once at the end. Each of the five panels docks
        /// Fill in pnlMain at 660 by 56, which is why LoadData must hide all but one. The item
        /// order of cmbAlimentazioneQuadro is tied to the enum cast used in LoadData and its change
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlQuadroElettrico = new DevExpress.XtraEditors.PanelControl();
            this.txtAltro = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTipoCavo = new DevExpress.XtraEditors.TextEdit();
            this.lblTipoCavo = new DevExpress.XtraEditors.LabelControl();
            this.lblAlimentatoDa = new DevExpress.XtraEditors.LabelControl();
            this.cmbAlimentazioneQuadro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbLinea = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlCircuitoElettrico = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtCircuito = new DevExpress.XtraEditors.TextEdit();
            this.pnlMessaATerra = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPozzetto = new DevExpress.XtraEditors.TextEdit();
            this.txtCordaRame = new DevExpress.XtraEditors.TextEdit();
            this.pnlDistribuzione = new DevExpress.XtraEditors.PanelControl();
            this.cmbAlimentazioneAntenna = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLineaDistribuzione = new DevExpress.XtraEditors.TextEdit();
            this.seNUscite = new DevExpress.XtraEditors.SpinEdit();
            this.seSezione = new DevExpress.XtraEditors.SpinEdit();
            this.pnlTubazione = new DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cmbDescrizionePosa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.seSezioneTubazione = new DevExpress.XtraEditors.SpinEdit();
            this.cmbTubazione = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuadroElettrico)).BeginInit();
            this.pnlQuadroElettrico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoCavo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlimentazioneQuadro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLinea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCircuitoElettrico)).BeginInit();
            this.pnlCircuitoElettrico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMessaATerra)).BeginInit();
            this.pnlMessaATerra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPozzetto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCordaRame.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDistribuzione)).BeginInit();
            this.pnlDistribuzione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlimentazioneAntenna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLineaDistribuzione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNUscite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSezione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTubazione)).BeginInit();
            this.pnlTubazione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDescrizionePosa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSezioneTubazione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTubazione.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlQuadroElettrico);
            this.pnlMain.Controls.Add(this.pnlCircuitoElettrico);
            this.pnlMain.Controls.Add(this.pnlDistribuzione);
            this.pnlMain.Controls.Add(this.pnlTubazione);
            this.pnlMain.Controls.Add(this.pnlMessaATerra);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(660, 56);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Titolo = "Materiale o componente";
            // 
            // styleController1
            // 
            this.styleController1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleController1.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleController1.Appearance.Options.UseBackColor = true;
            this.styleController1.Appearance.Options.UseForeColor = true;
            // 
            // styleController10
            // 
            this.styleController10.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleController10.Appearance.Options.UseFont = true;
            this.styleController10.Appearance.Options.UseForeColor = true;
            // 
            // styleController2
            // 
            this.styleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleController2.Appearance.Options.UseForeColor = true;
            // 
            // styleController3
            // 
            this.styleController3.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController3.Appearance.Options.UseFont = true;
            this.styleController3.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController3.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController3.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController3.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController3.AppearanceDisabled.Options.UseFont = true;
            this.styleController3.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController3.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController3.AppearanceDropDown.Options.UseFont = true;
            this.styleController3.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController3.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController3.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController3.AppearanceFocused.Options.UseFont = true;
            this.styleController3.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController3.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController3.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController3.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController4
            // 
            this.styleController4.Appearance.BackColor = System.Drawing.Color.White;
            this.styleController4.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleController4.Appearance.Options.UseBackColor = true;
            this.styleController4.Appearance.Options.UseFont = true;
            this.styleController4.Appearance.Options.UseForeColor = true;
            this.styleController4.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController4.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController4.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController4.AppearanceDisabled.Options.UseFont = true;
            this.styleController4.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController4.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceDropDown.Options.UseFont = true;
            this.styleController4.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController4.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceFocused.Options.UseFont = true;
            this.styleController4.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController5
            // 
            this.styleController5.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController5.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController5.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController5.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController5.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController5.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleController6
            // 
            this.styleController6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleController6.Appearance.Options.UseFont = true;
            this.styleController6.Appearance.Options.UseForeColor = true;
            // 
            // styleController7
            // 
            this.styleController7.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleController7.Appearance.Options.UseFont = true;
            this.styleController7.Appearance.Options.UseForeColor = true;
            this.styleController7.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController7.AppearanceDisabled.Options.UseFont = true;
            this.styleController7.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController7.AppearanceDropDown.Options.UseFont = true;
            this.styleController7.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController7.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController7.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController7.AppearanceFocused.Options.UseFont = true;
            this.styleController7.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController7.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController8
            // 
            this.styleController8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleController8.Appearance.Options.UseForeColor = true;
            // 
            // styleController9
            // 
            this.styleController9.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleController9.Appearance.Options.UseFont = true;
            this.styleController9.Appearance.Options.UseForeColor = true;
            // 
            // pnlQuadroElettrico
            // 
            this.pnlQuadroElettrico.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlQuadroElettrico.Controls.Add(this.txtAltro);
            this.pnlQuadroElettrico.Controls.Add(this.labelControl9);
            this.pnlQuadroElettrico.Controls.Add(this.labelControl1);
            this.pnlQuadroElettrico.Controls.Add(this.txtTipoCavo);
            this.pnlQuadroElettrico.Controls.Add(this.lblTipoCavo);
            this.pnlQuadroElettrico.Controls.Add(this.lblAlimentatoDa);
            this.pnlQuadroElettrico.Controls.Add(this.cmbAlimentazioneQuadro);
            this.pnlQuadroElettrico.Controls.Add(this.cmbLinea);
            this.pnlQuadroElettrico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQuadroElettrico.Location = new System.Drawing.Point(0, 0);
            this.pnlQuadroElettrico.Name = "pnlQuadroElettrico";
            this.pnlQuadroElettrico.Size = new System.Drawing.Size(660, 56);
            this.pnlQuadroElettrico.TabIndex = 1;
            // 
            // txtAltro
            // 
            this.txtAltro.Location = new System.Drawing.Point(440, 4);
            this.txtAltro.Name = "txtAltro";
            this.txtAltro.Size = new System.Drawing.Size(216, 20);
            this.txtAltro.TabIndex = 113;
            this.txtAltro.ToolTip = "Tipo cavo";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl9.Location = new System.Drawing.Point(336, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(96, 20);
            this.labelControl9.TabIndex = 114;
            this.labelControl9.Text = "Altro";
            this.labelControl9.ToolTip = "Alimentato da... altro";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(-8, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(104, 20);
            this.labelControl1.TabIndex = 112;
            this.labelControl1.Text = "Linea";
            // 
            // txtTipoCavo
            // 
            this.txtTipoCavo.Location = new System.Drawing.Point(440, 28);
            this.txtTipoCavo.Name = "txtTipoCavo";
            this.txtTipoCavo.Size = new System.Drawing.Size(216, 20);
            this.txtTipoCavo.TabIndex = 1;
            this.txtTipoCavo.ToolTip = "Tipo cavo";
            // 
            // lblTipoCavo
            // 
            this.lblTipoCavo.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblTipoCavo.Appearance.Options.UseForeColor = true;
            this.lblTipoCavo.Appearance.Options.UseTextOptions = true;
            this.lblTipoCavo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTipoCavo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTipoCavo.Location = new System.Drawing.Point(336, 28);
            this.lblTipoCavo.Name = "lblTipoCavo";
            this.lblTipoCavo.Size = new System.Drawing.Size(96, 20);
            this.lblTipoCavo.TabIndex = 110;
            this.lblTipoCavo.Text = "Tipo di cavo";
            this.lblTipoCavo.ToolTip = "Tipo di cavo";
            // 
            // lblAlimentatoDa
            // 
            this.lblAlimentatoDa.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblAlimentatoDa.Appearance.Options.UseForeColor = true;
            this.lblAlimentatoDa.Appearance.Options.UseTextOptions = true;
            this.lblAlimentatoDa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAlimentatoDa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAlimentatoDa.Location = new System.Drawing.Point(-8, 4);
            this.lblAlimentatoDa.Name = "lblAlimentatoDa";
            this.lblAlimentatoDa.Size = new System.Drawing.Size(104, 20);
            this.lblAlimentatoDa.TabIndex = 109;
            this.lblAlimentatoDa.Text = "Alimentato da";
            // 
            // cmbAlimentazioneQuadro
            // 
            this.cmbAlimentazioneQuadro.Location = new System.Drawing.Point(104, 4);
            this.cmbAlimentazioneQuadro.Name = "cmbAlimentazioneQuadro";
            this.cmbAlimentazioneQuadro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAlimentazioneQuadro.Properties.Items.AddRange(new object[] {
            "Contatore di rete",
            "Impianto FV",
            "Gruppo elettrogeno",
            "Gruppo di continuità",
            "Quadro generale",
            "Altro"});
            this.cmbAlimentazioneQuadro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAlimentazioneQuadro.Size = new System.Drawing.Size(216, 20);
            this.cmbAlimentazioneQuadro.TabIndex = 0;
            this.cmbAlimentazioneQuadro.ToolTip = "Alimentato da";
            // 
            // cmbLinea
            // 
            this.cmbLinea.Location = new System.Drawing.Point(104, 28);
            this.cmbLinea.Name = "cmbLinea";
            this.cmbLinea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLinea.Properties.DropDownRows = 3;
            this.cmbLinea.Properties.Items.AddRange(new object[] {
            "Bipolare",
            "Tripolare",
            "Quadripolare"});
            this.cmbLinea.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLinea.Size = new System.Drawing.Size(216, 20);
            this.cmbLinea.TabIndex = 2;
            this.cmbLinea.ToolTip = "Linea alimentazione";
            // 
            // pnlCircuitoElettrico
            // 
            this.pnlCircuitoElettrico.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCircuitoElettrico.Controls.Add(this.labelControl4);
            this.pnlCircuitoElettrico.Controls.Add(this.txtCircuito);
            this.pnlCircuitoElettrico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCircuitoElettrico.Location = new System.Drawing.Point(0, 0);
            this.pnlCircuitoElettrico.Name = "pnlCircuitoElettrico";
            this.pnlCircuitoElettrico.Size = new System.Drawing.Size(660, 56);
            this.pnlCircuitoElettrico.TabIndex = 113;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(-8, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(104, 20);
            this.labelControl4.TabIndex = 109;
            this.labelControl4.Text = "Circuito";
            // 
            // txtCircuito
            // 
            this.txtCircuito.Location = new System.Drawing.Point(104, 4);
            this.txtCircuito.Name = "txtCircuito";
            this.txtCircuito.Size = new System.Drawing.Size(216, 20);
            this.txtCircuito.TabIndex = 107;
            this.txtCircuito.ToolTip = "Circuito";
            // 
            // pnlMessaATerra
            // 
            this.pnlMessaATerra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMessaATerra.Controls.Add(this.labelControl3);
            this.pnlMessaATerra.Controls.Add(this.labelControl2);
            this.pnlMessaATerra.Controls.Add(this.txtPozzetto);
            this.pnlMessaATerra.Controls.Add(this.txtCordaRame);
            this.pnlMessaATerra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMessaATerra.Location = new System.Drawing.Point(0, 0);
            this.pnlMessaATerra.Name = "pnlMessaATerra";
            this.pnlMessaATerra.Size = new System.Drawing.Size(660, 56);
            this.pnlMessaATerra.TabIndex = 114;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(360, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 20);
            this.labelControl3.TabIndex = 111;
            this.labelControl3.Text = "Corda di rame";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(8, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(88, 20);
            this.labelControl2.TabIndex = 109;
            this.labelControl2.Text = "Picchetto";
            // 
            // txtPozzetto
            // 
            this.txtPozzetto.Location = new System.Drawing.Point(104, 4);
            this.txtPozzetto.Name = "txtPozzetto";
            this.txtPozzetto.Size = new System.Drawing.Size(216, 20);
            this.txtPozzetto.TabIndex = 0;
            this.txtPozzetto.ToolTip = "Picchetto";
            // 
            // txtCordaRame
            // 
            this.txtCordaRame.Location = new System.Drawing.Point(440, 4);
            this.txtCordaRame.Name = "txtCordaRame";
            this.txtCordaRame.Size = new System.Drawing.Size(216, 20);
            this.txtCordaRame.TabIndex = 2;
            this.txtCordaRame.ToolTip = "Corda di rame";
            // 
            // pnlDistribuzione
            // 
            this.pnlDistribuzione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDistribuzione.Controls.Add(this.cmbAlimentazioneAntenna);
            this.pnlDistribuzione.Controls.Add(this.labelControl8);
            this.pnlDistribuzione.Controls.Add(this.labelControl7);
            this.pnlDistribuzione.Controls.Add(this.labelControl5);
            this.pnlDistribuzione.Controls.Add(this.labelControl6);
            this.pnlDistribuzione.Controls.Add(this.TxtLineaDistribuzione);
            this.pnlDistribuzione.Controls.Add(this.seNUscite);
            this.pnlDistribuzione.Controls.Add(this.seSezione);
            this.pnlDistribuzione.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDistribuzione.Location = new System.Drawing.Point(0, 0);
            this.pnlDistribuzione.Name = "pnlDistribuzione";
            this.pnlDistribuzione.Size = new System.Drawing.Size(660, 56);
            this.pnlDistribuzione.TabIndex = 115;
            // 
            // cmbAlimentazioneAntenna
            // 
            this.cmbAlimentazioneAntenna.Location = new System.Drawing.Point(104, 4);
            this.cmbAlimentazioneAntenna.Name = "cmbAlimentazioneAntenna";
            this.cmbAlimentazioneAntenna.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAlimentazioneAntenna.Properties.DropDownRows = 5;
            this.cmbAlimentazioneAntenna.Properties.Items.AddRange(new object[] {
            "Quadro indipendente",
            "Quadro generale",
            "Quadro condominio",
            "Alimentato tramite ricevitore",
            "<Altro...>"});
            this.cmbAlimentazioneAntenna.Size = new System.Drawing.Size(216, 20);
            this.cmbAlimentazioneAntenna.TabIndex = 0;
            this.cmbAlimentazioneAntenna.ToolTip = "Alimentato da";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.Location = new System.Drawing.Point(40, 28);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(56, 20);
            this.labelControl8.TabIndex = 115;
            this.labelControl8.Text = "N.uscite";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl7.Location = new System.Drawing.Point(344, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(88, 20);
            this.labelControl7.TabIndex = 113;
            this.labelControl7.Text = "Linea";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new System.Drawing.Point(376, 28);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(56, 20);
            this.labelControl5.TabIndex = 111;
            this.labelControl5.Text = "Sez.(mm²)";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new System.Drawing.Point(8, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(88, 20);
            this.labelControl6.TabIndex = 109;
            this.labelControl6.Text = "Alimentazione";
            // 
            // TxtLineaDistribuzione
            // 
            this.TxtLineaDistribuzione.Location = new System.Drawing.Point(440, 4);
            this.TxtLineaDistribuzione.Name = "TxtLineaDistribuzione";
            this.TxtLineaDistribuzione.Size = new System.Drawing.Size(216, 20);
            this.TxtLineaDistribuzione.TabIndex = 1;
            this.TxtLineaDistribuzione.ToolTip = "Linea cavo di distribuzione";
            // 
            // seNUscite
            // 
            this.seNUscite.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNUscite.Location = new System.Drawing.Point(104, 28);
            this.seNUscite.Name = "seNUscite";
            this.seNUscite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seNUscite.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seNUscite.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.seNUscite.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.seNUscite.Size = new System.Drawing.Size(216, 20);
            this.seNUscite.TabIndex = 2;
            this.seNUscite.ToolTip = "Numero uscite";
            // 
            // seSezione
            // 
            this.seSezione.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSezione.Location = new System.Drawing.Point(440, 28);
            this.seSezione.Name = "seSezione";
            this.seSezione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seSezione.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seSezione.Properties.Mask.EditMask = "N2";
            this.seSezione.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.seSezione.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.seSezione.Size = new System.Drawing.Size(216, 20);
            this.seSezione.TabIndex = 3;
            this.seSezione.ToolTip = "Sezione tubazione ";
            // 
            // pnlTubazione
            // 
            this.pnlTubazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTubazione.Controls.Add(this.labelControl10);
            this.pnlTubazione.Controls.Add(this.cmbDescrizionePosa);
            this.pnlTubazione.Controls.Add(this.labelControl13);
            this.pnlTubazione.Controls.Add(this.labelControl17);
            this.pnlTubazione.Controls.Add(this.seSezioneTubazione);
            this.pnlTubazione.Controls.Add(this.cmbTubazione);
            this.pnlTubazione.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTubazione.Location = new System.Drawing.Point(0, 0);
            this.pnlTubazione.Name = "pnlTubazione";
            this.pnlTubazione.Size = new System.Drawing.Size(660, 56);
            this.pnlTubazione.TabIndex = 124;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl10.Location = new System.Drawing.Point(344, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(88, 20);
            this.labelControl10.TabIndex = 124;
            this.labelControl10.Text = "Descrizione posa";
            // 
            // cmbDescrizionePosa
            // 
            this.cmbDescrizionePosa.Location = new System.Drawing.Point(440, 4);
            this.cmbDescrizionePosa.Name = "cmbDescrizionePosa";
            this.cmbDescrizionePosa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDescrizionePosa.Properties.Items.AddRange(new object[] {
            "Montante",
            "Derivazione",
            "<Altro...>"});
            this.cmbDescrizionePosa.Size = new System.Drawing.Size(216, 20);
            this.cmbDescrizionePosa.TabIndex = 1;
            this.cmbDescrizionePosa.ToolTip = "Tubazione per la posa della conduttura";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl13.Location = new System.Drawing.Point(8, 4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(88, 20);
            this.labelControl13.TabIndex = 120;
            this.labelControl13.Text = "Tubazione";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl17.Location = new System.Drawing.Point(376, 28);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(56, 20);
            this.labelControl17.TabIndex = 111;
            this.labelControl17.Text = "Sez.(mm²)";
            // 
            // seSezioneTubazione
            // 
            this.seSezioneTubazione.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSezioneTubazione.Location = new System.Drawing.Point(440, 28);
            this.seSezioneTubazione.Name = "seSezioneTubazione";
            this.seSezioneTubazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seSezioneTubazione.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seSezioneTubazione.Properties.Mask.EditMask = "N2";
            this.seSezioneTubazione.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.seSezioneTubazione.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.seSezioneTubazione.Size = new System.Drawing.Size(216, 20);
            this.seSezioneTubazione.TabIndex = 2;
            this.seSezioneTubazione.ToolTip = "Sezione tubazione";
            // 
            // cmbTubazione
            // 
            this.cmbTubazione.Location = new System.Drawing.Point(104, 4);
            this.cmbTubazione.Name = "cmbTubazione";
            this.cmbTubazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTubazione.Properties.Items.AddRange(new object[] {
            "Tubazione flessibile",
            "Tubazione rigida",
            "Canalina\t",
            "Passerella",
            "<Altro...>"});
            this.cmbTubazione.Size = new System.Drawing.Size(216, 20);
            this.cmbTubazione.TabIndex = 0;
            this.cmbTubazione.ToolTip = "Tubazione per la posa della conduttura";
            // 
            // CtrlRiferimentoMaterialeUtilizzatoElettrico
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlRiferimentoMaterialeUtilizzatoElettrico";
            this.Size = new System.Drawing.Size(660, 56);
            this.Titolo = "Materiale o componente";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuadroElettrico)).EndInit();
            this.pnlQuadroElettrico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAltro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoCavo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlimentazioneQuadro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLinea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCircuitoElettrico)).EndInit();
            this.pnlCircuitoElettrico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMessaATerra)).EndInit();
            this.pnlMessaATerra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPozzetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCordaRame.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDistribuzione)).EndInit();
            this.pnlDistribuzione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlimentazioneAntenna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLineaDistribuzione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNUscite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSezione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTubazione)).EndInit();
            this.pnlTubazione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbDescrizionePosa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSezioneTubazione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTubazione.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
