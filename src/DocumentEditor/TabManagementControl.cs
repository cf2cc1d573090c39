/*
 * A WinForms user control for editing tab stops. A combo box lists the positions of loaded tabs,
 * and two radio groups pick the alignment type and the leader symbol. AddTab adds to a backing
 * list and to the combo items in the same order, so a combo index also indexes the list. Selecting
 * an item checks the matching radio buttons, whose handlers write TipoTab and SimboloTab. Editing
 * the combo text recomputes PosizioneTab, and callers read the result through the three
 * properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Solrozo.Stampa.Common;
using StandardLabelStyleController = A.StandardLabelStyleController;
using StandardEditStyleController = A.StandardEditStyleController;
using TitledPanel = App.Panels.TitledPanel;

namespace DocumentEditor
{
    public sealed class TabManagementControl : UserControl
    {
        private int _posizioneTab;
        private int _tipoTab;
        private int _simboloTab;

        private IContainer components;
        private StandardLabelStyleController styleLabelStandard;
        private StandardEditStyleController styleEditStandard;

        private TitledPanel panelControlEx3;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPosTab;

        private TitledPanel panelControlEx1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit chkNessuno;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkPunti;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chkTrattini;
        private DevExpress.XtraEditors.CheckEdit chkSottinteso;

        private TitledPanel panelControlEx2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkSinistro;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit chkDestro;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit chkCentrato;
        private DevExpress.XtraEditors.CheckEdit chkDecimale;

        /// <summary>
        /// Kept in step with the combo items by index. AddTab and ClearTabs change both together,
        /// and the selection handler relies on this to find the TabInfo behind a combo entry.
        /// </summary>
        private readonly List<TabInfo> _tabCaricati = new List<TabInfo>();

        public TabManagementControl()
        {
            InitializeComponent();
        }

        public int PosizioneTab
        {
            get { return _posizioneTab; }
            set { _posizioneTab = value; }
        }

        public int TipoTab
        {
            get { return _tipoTab; }
            set { _tipoTab = value; }
        }  

        public int SimboloTab
        {
            get { return _simboloTab; }
            set { _simboloTab = value; }
        }

        /// <summary>
        /// The combo shows tabInfo.Posizione with format N2 in the current culture. For example,
        /// 12.5 shows as "12.50" under an English culture and "12,50" under an Italian one.
        /// PosizioneTabSelezionata turns that comma back into a dot.
        /// </summary>
        public void AddTab(double posMillimetri, int tipo, int simbolo)
        {
            TabInfo tabInfo = new TabInfo(posMillimetri, tipo, simbolo);
            _tabCaricati.Add(tabInfo);
            string posText = Convert.ToDouble(tabInfo.Posizione).ToString("N2");
            int index = comboBoxEditPosTab.Properties.Items.Add(posText);
            // Selecting the new last item raises SelectedIndexChanged, so the radio buttons switch
            // to the added tab's type and symbol.
            comboBoxEditPosTab.SelectedIndex = _tabCaricati.Count - 1;
        }

        public void ClearTabs()
        {
            // The backing list and the combo items are cleared. The PosizioneTab, TipoTab and
            // SimboloTab values are kept.
            _tabCaricati.Clear();
            comboBoxEditPosTab.Properties.Items.Clear();
        }

        private void OncomboBoxEditPosTabSelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEditPosTab.SelectedIndex >= 0)
            {
                // The combo items and _tabCaricati must stay in step by index. This bound keeps the
                // lookup in range.
                if (comboBoxEditPosTab.SelectedIndex < _tabCaricati.Count)
                {
                    TabInfo tabInfo = _tabCaricati[comboBoxEditPosTab.SelectedIndex];

                    // The type codes match the Tipo handlers below: 0 Sinistro, 1 Destro, 2
                    // Centrato, 3 Decimale. Any other code leaves the type buttons as they were.
                    switch (tabInfo.Tipo)
                    {
                        case 0:
                            chkSinistro.Checked = true;
                            break;
                        case 1:
                            chkDestro.Checked = true;
                            break;
                        case 2:
                            chkCentrato.Checked = true;
                            break;
                        case 3:
                            chkDecimale.Checked = true;
                            break;
                    }

                    // The symbol codes match the Simbolo handlers: 0 Nessuno, 1 Punti, 2 Trattini,
                    // 3 Sottinteso. Codes outside 0–3 change nothing.
                    switch (tabInfo.Simbolo)
                    {
                        case 0:
                            chkNessuno.Checked = true;
                            break;
                        case 1:
                            chkPunti.Checked = true;
                            break;
                        case 2:
                            chkTrattini.Checked = true;
                            break;
                        case 3:
                            chkSottinteso.Checked = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the combo's EditValueChanged, so it fires for typed text as well as for picked
        /// items.
        /// </summary>
        private void PosizioneTabSelezionata(object sender, EventArgs e)
        {
            // Any conversion failure is swallowed, and PosizioneTab then keeps its previous value.
            try
            {
                // Commas become dots so the text parses the same under any culture. Minus signs
                // are stripped, so a negative entry is read as positive.
                String sPosTab = Convert.ToString(comboBoxEditPosTab.EditValue).Replace(",", ".").Replace("-", "");
                // Null or empty text converts to an empty string, so it is read as 0.
                if (String.IsNullOrEmpty(sPosTab))
                {
                    sPosTab = "0";
                }
                // The parsed value is divided by 1.75, multiplied by 1000 and rounded to int. For
                // example, "3,5" becomes 3.5, then 2, then 2000.
                int posMillimetri = Convert.ToInt32(Convert.ToDouble(sPosTab, CultureInfo.InvariantCulture) / 1.75 * 1000);
                PosizioneTab = posMillimetri;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each type handler assigns its fixed code without reading Checked. These buttons share
        /// RadioGroupIndex 0, so checking one clears the others in the group.
        /// </summary>
        private void OnchkSinistroCheckedChanged(object sender, EventArgs e)
        {
            TipoTab = 0;
        }

        private void OnchkDestroCheckedChanged(object sender, EventArgs e)
        {
            TipoTab = 1;
        }

        private void OnchkCentratoCheckedChanged(object sender, EventArgs e)
        {
            TipoTab = 2;
        }

        private void OnchkDecimaleCheckedChanged(object sender, EventArgs e)
        {
            TipoTab = 3;
        }

        /// <summary>
        /// The symbol buttons form a separate radio group with RadioGroupIndex 1, so a type choice
        /// and a symbol choice can both be checked.
        /// </summary>
        private void OnchkNessunoCheckedChanged(object sender, EventArgs e)
        {
            SimboloTab = 0;
        }

        private void OnchkPuntiCheckedChanged(object sender, EventArgs e)
        {
            SimboloTab = 1;
        }

        private void OnchkTrattiniCheckedChanged(object sender, EventArgs e)
        {
            SimboloTab = 2;
        }

        private void OnchkSottintesoCheckedChanged(object sender, EventArgs e)
        {
            SimboloTab = 3;
        }

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base control
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three panels and wires every event handler. BeginInit and SuspendLayout come
        /// before the property settings and EndInit and ResumeLayout after them, so the settings
        /// apply as one batch. Captions, layout and colours come from the control's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TabManagementControl));
            this.styleLabelStandard = new StandardLabelStyleController();
            this.styleEditStandard = new StandardEditStyleController();

            this.panelControlEx3 = new TitledPanel();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPosTab = new DevExpress.XtraEditors.ComboBoxEdit();

            this.panelControlEx1 = new TitledPanel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.chkNessuno = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkPunti = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkTrattini = new DevExpress.XtraEditors.CheckEdit();
            this.chkSottinteso = new DevExpress.XtraEditors.CheckEdit();

            this.panelControlEx2 = new TitledPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkSinistro = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.chkDestro = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.chkCentrato = new DevExpress.XtraEditors.CheckEdit();
            this.chkDecimale = new DevExpress.XtraEditors.CheckEdit();

            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx3)).BeginInit();
            this.panelControlEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPosTab.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
            this.panelControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNessuno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPunti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrattini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSottinteso.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx2)).BeginInit();
            this.panelControlEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSinistro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDestro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCentrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDecimale.Properties)).BeginInit();
            this.SuspendLayout();

            this.styleLabelStandard.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleLabelStandard.Appearance.ForeColor")));
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceDisabled.BackColor")));
            this.styleEditStandard.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceDisabled.ForeColor")));
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceReadOnly.BackColor")));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;

            this.panelControlEx3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx3.Controls.Add(this.labelControl12);
            this.panelControlEx3.Controls.Add(this.comboBoxEditPosTab);
            resources.ApplyResources(this.panelControlEx3, "panelControlEx3");
            this.panelControlEx3.Name = "panelControlEx3";
            this.panelControlEx3.PanelLineStyleController = null;
            this.panelControlEx3.TitleStyleController = null;
            this.panelControlEx3.UseDefaultStyle = true;

            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.StyleController = this.styleLabelStandard;
            resources.ApplyResources(this.comboBoxEditPosTab, "comboBoxEditPosTab");
            this.comboBoxEditPosTab.Name = "comboBoxEditPosTab";
            this.comboBoxEditPosTab.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPosTab.Properties.Buttons")))),});
            this.comboBoxEditPosTab.StyleController = this.styleEditStandard;
            this.comboBoxEditPosTab.SelectedIndexChanged += new System.EventHandler(this.OncomboBoxEditPosTabSelectedIndexChanged);
            this.comboBoxEditPosTab.EditValueChanged += new System.EventHandler(this.PosizioneTabSelezionata);

            this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx1.Controls.Add(this.labelControl5);
            this.panelControlEx1.Controls.Add(this.chkNessuno);
            this.panelControlEx1.Controls.Add(this.labelControl4);
            this.panelControlEx1.Controls.Add(this.labelControl3);
            this.panelControlEx1.Controls.Add(this.chkPunti);
            this.panelControlEx1.Controls.Add(this.labelControl2);
            this.panelControlEx1.Controls.Add(this.chkTrattini);
            this.panelControlEx1.Controls.Add(this.chkSottinteso);
            resources.ApplyResources(this.panelControlEx1, "panelControlEx1");
            this.panelControlEx1.Name = "panelControlEx1";
            this.panelControlEx1.PanelLineStyleController = null;
            this.panelControlEx1.TitleStyleController = null;
            this.panelControlEx1.UseDefaultStyle = true;

            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.StyleController = this.styleLabelStandard;
            resources.ApplyResources(this.chkNessuno, "chkNessuno");
            this.chkNessuno.Name = "chkNessuno";
            this.chkNessuno.Properties.AutoHeight = ((bool)(resources.GetObject("chkNessuno.Properties.AutoHeight")));
            this.chkNessuno.Properties.Caption = resources.GetString("chkNessuno.Properties.Caption");
            this.chkNessuno.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkNessuno.Properties.RadioGroupIndex = 1;
            this.chkNessuno.StyleController = this.styleEditStandard;
            this.chkNessuno.CheckedChanged += new System.EventHandler(this.OnchkNessunoCheckedChanged);

            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.StyleController = this.styleLabelStandard;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.StyleController = this.styleLabelStandard;
            resources.ApplyResources(this.chkPunti, "chkPunti");
            this.chkPunti.Name = "chkPunti";
            this.chkPunti.Properties.AutoHeight = ((bool)(resources.GetObject("chkPunti.Properties.AutoHeight")));
            this.chkPunti.Properties.Caption = resources.GetString("chkPunti.Properties.Caption");
            this.chkPunti.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkPunti.Properties.RadioGroupIndex = 1;
            this.chkPunti.StyleController = this.styleEditStandard;
            this.chkPunti.TabStop = false;
            this.chkPunti.CheckedChanged += new System.EventHandler(this.OnchkPuntiCheckedChanged);

            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.styleLabelStandard;
            resources.ApplyResources(this.chkTrattini, "chkTrattini");
            this.chkTrattini.Name = "chkTrattini";
            this.chkTrattini.Properties.AutoHeight = ((bool)(resources.GetObject("chkTrattini.Properties.AutoHeight")));
            this.chkTrattini.Properties.Caption = resources.GetString("chkTrattini.Properties.Caption");
            this.chkTrattini.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkTrattini.Properties.RadioGroupIndex = 1;
            this.chkTrattini.StyleController = this.styleEditStandard;
            this.chkTrattini.TabStop = false;
            this.chkTrattini.CheckedChanged += new System.EventHandler(this.OnchkTrattiniCheckedChanged);

            resources.ApplyResources(this.chkSottinteso, "chkSottinteso");
            this.chkSottinteso.Name = "chkSottinteso";
            this.chkSottinteso.Properties.AutoHeight = ((bool)(resources.GetObject("chkSottinteso.Properties.AutoHeight")));
            this.chkSottinteso.Properties.Caption = resources.GetString("chkSottinteso.Properties.Caption");
            this.chkSottinteso.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkSottinteso.Properties.RadioGroupIndex = 1;
            this.chkSottinteso.StyleController = this.styleEditStandard;
            this.chkSottinteso.TabStop = false;
            this.chkSottinteso.CheckedChanged += new System.EventHandler(this.OnchkSottintesoCheckedChanged);

            this.panelControlEx2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx2.Controls.Add(this.labelControl1);
            this.panelControlEx2.Controls.Add(this.chkSinistro);
            this.panelControlEx2.Controls.Add(this.labelControl6);
            this.panelControlEx2.Controls.Add(this.labelControl7);
            this.panelControlEx2.Controls.Add(this.chkDestro);
            this.panelControlEx2.Controls.Add(this.labelControl8);
            this.panelControlEx2.Controls.Add(this.chkCentrato);
            this.panelControlEx2.Controls.Add(this.chkDecimale);
            resources.ApplyResources(this.panelControlEx2, "panelControlEx2");
            this.panelControlEx2.Name = "panelControlEx2";
            this.panelControlEx2.PanelLineStyleController = null;
            this.panelControlEx2.TitleStyleController = null;
            this.panelControlEx2.UseDefaultStyle = true;

            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.StyleController = this.styleLabelStandard;
            resources.ApplyResources(this.chkSinistro, "chkSinistro");
            this.chkSinistro.Name = "chkSinistro";
            this.chkSinistro.Properties.AutoHeight = ((bool)(resources.GetObject("chkSinistro.Properties.AutoHeight")));
            this.chkSinistro.Properties.Caption = resources.GetString("chkSinistro.Properties.Caption");
            this.chkSinistro.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkSinistro.Properties.RadioGroupIndex = 0;
            this.chkSinistro.StyleController = this.styleEditStandard;
            this.chkSinistro.CheckedChanged += new System.EventHandler(this.OnchkSinistroCheckedChanged);

            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.StyleController = this.styleLabelStandard;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.StyleController = this.styleLabelStandard;
            resources.ApplyResources(this.chkDestro, "chkDestro");
            this.chkDestro.Name = "chkDestro";
            this.chkDestro.Properties.AutoHeight = ((bool)(resources.GetObject("chkDestro.Properties.AutoHeight")));
            this.chkDestro.Properties.Caption = resources.GetString("chkDestro.Properties.Caption");
            this.chkDestro.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkDestro.Properties.RadioGroupIndex = 0;
            this.chkDestro.StyleController = this.styleEditStandard;
            this.chkDestro.TabStop = false;
            this.chkDestro.CheckedChanged += new System.EventHandler(this.OnchkDestroCheckedChanged);

            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.StyleController = this.styleLabelStandard;
            resources.ApplyResources(this.chkCentrato, "chkCentrato");
            this.chkCentrato.Name = "chkCentrato";
            this.chkCentrato.Properties.AutoHeight = ((bool)(resources.GetObject("chkCentrato.Properties.AutoHeight")));
            this.chkCentrato.Properties.Caption = resources.GetString("chkCentrato.Properties.Caption");
            this.chkCentrato.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkCentrato.Properties.RadioGroupIndex = 0;
            this.chkCentrato.StyleController = this.styleEditStandard;
            this.chkCentrato.TabStop = false;
            this.chkCentrato.CheckedChanged += new System.EventHandler(this.OnchkCentratoCheckedChanged);

            resources.ApplyResources(this.chkDecimale, "chkDecimale");
            this.chkDecimale.Name = "chkDecimale";
            this.chkDecimale.Properties.AutoHeight = ((bool)(resources.GetObject("chkDecimale.Properties.AutoHeight")));
            this.chkDecimale.Properties.Caption = resources.GetString("chkDecimale.Properties.Caption");
            this.chkDecimale.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkDecimale.Properties.RadioGroupIndex = 0;
            this.chkDecimale.StyleController = this.styleEditStandard;
            this.chkDecimale.TabStop = false;
            this.chkDecimale.CheckedChanged += new System.EventHandler(this.OnchkDecimaleCheckedChanged);

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelControlEx3);
            this.Controls.Add(this.panelControlEx1);
            this.Controls.Add(this.panelControlEx2);
            this.Name = "CtrlGestioneTab";

            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx3)).EndInit();
            this.panelControlEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPosTab.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
            this.panelControlEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNessuno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPunti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrattini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSottinteso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx2)).EndInit();
            this.panelControlEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSinistro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDestro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCentrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDecimale.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
