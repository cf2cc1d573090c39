/*
 * Lets the user edit the typological-descriptive report data for one material as a stack of
 * thirteen child editors (P1–P13), plus a combo box for choosing a reference pipe section. SetData
 * takes either the gas-system certification or the report data object. The certification is stored
 * and handed to every child. The report data is split into Punto1..Punto13, one per child, and
 * then triggers LoadData. LoadData shows only the children that match the material's usage type
 * and special-piece kind, then fills the combo from the certification's pipe sections. Because the
 * combo is filled from the stored certification, SetData with the certification must come before
 * SetData with the report data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;


using Praticus.Common;
using Praticus.Common.Enums;

namespace Praticus.UserControls.Materiali
{ 
    public class CtrlDatiRelazioneTipologicaDescrittiva : CtrlBasePraticus
    {
        /// <summary>
        /// Set to true only when the user picks a real pipe section in the combo; picking "Non
        /// selezionata" clears the reference but leaves this flag as it was.
        /// </summary>
        private bool HasChanged;
        /// <summary>
        /// Created at declaration because InitializeComponent configures it between BeginInit and
        /// EndInit, together with the inherited style controllers.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleControllerCollegamento = new DevExpress.XtraEditors.StyleController();
        ///// <summary>
        ///// Componente per conservazione dati relazione tipologica-descrittiva
        ///// </summary>
        public Praticus.Common.DatiRelazioneTipologicaDescrittiva datiRelazioneTipologicaDescrittiva;

        /// <summary>
        /// CTOR
        /// </summary>
        public CtrlDatiRelazioneTipologicaDescrittiva()
        {
            // Builds all thirteen child editors, the pipe panel and the combo; SetData must only
            // be called after this has run.
            InitializeComponent();
        }

        /// <summary>
        /// Recupero la certificazione
        /// </summary>
        public Praticus.Common.Termoidraulico.CertificazioneImpiantoGAS CertificazioneImpiantoGAS
        {
            // Returns null until a CertificazioneImpiantoGAS has been stored in the inherited
            // certificazione field; LoadTubazioni dereferences this without a null check.
            get { return this.certificazione as Praticus.Common.Termoidraulico.CertificazioneImpiantoGAS; }
        }

        /// <summary>
        /// Setto i dati
        /// </summary>
        /// <param name="obj"></param>
        public override void SetData(object obj)
        {                       
            //Imposto la certificazione
            Praticus.Common.Termoidraulico.CertificazioneImpiantoGAS cert = obj as Praticus.Common.Termoidraulico.CertificazioneImpiantoGAS;
            // obj is tested against two types in turn, so a single call normally runs only one
            // branch. This branch does not call LoadData, so child visibility keeps its designer
            // state (all visible) until the report data arrives.
            if (cert != null)
            {
                // Stored before the report data is set, because LoadTubazioni later reads the pipe
                // sections through the CertificazioneImpiantoGAS property.
                this.certificazione = cert;

                // inizializzo i dati della relazione tipologica descrittiva
                this.ctrlDatoRelazioneTipologicaDescrittivaP1.SetData(cert);
                this.ctrlDatoRelazioneTipologicaDescrittivaP2.SetData(cert);
                this.ctrlDatoRelazioneTipologicaDescrittivaP3.SetData(cert);
                this.ctrlDatoRelazioneTipologicaDescrittivaP4.SetData(cert);
                this.ctrlDatoRelazioneTipologicaDescrittivaP5.SetData(cert);
                this.ctrlDatoRelazioneTipologicaDescrittivaP6.SetData(cert);
                this.ctrlDatoRelazioneTipologicaDescrittivaP7.SetData(cert);
                this.ctrlDatoRelazioneTipologicaDescrittivaP8.SetData(cert);
                this.ctrlDatoRelazioneTipologicaDescrittivaP9.SetData(cert);
                this.ctrlDatoRelazioneTipologicaDescrittivaP10.SetData(cert);
                this.ctrlDatoRelazioneTipologicaDescrittivaP11.SetData(cert);
                this.ctrlDatoRelazioneTipologicaDescrittivaP12.SetData(cert);
                this.ctrlDatoRelazioneTipologicaDescrittivaP13.SetData(cert);
            }
            //Setto i dati            
            Praticus.Common.DatiRelazioneTipologicaDescrittiva datiRelazioneTipologicaDescrittiva = obj as Praticus.Common.DatiRelazioneTipologicaDescrittiva;
            // Each child receives its own point, P1 gets Punto1 up to P13 getting Punto13;
            // LoadData then applies visibility and fills the combo.
            if (datiRelazioneTipologicaDescrittiva != null)
            {
                // The local variable shadows the field of the same name, so "this." is what
                // actually stores the data for LoadData and the combo handler.
                this.datiRelazioneTipologicaDescrittiva = datiRelazioneTipologicaDescrittiva;

                // inizializzo i dati della relazione tipologica descrittiva
                this.ctrlDatoRelazioneTipologicaDescrittivaP1.SetData(this.datiRelazioneTipologicaDescrittiva.Punto1);
                this.ctrlDatoRelazioneTipologicaDescrittivaP2.SetData(this.datiRelazioneTipologicaDescrittiva.Punto2);
                this.ctrlDatoRelazioneTipologicaDescrittivaP3.SetData(this.datiRelazioneTipologicaDescrittiva.Punto3);
                this.ctrlDatoRelazioneTipologicaDescrittivaP4.SetData(this.datiRelazioneTipologicaDescrittiva.Punto4);
                this.ctrlDatoRelazioneTipologicaDescrittivaP5.SetData(this.datiRelazioneTipologicaDescrittiva.Punto5);
                this.ctrlDatoRelazioneTipologicaDescrittivaP6.SetData(this.datiRelazioneTipologicaDescrittiva.Punto6);
                this.ctrlDatoRelazioneTipologicaDescrittivaP7.SetData(this.datiRelazioneTipologicaDescrittiva.Punto7);
                this.ctrlDatoRelazioneTipologicaDescrittivaP8.SetData(this.datiRelazioneTipologicaDescrittiva.Punto8);
                this.ctrlDatoRelazioneTipologicaDescrittivaP9.SetData(this.datiRelazioneTipologicaDescrittiva.Punto9);
                this.ctrlDatoRelazioneTipologicaDescrittivaP10.SetData(this.datiRelazioneTipologicaDescrittiva.Punto10);
                this.ctrlDatoRelazioneTipologicaDescrittivaP11.SetData(this.datiRelazioneTipologicaDescrittiva.Punto11);
                this.ctrlDatoRelazioneTipologicaDescrittivaP12.SetData(this.datiRelazioneTipologicaDescrittiva.Punto12);
                this.ctrlDatoRelazioneTipologicaDescrittivaP13.SetData(this.datiRelazioneTipologicaDescrittiva.Punto13);

                //Carico i dati
                this.LoadData();
            }
        }
 
        /// <summary>
        /// Carico i dati
        /// </summary>
        public override void LoadData()
        {
            // Runs the base load first; the work below then depends on
            // datiRelazioneTipologicaDescrittiva having been set by SetData.
            base.LoadData();

            // Detaches the combo handler so that assigning EditValue in LoadTubazioni does not
            // write back to TrattoTubazioneRiferimento or set HasChanged. Removing a handler that
            // is not attached does nothing, and SetEvent re-adds it at the end, so repeated loads
            // never stack duplicate handlers.
            this.UnSetEvent();
            // Throws if the report data, its RiferimentoMaterialePratica or its Materiale is null.
            // In the rules below, APPARECCHIO shows P1 for a meter, or P9–P11 otherwise. TUBAZIONE
            // shows P5–P8. CANNAFUMARIACAMINO shows P12. PEZZOSPECIALE shows one of P2, P3, P4 or
            // P13, chosen by TipoPezzoSpeciale. Any other usage type hides all thirteen children.
            // For example, a TUBAZIONE material shows four editors and hides nine.
            MaterialePratica materialePratica = this.datiRelazioneTipologicaDescrittiva.RiferimentoMaterialePratica.Materiale;

            //Caratteristiche apparecchio contatore
            this.ctrlDatoRelazioneTipologicaDescrittivaP1.Visible = materialePratica.TipoImpiegoMateriale == TipoImpiegoMateriale.APPARECCHIO && materialePratica.ApparecchioIsContatore == true ? true : false;
            //Caratteristiche punto di incio
            this.ctrlDatoRelazioneTipologicaDescrittivaP2.Visible = materialePratica.TipoImpiegoMateriale == TipoImpiegoMateriale.PEZZOSPECIALE && materialePratica.TipoPezzoSpeciale == MaterialePratica.EnumTipoPezzoSpeciale.PUNTO_INIZIO ? true : false;
            //Caratteristiche presa pressione
            this.ctrlDatoRelazioneTipologicaDescrittivaP3.Visible = materialePratica.TipoImpiegoMateriale == TipoImpiegoMateriale.PEZZOSPECIALE && materialePratica.TipoPezzoSpeciale == MaterialePratica.EnumTipoPezzoSpeciale.PRESA_PRESSIONE ? true : false;
            //Caratteristiche valvola intercettazione
            this.ctrlDatoRelazioneTipologicaDescrittivaP4.Visible = materialePratica.TipoImpiegoMateriale == TipoImpiegoMateriale.PEZZOSPECIALE && materialePratica.TipoPezzoSpeciale == MaterialePratica.EnumTipoPezzoSpeciale.VALVOLA_RUBINETTO_GENERALE ? true : false;
            //Caratteristiche tubazione semplice
            this.ctrlDatoRelazioneTipologicaDescrittivaP5.Visible = materialePratica.TipoImpiegoMateriale == TipoImpiegoMateriale.TUBAZIONE ? true : false;
            //Caratteristiche tubo in guaina
            this.ctrlDatoRelazioneTipologicaDescrittivaP6.Visible = materialePratica.TipoImpiegoMateriale == TipoImpiegoMateriale.TUBAZIONE ? true : false;
            //Caratteristiche tubo incassato
            this.ctrlDatoRelazioneTipologicaDescrittivaP7.Visible = materialePratica.TipoImpiegoMateriale == TipoImpiegoMateriale.TUBAZIONE ? true : false;
            //Caratteristiche polietilene
            this.ctrlDatoRelazioneTipologicaDescrittivaP8.Visible = materialePratica.TipoImpiegoMateriale == TipoImpiegoMateriale.TUBAZIONE ? true : false;
            //Caratteristiche apparecchio non contatore
            this.ctrlDatoRelazioneTipologicaDescrittivaP9.Visible = materialePratica.TipoImpiegoMateriale == TipoImpiegoMateriale.APPARECCHIO && materialePratica.ApparecchioIsContatore == false ? true : false;
            //Caratteristiche apparecchio non contatore
            this.ctrlDatoRelazioneTipologicaDescrittivaP10.Visible = materialePratica.TipoImpiegoMateriale == TipoImpiegoMateriale.APPARECCHIO && materialePratica.ApparecchioIsContatore == false ? true : false;
            //Caratteristiche apparecchio non contatore
            this.ctrlDatoRelazioneTipologicaDescrittivaP11.Visible = materialePratica.TipoImpiegoMateriale == TipoImpiegoMateriale.APPARECCHIO && materialePratica.ApparecchioIsContatore == false ? true : false;
            //Caratteristiche cannafumaria_camino            
            this.ctrlDatoRelazioneTipologicaDescrittivaP12.Visible = materialePratica.TipoImpiegoMateriale == TipoImpiegoMateriale.CANNAFUMARIACAMINO ? true : false;
            //Caratteristiche PuntoTerminale
            this.ctrlDatoRelazioneTipologicaDescrittivaP13.Visible = materialePratica.TipoImpiegoMateriale == TipoImpiegoMateriale.PEZZOSPECIALE && materialePratica.TipoPezzoSpeciale == MaterialePratica.EnumTipoPezzoSpeciale.PUNTO_TEMINALE ? true : false;

            //Imposto la visibilitù del pannello delle tubazioni di riferimento
            this.LoadTubazioni();

            // Re-attaches the handler only after the combo has been filled and its current value
            // set, so that only later user selections update the data.
            this.SetEvent();

        }

        /// <summary>
        /// Carico le tubazioni se necessario
        /// </summary>
        private void LoadTubazioni()
        {
            //Se richiesto carico la combo di selezione delle tubazioni
            bool visible = this.datiRelazioneTipologicaDescrittiva.RiferimentoMaterialePratica.MostraPannelloTubazioneRiferimento;            
            // The panel's visibility comes from three flags (presa pressione, punto inizio,
            // valvola). Whether the combo gets filled depends on a separate flag,
            // MostraPannelloTubazioneRiferimento. Because the two are set independently, the panel
            // can be visible with an empty combo, or the combo can be filled while the panel is
            // hidden.
            this.pnlTubazione.Visible = this.datiRelazioneTipologicaDescrittiva.RiferimentoMaterialePratica.MostraPannelloPresaPressione || this.datiRelazioneTipologicaDescrittiva.RiferimentoMaterialePratica.MostraPannelloPuntoInizio || this.datiRelazioneTipologicaDescrittiva.RiferimentoMaterialePratica.MostraPannelloValvolaIntercettazione ? true : false;
            //Imposto la visibilità
            if (visible == true)
            {
                // Cleared first so that calling LoadData again does not add a second copy of every
                // item.
                this.cmbTubazioneRiferimento.Properties.Items.Clear();

                // The first item has a null value, so a null stored reference selects "Non
                // selezionata". The image index of -1 means no image is shown.
                int nessuna = this.cmbTubazioneRiferimento.Properties.Items.Add("Non selezionata", null, -1);
                

                // Requires the certification from an earlier SetData call, otherwise
                // CertificazioneImpiantoGAS is null and this call throws.
                foreach (RiferimentoMaterialePratica rif in this.CertificazioneImpiantoGAS.GetTrattiTubazione())
                {
                    // Each item shows "Riferimento - Descrizione" and carries the
                    // RiferimentoMaterialePratica object itself as its value, which lets the
                    // handler cast EditValue straight back to that type.
                    int i = this.cmbTubazioneRiferimento.Properties.Items.Add(rif.Riferimento + " - " + rif.Descrizione, rif, -1);
                }

                // Selects the item whose value matches the stored section; a null reference lands
                // on the "Non selezionata" entry.
                this.cmbTubazioneRiferimento.EditValue = this.datiRelazioneTipologicaDescrittiva.RiferimentoMaterialePratica.TrattoTubazioneRiferimento;
            }
        }

        #region Eventi

        /// <summary>
        /// Imposto gli eventi
        /// </summary>
        private void SetEvent()
        {
            // Called at the end of LoadData; must stay paired with UnSetEvent so the handler is
            // attached exactly once.
            this.cmbTubazioneRiferimento.SelectedIndexChanged += new EventHandler(this.CmbTubazioneRiferimento_SelectedIndexChanged);
        }

        /// <summary>
        /// Rimuovo gli eventi
        /// </summary>
        private void UnSetEvent()
        {
            // A new delegate for the same instance method compares equal to the attached one, so
            // this removal succeeds.
            this.cmbTubazioneRiferimento.SelectedIndexChanged -= new EventHandler(this.CmbTubazioneRiferimento_SelectedIndexChanged);
        }

        /// <summary>
        /// Selezione tubazione di riferimento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbTubazioneRiferimento_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Predo il tratto tubazione
            RiferimentoMaterialePratica rif = this.cmbTubazioneRiferimento.EditValue as RiferimentoMaterialePratica;
            //Se ho selezionato un riferimento
            if (rif != null)
            {
                // The chosen section object is stored directly on the material reference;
                // LoadTubazioni reselects it by value on the next load.
                this.datiRelazioneTipologicaDescrittiva.RiferimentoMaterialePratica.TrattoTubazioneRiferimento = rif;   
                this.HasChanged = true;
            }
            else
            {
                // Reached when the null-valued "Non selezionata" item, or anything that is not a
                // RiferimentoMaterialePratica, is selected.
                this.datiRelazioneTipologicaDescrittiva.RiferimentoMaterialePratica.TrattoTubazioneRiferimento = null;
            }
        }
        #endregion

        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components such as pnlMaterialePratica, which was
            // built with this container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMaterialePratica = new App.Panels.TitledPanel(this.components);
            this.pnlContainer = new System.Windows.Forms.Panel();
            this.pnlTubazione = new System.Windows.Forms.Panel();
            this.cmbTubazioneRiferimento = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlDatoRelazioneTipologicaDescrittivaP11 = new Praticus.UserControls.Materiali.CtrlDatoRelazioneTipologicaDescrittiva();
            this.ctrlDatoRelazioneTipologicaDescrittivaP10 = new Praticus.UserControls.Materiali.CtrlDatoRelazioneTipologicaDescrittiva();
            this.ctrlDatoRelazioneTipologicaDescrittivaP9 = new Praticus.UserControls.Materiali.CtrlDatoRelazioneTipologicaDescrittiva();
            this.ctrlDatoRelazioneTipologicaDescrittivaP8 = new Praticus.UserControls.Materiali.CtrlDatoRelazioneTipologicaDescrittiva();
            this.ctrlDatoRelazioneTipologicaDescrittivaP7 = new Praticus.UserControls.Materiali.CtrlDatoRelazioneTipologicaDescrittiva();
            this.ctrlDatoRelazioneTipologicaDescrittivaP6 = new Praticus.UserControls.Materiali.CtrlDatoRelazioneTipologicaDescrittiva();
            this.ctrlDatoRelazioneTipologicaDescrittivaP5 = new Praticus.UserControls.Materiali.CtrlDatoRelazioneTipologicaDescrittiva();
            this.ctrlDatoRelazioneTipologicaDescrittivaP4 = new Praticus.UserControls.Materiali.CtrlDatoRelazioneTipologicaDescrittiva();
            this.ctrlDatoRelazioneTipologicaDescrittivaP3 = new Praticus.UserControls.Materiali.CtrlDatoRelazioneTipologicaDescrittiva();
            this.ctrlDatoRelazioneTipologicaDescrittivaP2 = new Praticus.UserControls.Materiali.CtrlDatoRelazioneTipologicaDescrittiva();
            this.ctrlDatoRelazioneTipologicaDescrittivaP1 = new Praticus.UserControls.Materiali.CtrlDatoRelazioneTipologicaDescrittiva();
            this.ctrlDatoRelazioneTipologicaDescrittivaP12 = new Praticus.UserControls.Materiali.CtrlDatoRelazioneTipologicaDescrittiva();
            this.ctrlDatoRelazioneTipologicaDescrittivaP13 = new Praticus.UserControls.Materiali.CtrlDatoRelazioneTipologicaDescrittiva();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerIntestazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDescrizione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAvviso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCollegamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMaterialePratica)).BeginInit();
            this.pnlMaterialePratica.SuspendLayout();
            this.pnlContainer.SuspendLayout();
            this.pnlTubazione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTubazioneRiferimento.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlMaterialePratica);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Padding = new System.Windows.Forms.Padding(8);
            this.pnlMain.Size = new System.Drawing.Size(763, 652);
            // 
            // styleControllerIntestazione
            // 
            this.styleControllerIntestazione.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerIntestazione.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerIntestazione.Appearance.Options.UseBackColor = true;
            this.styleControllerIntestazione.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerDescrizione
            // 
            this.styleControllerDescrizione.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerDescrizione.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerNote
            // 
            this.styleControllerNote.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerNote.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditGrassetto
            // 
            this.styleControllerEditGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.Appearance.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerEditGrassetto.AppearanceReadOnly.Options.UseFont = true;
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
            // styleControllerAvviso
            // 
            this.styleControllerAvviso.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleControllerAvviso.Appearance.Options.UseFont = true;
            this.styleControllerAvviso.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditGrigio
            // 
            this.styleControllerEditGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerEditGrigio.Appearance.Options.UseFont = true;
            this.styleControllerEditGrigio.Appearance.Options.UseForeColor = true;
            this.styleControllerEditGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrigio.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrigio.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrigio.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrigio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerCollegamento
            // 
            this.styleControllerCollegamento.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerCollegamento.Appearance.Options.UseFont = true;
            this.styleControllerCollegamento.Appearance.Options.UseForeColor = true;
            // 
            // pnlMaterialePratica
            // 
            this.pnlMaterialePratica.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMaterialePratica.Controls.Add(this.pnlContainer);
            this.pnlMaterialePratica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMaterialePratica.Location = new System.Drawing.Point(8, 8);
            this.pnlMaterialePratica.Name = "pnlMaterialePratica";
            this.pnlMaterialePratica.PanelLineStyleController = null;
            this.pnlMaterialePratica.Size = new System.Drawing.Size(747, 636);
            this.pnlMaterialePratica.TabIndex = 1;
            this.pnlMaterialePratica.Title = "Dati per relazione tipologica descrittiva";
            this.pnlMaterialePratica.TitleStyleController = null;
            this.pnlMaterialePratica.UseDefaultStyle = true;
            // 
            // pnlContainer
            // 
            this.pnlContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContainer.AutoScroll = true;
            this.pnlContainer.Controls.Add(this.pnlTubazione);
            this.pnlContainer.Controls.Add(this.ctrlDatoRelazioneTipologicaDescrittivaP11);
            this.pnlContainer.Controls.Add(this.ctrlDatoRelazioneTipologicaDescrittivaP10);
            this.pnlContainer.Controls.Add(this.ctrlDatoRelazioneTipologicaDescrittivaP9);
            this.pnlContainer.Controls.Add(this.ctrlDatoRelazioneTipologicaDescrittivaP8);
            this.pnlContainer.Controls.Add(this.ctrlDatoRelazioneTipologicaDescrittivaP7);
            this.pnlContainer.Controls.Add(this.ctrlDatoRelazioneTipologicaDescrittivaP6);
            this.pnlContainer.Controls.Add(this.ctrlDatoRelazioneTipologicaDescrittivaP5);
            this.pnlContainer.Controls.Add(this.ctrlDatoRelazioneTipologicaDescrittivaP4);
            this.pnlContainer.Controls.Add(this.ctrlDatoRelazioneTipologicaDescrittivaP3);
            this.pnlContainer.Controls.Add(this.ctrlDatoRelazioneTipologicaDescrittivaP2);
            this.pnlContainer.Controls.Add(this.ctrlDatoRelazioneTipologicaDescrittivaP1);
            this.pnlContainer.Controls.Add(this.ctrlDatoRelazioneTipologicaDescrittivaP12);
            this.pnlContainer.Controls.Add(this.ctrlDatoRelazioneTipologicaDescrittivaP13);
            this.pnlContainer.Location = new System.Drawing.Point(0, 24);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(744, 611);
            this.pnlContainer.TabIndex = 11;
            // 
            // pnlTubazione
            // 
            this.pnlTubazione.Controls.Add(this.cmbTubazioneRiferimento);
            this.pnlTubazione.Controls.Add(this.labelControl1);
            this.pnlTubazione.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTubazione.Location = new System.Drawing.Point(0, 1248);
            this.pnlTubazione.Name = "pnlTubazione";
            this.pnlTubazione.Size = new System.Drawing.Size(727, 32);
            this.pnlTubazione.TabIndex = 18;
            // 
            // cmbTubazioneRiferimento
            // 
            this.cmbTubazioneRiferimento.EditValue = "";
            this.cmbTubazioneRiferimento.Location = new System.Drawing.Point(160, 8);
            this.cmbTubazioneRiferimento.Name = "cmbTubazioneRiferimento";
            this.cmbTubazioneRiferimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbTubazioneRiferimento.Properties.DropDownRows = 3;
            this.cmbTubazioneRiferimento.Size = new System.Drawing.Size(192, 20);
            this.cmbTubazioneRiferimento.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(40, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(112, 20);
            this.labelControl1.StyleController = this.styleControllerLabel;
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Tubazione riferimento";
            // 
            // ctrlDatoRelazioneTipologicaDescrittivaP11
            // 
            this.ctrlDatoRelazioneTipologicaDescrittivaP11.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlDatoRelazioneTipologicaDescrittivaP11.Appearance.Options.UseFont = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP11.AutoScroll = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDatoRelazioneTipologicaDescrittivaP11.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlDatoRelazioneTipologicaDescrittivaP11.HeaderVisible = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP11.Location = new System.Drawing.Point(0, 1152);
            this.ctrlDatoRelazioneTipologicaDescrittivaP11.Name = "ctrlDatoRelazioneTipologicaDescrittivaP11";
            this.ctrlDatoRelazioneTipologicaDescrittivaP11.PanelRiferimentoVisible = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP11.ReadOnly = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP11.Size = new System.Drawing.Size(727, 96);
            this.ctrlDatoRelazioneTipologicaDescrittivaP11.TabIndex = 10;
            this.ctrlDatoRelazioneTipologicaDescrittivaP11.Titolo = "Empty";
            // 
            // ctrlDatoRelazioneTipologicaDescrittivaP10
            // 
            this.ctrlDatoRelazioneTipologicaDescrittivaP10.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlDatoRelazioneTipologicaDescrittivaP10.Appearance.Options.UseFont = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP10.AutoScroll = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDatoRelazioneTipologicaDescrittivaP10.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlDatoRelazioneTipologicaDescrittivaP10.HeaderVisible = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP10.Location = new System.Drawing.Point(0, 1056);
            this.ctrlDatoRelazioneTipologicaDescrittivaP10.Name = "ctrlDatoRelazioneTipologicaDescrittivaP10";
            this.ctrlDatoRelazioneTipologicaDescrittivaP10.PanelRiferimentoVisible = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP10.ReadOnly = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP10.Size = new System.Drawing.Size(727, 96);
            this.ctrlDatoRelazioneTipologicaDescrittivaP10.TabIndex = 9;
            this.ctrlDatoRelazioneTipologicaDescrittivaP10.Titolo = "Empty";
            // 
            // ctrlDatoRelazioneTipologicaDescrittivaP9
            // 
            this.ctrlDatoRelazioneTipologicaDescrittivaP9.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlDatoRelazioneTipologicaDescrittivaP9.Appearance.Options.UseFont = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP9.AutoScroll = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDatoRelazioneTipologicaDescrittivaP9.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlDatoRelazioneTipologicaDescrittivaP9.HeaderVisible = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP9.Location = new System.Drawing.Point(0, 960);
            this.ctrlDatoRelazioneTipologicaDescrittivaP9.Name = "ctrlDatoRelazioneTipologicaDescrittivaP9";
            this.ctrlDatoRelazioneTipologicaDescrittivaP9.PanelRiferimentoVisible = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP9.ReadOnly = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP9.Size = new System.Drawing.Size(727, 96);
            this.ctrlDatoRelazioneTipologicaDescrittivaP9.TabIndex = 8;
            this.ctrlDatoRelazioneTipologicaDescrittivaP9.Titolo = "Empty";
            // 
            // ctrlDatoRelazioneTipologicaDescrittivaP8
            // 
            this.ctrlDatoRelazioneTipologicaDescrittivaP8.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlDatoRelazioneTipologicaDescrittivaP8.Appearance.Options.UseFont = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP8.AutoScroll = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDatoRelazioneTipologicaDescrittivaP8.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlDatoRelazioneTipologicaDescrittivaP8.HeaderVisible = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP8.Location = new System.Drawing.Point(0, 864);
            this.ctrlDatoRelazioneTipologicaDescrittivaP8.Name = "ctrlDatoRelazioneTipologicaDescrittivaP8";
            this.ctrlDatoRelazioneTipologicaDescrittivaP8.PanelRiferimentoVisible = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP8.ReadOnly = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP8.Size = new System.Drawing.Size(727, 96);
            this.ctrlDatoRelazioneTipologicaDescrittivaP8.TabIndex = 7;
            this.ctrlDatoRelazioneTipologicaDescrittivaP8.Titolo = "Empty";
            // 
            // ctrlDatoRelazioneTipologicaDescrittivaP7
            // 
            this.ctrlDatoRelazioneTipologicaDescrittivaP7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlDatoRelazioneTipologicaDescrittivaP7.Appearance.Options.UseFont = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP7.AutoScroll = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDatoRelazioneTipologicaDescrittivaP7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlDatoRelazioneTipologicaDescrittivaP7.HeaderVisible = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP7.Location = new System.Drawing.Point(0, 768);
            this.ctrlDatoRelazioneTipologicaDescrittivaP7.Name = "ctrlDatoRelazioneTipologicaDescrittivaP7";
            this.ctrlDatoRelazioneTipologicaDescrittivaP7.PanelRiferimentoVisible = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP7.ReadOnly = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP7.Size = new System.Drawing.Size(727, 96);
            this.ctrlDatoRelazioneTipologicaDescrittivaP7.TabIndex = 6;
            this.ctrlDatoRelazioneTipologicaDescrittivaP7.Titolo = "Empty";
            // 
            // ctrlDatoRelazioneTipologicaDescrittivaP6
            // 
            this.ctrlDatoRelazioneTipologicaDescrittivaP6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlDatoRelazioneTipologicaDescrittivaP6.Appearance.Options.UseFont = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP6.AutoScroll = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDatoRelazioneTipologicaDescrittivaP6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlDatoRelazioneTipologicaDescrittivaP6.HeaderVisible = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP6.Location = new System.Drawing.Point(0, 672);
            this.ctrlDatoRelazioneTipologicaDescrittivaP6.Name = "ctrlDatoRelazioneTipologicaDescrittivaP6";
            this.ctrlDatoRelazioneTipologicaDescrittivaP6.PanelRiferimentoVisible = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP6.ReadOnly = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP6.Size = new System.Drawing.Size(727, 96);
            this.ctrlDatoRelazioneTipologicaDescrittivaP6.TabIndex = 5;
            this.ctrlDatoRelazioneTipologicaDescrittivaP6.Titolo = "Empty";
            // 
            // ctrlDatoRelazioneTipologicaDescrittivaP5
            // 
            this.ctrlDatoRelazioneTipologicaDescrittivaP5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlDatoRelazioneTipologicaDescrittivaP5.Appearance.Options.UseFont = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP5.AutoScroll = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDatoRelazioneTipologicaDescrittivaP5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlDatoRelazioneTipologicaDescrittivaP5.HeaderVisible = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP5.Location = new System.Drawing.Point(0, 576);
            this.ctrlDatoRelazioneTipologicaDescrittivaP5.Name = "ctrlDatoRelazioneTipologicaDescrittivaP5";
            this.ctrlDatoRelazioneTipologicaDescrittivaP5.PanelRiferimentoVisible = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP5.ReadOnly = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP5.Size = new System.Drawing.Size(727, 96);
            this.ctrlDatoRelazioneTipologicaDescrittivaP5.TabIndex = 4;
            this.ctrlDatoRelazioneTipologicaDescrittivaP5.Titolo = "Empty";
            // 
            // ctrlDatoRelazioneTipologicaDescrittivaP4
            // 
            this.ctrlDatoRelazioneTipologicaDescrittivaP4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlDatoRelazioneTipologicaDescrittivaP4.Appearance.Options.UseFont = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP4.AutoScroll = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDatoRelazioneTipologicaDescrittivaP4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlDatoRelazioneTipologicaDescrittivaP4.HeaderVisible = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP4.Location = new System.Drawing.Point(0, 480);
            this.ctrlDatoRelazioneTipologicaDescrittivaP4.Name = "ctrlDatoRelazioneTipologicaDescrittivaP4";
            this.ctrlDatoRelazioneTipologicaDescrittivaP4.PanelRiferimentoVisible = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP4.ReadOnly = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP4.Size = new System.Drawing.Size(727, 96);
            this.ctrlDatoRelazioneTipologicaDescrittivaP4.TabIndex = 3;
            this.ctrlDatoRelazioneTipologicaDescrittivaP4.Titolo = "Empty";
            // 
            // ctrlDatoRelazioneTipologicaDescrittivaP3
            // 
            this.ctrlDatoRelazioneTipologicaDescrittivaP3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlDatoRelazioneTipologicaDescrittivaP3.Appearance.Options.UseFont = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP3.AutoScroll = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDatoRelazioneTipologicaDescrittivaP3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlDatoRelazioneTipologicaDescrittivaP3.HeaderVisible = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP3.Location = new System.Drawing.Point(0, 384);
            this.ctrlDatoRelazioneTipologicaDescrittivaP3.Name = "ctrlDatoRelazioneTipologicaDescrittivaP3";
            this.ctrlDatoRelazioneTipologicaDescrittivaP3.PanelRiferimentoVisible = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP3.ReadOnly = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP3.Size = new System.Drawing.Size(727, 96);
            this.ctrlDatoRelazioneTipologicaDescrittivaP3.TabIndex = 2;
            this.ctrlDatoRelazioneTipologicaDescrittivaP3.Titolo = "Empty";
            // 
            // ctrlDatoRelazioneTipologicaDescrittivaP2
            // 
            this.ctrlDatoRelazioneTipologicaDescrittivaP2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlDatoRelazioneTipologicaDescrittivaP2.Appearance.Options.UseFont = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP2.AutoScroll = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDatoRelazioneTipologicaDescrittivaP2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlDatoRelazioneTipologicaDescrittivaP2.HeaderVisible = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP2.Location = new System.Drawing.Point(0, 288);
            this.ctrlDatoRelazioneTipologicaDescrittivaP2.Name = "ctrlDatoRelazioneTipologicaDescrittivaP2";
            this.ctrlDatoRelazioneTipologicaDescrittivaP2.PanelRiferimentoVisible = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP2.ReadOnly = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP2.Size = new System.Drawing.Size(727, 96);
            this.ctrlDatoRelazioneTipologicaDescrittivaP2.TabIndex = 1;
            this.ctrlDatoRelazioneTipologicaDescrittivaP2.Titolo = "Empty";
            // 
            // ctrlDatoRelazioneTipologicaDescrittivaP1
            // 
            this.ctrlDatoRelazioneTipologicaDescrittivaP1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlDatoRelazioneTipologicaDescrittivaP1.Appearance.Options.UseFont = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP1.AutoScroll = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDatoRelazioneTipologicaDescrittivaP1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlDatoRelazioneTipologicaDescrittivaP1.HeaderVisible = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP1.Location = new System.Drawing.Point(0, 192);
            this.ctrlDatoRelazioneTipologicaDescrittivaP1.Name = "ctrlDatoRelazioneTipologicaDescrittivaP1";
            this.ctrlDatoRelazioneTipologicaDescrittivaP1.PanelRiferimentoVisible = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP1.ReadOnly = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP1.Size = new System.Drawing.Size(727, 96);
            this.ctrlDatoRelazioneTipologicaDescrittivaP1.TabIndex = 0;
            this.ctrlDatoRelazioneTipologicaDescrittivaP1.Titolo = "Empty";
            // 
            // ctrlDatoRelazioneTipologicaDescrittivaP12
            // 
            this.ctrlDatoRelazioneTipologicaDescrittivaP12.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlDatoRelazioneTipologicaDescrittivaP12.Appearance.Options.UseFont = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP12.AutoScroll = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDatoRelazioneTipologicaDescrittivaP12.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlDatoRelazioneTipologicaDescrittivaP12.HeaderVisible = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP12.Location = new System.Drawing.Point(0, 96);
            this.ctrlDatoRelazioneTipologicaDescrittivaP12.Name = "ctrlDatoRelazioneTipologicaDescrittivaP12";
            this.ctrlDatoRelazioneTipologicaDescrittivaP12.PanelRiferimentoVisible = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP12.ReadOnly = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP12.Size = new System.Drawing.Size(727, 96);
            this.ctrlDatoRelazioneTipologicaDescrittivaP12.TabIndex = 19;
            this.ctrlDatoRelazioneTipologicaDescrittivaP12.Titolo = "Empty";
            // 
            // ctrlDatoRelazioneTipologicaDescrittivaP13
            // 
            this.ctrlDatoRelazioneTipologicaDescrittivaP13.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlDatoRelazioneTipologicaDescrittivaP13.Appearance.Options.UseFont = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP13.AutoScroll = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDatoRelazioneTipologicaDescrittivaP13.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlDatoRelazioneTipologicaDescrittivaP13.HeaderVisible = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP13.Location = new System.Drawing.Point(0, 0);
            this.ctrlDatoRelazioneTipologicaDescrittivaP13.Name = "ctrlDatoRelazioneTipologicaDescrittivaP13";
            this.ctrlDatoRelazioneTipologicaDescrittivaP13.PanelRiferimentoVisible = true;
            this.ctrlDatoRelazioneTipologicaDescrittivaP13.ReadOnly = false;
            this.ctrlDatoRelazioneTipologicaDescrittivaP13.Size = new System.Drawing.Size(727, 96);
            this.ctrlDatoRelazioneTipologicaDescrittivaP13.TabIndex = 21;
            this.ctrlDatoRelazioneTipologicaDescrittivaP13.Titolo = "Empty";
            // 
            // CtrlDatiRelazioneTipologicaDescrittiva
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlDatiRelazioneTipologicaDescrittiva";
            this.Size = new System.Drawing.Size(763, 652);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerIntestazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDescrizione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAvviso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCollegamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMaterialePratica)).EndInit();
            this.pnlMaterialePratica.ResumeLayout(false);
            this.pnlContainer.ResumeLayout(false);
            this.pnlTubazione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTubazioneRiferimento.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private App.Panels.TitledPanel pnlMaterialePratica;
        /// <summary>
        /// Children docked to Top are laid out in reverse order of Controls.Add. So P13 sits at 0,
        /// then P12 at 96, P1 at 192 and so on up to P11 at 1152, with pnlTubazione last at 1248.
        /// Hidden children collapse and free their space, and AutoScroll scrolls any overflow.
        /// </summary>
        private System.Windows.Forms.Panel pnlContainer;
        private Praticus.UserControls.Materiali.CtrlDatoRelazioneTipologicaDescrittiva ctrlDatoRelazioneTipologicaDescrittivaP1;

        #region DataProperty

        private CtrlDatoRelazioneTipologicaDescrittiva ctrlDatoRelazioneTipologicaDescrittivaP11;
        private CtrlDatoRelazioneTipologicaDescrittiva ctrlDatoRelazioneTipologicaDescrittivaP10;
        private CtrlDatoRelazioneTipologicaDescrittiva ctrlDatoRelazioneTipologicaDescrittivaP9;
        private CtrlDatoRelazioneTipologicaDescrittiva ctrlDatoRelazioneTipologicaDescrittivaP8;
        private CtrlDatoRelazioneTipologicaDescrittiva ctrlDatoRelazioneTipologicaDescrittivaP7;
        private CtrlDatoRelazioneTipologicaDescrittiva ctrlDatoRelazioneTipologicaDescrittivaP6;
        private CtrlDatoRelazioneTipologicaDescrittiva ctrlDatoRelazioneTipologicaDescrittivaP5;
        private CtrlDatoRelazioneTipologicaDescrittiva ctrlDatoRelazioneTipologicaDescrittivaP4;
        private CtrlDatoRelazioneTipologicaDescrittiva ctrlDatoRelazioneTipologicaDescrittivaP3;
        private CtrlDatoRelazioneTipologicaDescrittiva ctrlDatoRelazioneTipologicaDescrittivaP2;

        #endregion

        private System.Windows.Forms.Panel pnlTubazione;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTubazioneRiferimento;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Declared last but displayed first, because of the docking order set up in
        /// InitializeComponent.
        /// </summary>
        private CtrlDatoRelazioneTipologicaDescrittiva ctrlDatoRelazioneTipologicaDescrittivaP12;
        private CtrlDatoRelazioneTipologicaDescrittiva ctrlDatoRelazioneTipologicaDescrittivaP13;
    }
}
