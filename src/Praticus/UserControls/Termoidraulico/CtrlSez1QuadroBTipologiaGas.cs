/*
 * Edits the gas type, plant status, usage type, free-text gas name and total thermal capacity (kW)
 * of a DatiAllegatiCIG object, and writes each edit straight back into it. SetData takes the data
 * objects by runtime type. A CertificazioneImpiantoGAS has to be stored first, because the
 * DatiAllegatiCIG call runs LoadData, which reads that certificate's practice data, and then
 * ConfigureLayout. LoadData fills the editors with the handlers detached. Each handler then copies
 * one editor's value into the model and sets controlsChanged; the gas-type handler also re-runs
 * ConfigureLayout.
 */
using Praticus.Common;
using Praticus.Common.DataElements;
using Praticus.Common.Enums;
using Praticus.Common.Termoidraulico;
using Praticus.Common.Termoidraulico.TabelleGas;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Praticus.UserControls;
using Praticus.Resources;
using TitledPanel = App.Panels.TitledPanel;

namespace Praticus.UserControls.Termoidraulico
{
    public class CtrlSez1QuadroBTipologiaGas : CtrlBasePraticus
    {
        /// <summary>
        /// Each edit handler sets this, and LoadData clears it at its end.
        /// </summary>
        private bool controlsChanged;
        /// <summary>
        /// The designer configures these style controllers; the editors use styleController12 and
        /// the labels use styleController18.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleController12 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController16 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController17 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController18 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController19 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController5 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController6 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController7 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController8 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController9 = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Stays null until SetData receives a DatiAllegatiCIG; LoadData, ConfigureLayout and every
        /// handler dereference it.
        /// </summary>
        protected DatiAllegatiCIG datiAllegatiCIG = null;
       
        public CtrlSez1QuadroBTipologiaGas() : base()
        {
            // Builds the editors and attaches each handler once; SetEvents relies on that initial
            // subscription.
            InitializeComponent();

            this.HelpFile = Praticus.Resources.HelpFiles.DatiAllegatiCIGAEEG;
        }


        /// <summary>
        /// Any object that is neither type is ignored.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is DatiAllegatiCIG)
            {
                datiAllegatiCIG = obj as DatiAllegatiCIG;
                // LoadData must run before ConfigureLayout, which reads the freshly loaded
                // TipoGas.
                LoadData();
                ConfigureLayout();
            }
            else if (obj is CertificazioneImpiantoGAS)
            {
                // Only stores the certificate for the next LoadData; nothing is reloaded here.
                this.certificazione = obj as CertificazioneImpiantoGAS;
            }
        }

        public override void LoadData()
        {
            // Handlers are detached while the controls are filled so that the assignments below do
            // not write back into datiAllegatiCIG or mark the section as changed.
            this.SetEvents(false);

            // The combo item order must match the numeric values of EnumTipoGas, EnumImpiantoGas
            // and EnumDiTipo, since indexes and enum values are cast directly into each other.
            this.cmbTipoGas.SelectedIndex           = (int) datiAllegatiCIG.TipoGas;
            // Example: a stored value of 1 selects the second item, which is "GPL" in cmbTipoGas
            // and "Modificato" in cmbImpiantoGas.
            this.cmbImpiantoGas.SelectedIndex =             (int) datiAllegatiCIG.ImpiantoGas;
            this.cmbDiTipo.SelectedIndex =                  (int) datiAllegatiCIG.DiTipo;
            // When the type is not ALTRO, ConfigureLayout clears this text again right after
            // loading.
            this.txtAltroTipoGas.EditValue =                datiAllegatiCIG.DescrizioneAltroGas;

            // Requires certificazione to have been passed to SetData before DatiAllegatiCIG, and a
            // "Dati della pratica" section holding a "Pot_term" decimal input; otherwise this line
            // throws.
            Input potenzaTermica = certificazione.SezioniInput.Find(its => its.NomeSezione == "Dati della pratica").FindInput("Pot_term") as InputDecimal;
            // A null data element means no capacity was entered in the practice data, so the value
            // stored in datiAllegatiCIG is shown instead.
            if (potenzaTermica.GetDataElement() != null)
            {
                // The practice value is a DatoDecimal, converted to double to match the model
                // property.
                double valPotenzaTermica = Convert.ToDouble(((DatoDecimal)potenzaTermica.GetDataElement()).Valore);
                // The value from the practice data always wins over the stored one, so the edit
                // only survives until the next load if the practice data has a value.
                if (datiAllegatiCIG.PortataTermicaComplessiva != valPotenzaTermica) datiAllegatiCIG.PortataTermicaComplessiva = valPotenzaTermica;
            }
            this.sePotenzaTermica.EditValue =               (double) datiAllegatiCIG.PortataTermicaComplessiva;
            

            this.SetEvents(true);

            // Loading alone is not a user edit, so the flag is cleared after the handlers are back
            // on.
            controlsChanged = false;
        }

        /// <summary>
        /// The designer already attaches these handlers once, so calls must stay paired (false,
        /// then true) to keep exactly one subscription per event.
        /// </summary>
        protected override void SetEvents(bool enablesAll)
        {
            // In C#, removing a handler that is not subscribed does nothing, so an extra false
            // call is harmless; an extra true call makes each edit run its handler twice.
            if (enablesAll)
            {
                this.sePotenzaTermica.EditValueChanged              += new EventHandler(this.SePotenzaTermica_EditValueChanged);
                this.cmbTipoGas.SelectedIndexChanged                += new EventHandler(this.CmbTipoGas_SelectedIndexChanged);
                this.cmbImpiantoGas.SelectedIndexChanged            += new EventHandler(this.CmbImpiantoGas_SelectedIndexChanged);
                this.cmbDiTipo.SelectedIndexChanged                 += new EventHandler(this.CmbDiTipo_SelectedIndexChanged);
                this.txtAltroTipoGas.EditValueChanged               += new EventHandler(this.TxtAltroTipoGas_EditValueChanged);
            }
            else
            {
                this.sePotenzaTermica.EditValueChanged              -= new EventHandler(this.SePotenzaTermica_EditValueChanged);
                this.cmbTipoGas.SelectedIndexChanged                -= new EventHandler(this.CmbTipoGas_SelectedIndexChanged);
                this.cmbImpiantoGas.SelectedIndexChanged            -= new EventHandler(this.CmbImpiantoGas_SelectedIndexChanged);
                this.cmbDiTipo.SelectedIndexChanged                 -= new EventHandler(this.CmbDiTipo_SelectedIndexChanged);
                this.txtAltroTipoGas.EditValueChanged               -= new EventHandler(this.TxtAltroTipoGas_EditValueChanged);
            }
        }

        /// <summary>
        /// The free-text gas name is only kept for ALTRO; any other type clears both the stored
        /// description and the box.
        /// </summary>
        private void ConfigureLayout()
        {
            // Called from SetData after loading and from CmbTipoGas_SelectedIndexChanged, so the
            // box state always follows the current TipoGas.
            if ( datiAllegatiCIG.TipoGas == EnumTipoGas.ALTRO )
            {
                this.txtAltroTipoGas.Enabled = true;
            }
            else
            {
                this.txtAltroTipoGas.Enabled = false;
                datiAllegatiCIG.DescrizioneAltroGas = "";
                // SetData calls this after LoadData has re-attached the handlers, so clearing a
                // non-empty box here fires TxtAltroTipoGas_EditValueChanged, which sets
                // controlsChanged.
                this.txtAltroTipoGas.Text = "";
            }
        }

        private void SePotenzaTermica_EditValueChanged(object sender, EventArgs e)
        {
        
            // The spin editor holds a decimal, while the model stores a double.
            datiAllegatiCIG.PortataTermicaComplessiva = (double) this.sePotenzaTermica.Value;
       

            // The spin value overwrites the model directly; the next LoadData replaces it again if
            // the practice data has a capacity.
            controlsChanged = true;
        }

        /// <summary>
        /// SelectedIndex is -1 when no item is selected, and that value is cast to the enum
        /// unchanged; the same holds for the other two combo handlers.
        /// </summary>
        private void CmbTipoGas_SelectedIndexChanged(object sender, EventArgs e)
        {
          
            // After the type changes, the free-text box is enabled or cleared to match it.
            datiAllegatiCIG.TipoGas = (EnumTipoGas) this.cmbTipoGas.SelectedIndex;
            ConfigureLayout();

            controlsChanged = true;
        }

        private void CmbImpiantoGas_SelectedIndexChanged(object sender, EventArgs e)
        {
        
            // Index 0, 1 or 2 maps to the enum value with the same number, following the item
            // order "Nuovo", "Modificato", "Trasformato".
            datiAllegatiCIG.ImpiantoGas = (EnumImpiantoGas) this.cmbImpiantoGas.SelectedIndex;
           
            controlsChanged = true;
        }

        private void CmbDiTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
        
            // The items "domestico o similare", "civile extradomestico" and "per ospitalità
            // professionale" map to EnumDiTipo values 0, 1 and 2 by position.
            datiAllegatiCIG.DiTipo = (EnumDiTipo) this.cmbDiTipo.SelectedIndex;

            controlsChanged = true;
        }

        private void TxtAltroTipoGas_EditValueChanged(object sender, EventArgs e)
        {
        
            // The user can only type here while the box is enabled for ALTRO; otherwise this runs
            // only when ConfigureLayout clears the text.
            datiAllegatiCIG.DescrizioneAltroGas = this.txtAltroTipoGas.Text;

            controlsChanged = true;
        }

        protected override void Dispose(bool disposing)
        {
            // The container also holds the components created with it, such as the TitledPanel, so
            // disposing it releases them together.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sePotenzaTermica = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.pnlAllegatiTecniciObbilgatoriSchema1 = new TitledPanel(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAltroTipoGas = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cmbDiTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cmbImpiantoGas = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmbTipoGas = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePotenzaTermica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAllegatiTecniciObbilgatoriSchema1)).BeginInit();
            this.pnlAllegatiTecniciObbilgatoriSchema1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltroTipoGas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDiTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbImpiantoGas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoGas.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlAllegatiTecniciObbilgatoriSchema1);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(752, 100);
            this.pnlMain.TabIndex = 0;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // styleController5
            // 
            this.styleController5.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleController5.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleController5.Appearance.Options.UseBackColor = true;
            this.styleController5.Appearance.Options.UseForeColor = true;
            // 
            // styleController6
            // 
            this.styleController6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleController6.Appearance.Options.UseFont = true;
            this.styleController6.Appearance.Options.UseForeColor = true;
            // 
            // styleController7
            // 
            this.styleController7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleController7.Appearance.Options.UseForeColor = true;
            // 
            // styleController8
            // 
            this.styleController8.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.Appearance.Options.UseFont = true;
            this.styleController8.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController8.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController8.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController8.AppearanceDisabled.Options.UseFont = true;
            this.styleController8.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController8.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceDropDown.Options.UseFont = true;
            this.styleController8.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController8.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceFocused.Options.UseFont = true;
            this.styleController8.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController8.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController8.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController9
            // 
            this.styleController9.Appearance.BackColor = System.Drawing.Color.White;
            this.styleController9.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController9.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleController9.Appearance.Options.UseBackColor = true;
            this.styleController9.Appearance.Options.UseFont = true;
            this.styleController9.Appearance.Options.UseForeColor = true;
            this.styleController9.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController9.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController9.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController9.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController9.AppearanceDisabled.Options.UseFont = true;
            this.styleController9.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController9.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController9.AppearanceDropDown.Options.UseFont = true;
            this.styleController9.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController9.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController9.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController9.AppearanceFocused.Options.UseFont = true;
            this.styleController9.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController9.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController12
            // 
            this.styleController12.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController12.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController12.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController12.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController12.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController12.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleController16
            // 
            this.styleController16.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleController16.Appearance.Options.UseFont = true;
            this.styleController16.Appearance.Options.UseForeColor = true;
            // 
            // styleController17
            // 
            this.styleController17.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController17.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleController17.Appearance.Options.UseFont = true;
            this.styleController17.Appearance.Options.UseForeColor = true;
            this.styleController17.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController17.AppearanceDisabled.Options.UseFont = true;
            this.styleController17.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController17.AppearanceDropDown.Options.UseFont = true;
            this.styleController17.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController17.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController17.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController17.AppearanceFocused.Options.UseFont = true;
            this.styleController17.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController17.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController18
            // 
            this.styleController18.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleController18.Appearance.Options.UseForeColor = true;
            // 
            // styleController19
            // 
            this.styleController19.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleController19.Appearance.Options.UseFont = true;
            this.styleController19.Appearance.Options.UseForeColor = true;
            // 
            // sePotenzaTermica
            // 
            this.sePotenzaTermica.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePotenzaTermica.Location = new System.Drawing.Point(176, 72);
            this.sePotenzaTermica.Name = "sePotenzaTermica";
            this.sePotenzaTermica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePotenzaTermica.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sePotenzaTermica.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sePotenzaTermica.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePotenzaTermica.Properties.Mask.EditMask = "N2";
            this.sePotenzaTermica.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.sePotenzaTermica.Size = new System.Drawing.Size(208, 20);
            this.sePotenzaTermica.StyleController = this.styleController12;
            this.sePotenzaTermica.TabIndex = 4;
            this.sePotenzaTermica.ToolTip = "Potenza termica complessiva Qn (kW)";
            this.sePotenzaTermica.EditValueChanged += new System.EventHandler(this.SePotenzaTermica_EditValueChanged);
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Options.UseTextOptions = true;
            this.labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.Location = new System.Drawing.Point(8, 72);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(160, 20);
            this.labelControl27.StyleController = this.styleController18;
            this.labelControl27.TabIndex = 14;
            this.labelControl27.Text = "Portata termica compl. Qn (kW)";
            // 
            // pnlAllegatiTecniciObbilgatoriSchema1
            // 
            this.pnlAllegatiTecniciObbilgatoriSchema1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.labelControl1);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.txtAltroTipoGas);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.labelControl11);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.cmbDiTipo);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.labelControl10);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.cmbImpiantoGas);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.labelControl6);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.cmbTipoGas);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.labelControl27);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.sePotenzaTermica);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Location = new System.Drawing.Point(0, 0);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Name = "pnlAllegatiTecniciObbilgatoriSchema1";
            this.pnlAllegatiTecniciObbilgatoriSchema1.PanelLineStyleController = null;
            this.pnlAllegatiTecniciObbilgatoriSchema1.Size = new System.Drawing.Size(752, 100);
            this.pnlAllegatiTecniciObbilgatoriSchema1.TabIndex = 1;
            this.pnlAllegatiTecniciObbilgatoriSchema1.Title = "Caratteristiche tecniche ";
            this.pnlAllegatiTecniciObbilgatoriSchema1.TitleStyleController = null;
            this.pnlAllegatiTecniciObbilgatoriSchema1.UseDefaultStyle = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(448, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 20);
            this.labelControl1.StyleController = this.styleController18;
            this.labelControl1.TabIndex = 30;
            this.labelControl1.Text = "Altro tipo gas";
            // 
            // txtAltroTipoGas
            // 
            this.txtAltroTipoGas.Location = new System.Drawing.Point(536, 24);
            this.txtAltroTipoGas.Name = "txtAltroTipoGas";
            this.txtAltroTipoGas.Properties.Mask.ShowPlaceHolders = false;
            this.txtAltroTipoGas.Size = new System.Drawing.Size(208, 20);
            this.txtAltroTipoGas.StyleController = this.styleController12;
            this.txtAltroTipoGas.TabIndex = 1;
            this.txtAltroTipoGas.ToolTip = "Altro tipo di gas";
            this.txtAltroTipoGas.EditValueChanged += new System.EventHandler(this.TxtAltroTipoGas_EditValueChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(448, 48);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(80, 20);
            this.labelControl11.StyleController = this.styleController18;
            this.labelControl11.TabIndex = 29;
            this.labelControl11.Text = "di tipo";
            // 
            // cmbDiTipo
            // 
            this.cmbDiTipo.Location = new System.Drawing.Point(536, 48);
            this.cmbDiTipo.Name = "cmbDiTipo";
            this.cmbDiTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDiTipo.Properties.Items.AddRange(new object[] {
            "domestico o similare",
            "civile extradomestico",
            "per ospitalità professionale"});
            this.cmbDiTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDiTipo.Size = new System.Drawing.Size(208, 20);
            this.cmbDiTipo.StyleController = this.styleController12;
            this.cmbDiTipo.TabIndex = 3;
            this.cmbDiTipo.SelectedIndexChanged += new System.EventHandler(this.CmbDiTipo_SelectedIndexChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(88, 48);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(80, 20);
            this.labelControl10.StyleController = this.styleController18;
            this.labelControl10.TabIndex = 27;
            this.labelControl10.Text = "Impianto gas";
            // 
            // cmbImpiantoGas
            // 
            this.cmbImpiantoGas.Location = new System.Drawing.Point(176, 48);
            this.cmbImpiantoGas.Name = "cmbImpiantoGas";
            this.cmbImpiantoGas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbImpiantoGas.Properties.Items.AddRange(new object[] {
            "Nuovo",
            "Modificato",
            "Trasformato"});
            this.cmbImpiantoGas.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbImpiantoGas.Size = new System.Drawing.Size(208, 20);
            this.cmbImpiantoGas.StyleController = this.styleController12;
            this.cmbImpiantoGas.TabIndex = 2;
            this.cmbImpiantoGas.SelectedIndexChanged += new System.EventHandler(this.CmbImpiantoGas_SelectedIndexChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(88, 24);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(80, 20);
            this.labelControl6.StyleController = this.styleController18;
            this.labelControl6.TabIndex = 25;
            this.labelControl6.Text = "Tipo gas";
            // 
            // cmbTipoGas
            // 
            this.cmbTipoGas.Location = new System.Drawing.Point(176, 24);
            this.cmbTipoGas.Name = "cmbTipoGas";
            this.cmbTipoGas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoGas.Properties.Items.AddRange(new object[] {
            "Gas naturale",
            "GPL",
            "<altro...>"});
            this.cmbTipoGas.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipoGas.Size = new System.Drawing.Size(208, 20);
            this.cmbTipoGas.StyleController = this.styleController12;
            this.cmbTipoGas.TabIndex = 0;
            this.cmbTipoGas.SelectedIndexChanged += new System.EventHandler(this.CmbTipoGas_SelectedIndexChanged);
            // 
            // CtrlSez1QuadroBTipologiaGas
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlSez1QuadroBTipologiaGas";
            this.Size = new System.Drawing.Size(752, 100);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePotenzaTermica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAllegatiTecniciObbilgatoriSchema1)).EndInit();
            this.pnlAllegatiTecniciObbilgatoriSchema1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAltroTipoGas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDiTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbImpiantoGas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoGas.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Hosts every editor and label of the section and has the same size as the control, 752 by
        /// 100.
        /// </summary>
        private TitledPanel pnlAllegatiTecniciObbilgatoriSchema1;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        /// <summary>
        /// Starts at 0 from the designer, and LoadData then sets it from the model or the practice
        /// data.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit sePotenzaTermica;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDiTipo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit cmbImpiantoGas;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoGas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtAltroTipoGas;
        /// <summary>
        /// Created in InitializeComponent and passed to the TitledPanel constructor; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
