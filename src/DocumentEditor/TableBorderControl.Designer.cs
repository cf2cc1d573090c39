using StandardLabelStyleController = A.StandardLabelStyleController;
using StandardEditStyleController = A.StandardEditStyleController;
using CheckBoxStyleController = A.CheckBoxStyleController;
using TitledPanel = App.Panels.TitledPanel;
namespace DocumentEditor
{
    partial class TableBorderControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableBorderControl));
            this.scBordiTabella = new StandardLabelStyleController();
            this.scCheckEditor = new CheckBoxStyleController();
            this.scEditor = new StandardEditStyleController();
            this.panelControlEx3 = new TitledPanel(this.components);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.ceckBordoSelezione = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.seSpessoreSotto = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ceBackground = new DevExpress.XtraEditors.ColorEdit();
            this.seSpessoreSinistra = new DevExpress.XtraEditors.SpinEdit();
            this.ceBorder = new DevExpress.XtraEditors.ColorEdit();
            this.seSpessoreDestra = new DevExpress.XtraEditors.SpinEdit();
            this.seMargineTesto = new DevExpress.XtraEditors.SpinEdit();
            this.seSpessoreSopra = new DevExpress.XtraEditors.SpinEdit();
            this.panelControlEx1 = new TitledPanel(this.components);
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.chkCelleSelezionate = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.chkRighe = new DevExpress.XtraEditors.CheckEdit();
            this.chkTutteLeCelle = new DevExpress.XtraEditors.CheckEdit();
            this.chkColonne = new DevExpress.XtraEditors.CheckEdit();
            this.panelControlEx2 = new TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scBordiTabella)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scCheckEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx3)).BeginInit();
            this.panelControlEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceckBordoSelezione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSpessoreSotto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBackground.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSpessoreSinistra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBorder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSpessoreDestra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMargineTesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSpessoreSopra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
            this.panelControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCelleSelezionate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRighe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTutteLeCelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColonne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx2)).BeginInit();
            this.panelControlEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // scBordiTabella
            // 
            this.scBordiTabella.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.scBordiTabella.Appearance.Options.UseForeColor = true;
            // 
            // scCheckEditor
            // 
            this.scCheckEditor.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.scCheckEditor.Appearance.Options.UseForeColor = true;
            // 
            // scEditor
            // 
            this.scEditor.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.scEditor.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.scEditor.AppearanceDisabled.Options.UseBackColor = true;
            this.scEditor.AppearanceDisabled.Options.UseForeColor = true;
            this.scEditor.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.scEditor.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // panelControlEx3
            // 
            this.panelControlEx3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx3.Controls.Add(this.labelControl9);
            this.panelControlEx3.Controls.Add(this.labelControl10);
            this.panelControlEx3.Controls.Add(this.labelControl11);
            this.panelControlEx3.Controls.Add(this.labelControl2);
            this.panelControlEx3.Controls.Add(this.seSpessoreSotto);
            this.panelControlEx3.Controls.Add(this.labelControl12);
            this.panelControlEx3.Controls.Add(this.seSpessoreSinistra);
            this.panelControlEx3.Controls.Add(this.seSpessoreDestra);
            this.panelControlEx3.Controls.Add(this.seMargineTesto);
            this.panelControlEx3.Controls.Add(this.seSpessoreSopra);
            resources.ApplyResources(this.panelControlEx3, "panelControlEx3");
            this.panelControlEx3.Name = "panelControlEx3";
            this.panelControlEx3.PanelLineStyleController = null;
            this.panelControlEx3.TitleStyleController = null;
            this.panelControlEx3.UseDefaultStyle = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.StyleController = this.scBordiTabella;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.StyleController = this.scBordiTabella;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.StyleController = this.scBordiTabella;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.StyleController = this.scBordiTabella;
            // 
            // ceckBordoSelezione
            // 
            resources.ApplyResources(this.ceckBordoSelezione, "ceckBordoSelezione");
            this.ceckBordoSelezione.Name = "ceckBordoSelezione";
            this.ceckBordoSelezione.Properties.Appearance.Options.UseTextOptions = true;
            this.ceckBordoSelezione.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceckBordoSelezione.Properties.Caption = resources.GetString("ceckBordoSelezione.Properties.Caption");
            this.ceckBordoSelezione.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("ceckBordoSelezione.Properties.GlyphAlignment")));
            this.ceckBordoSelezione.StyleController = this.scCheckEditor;
            this.ceckBordoSelezione.CheckedChanged += new System.EventHandler(this.ceckBordoSelezione_CheckedChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.StyleController = this.scBordiTabella;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.scBordiTabella;
            // 
            // seSpessoreSotto
            // 
            resources.ApplyResources(this.seSpessoreSotto, "seSpessoreSotto");
            this.seSpessoreSotto.Name = "seSpessoreSotto";
            this.seSpessoreSotto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSpessoreSotto.Properties.IsFloatValue = false;
            this.seSpessoreSotto.Properties.Mask.EditMask = resources.GetString("seSpessoreSotto.Properties.Mask.EditMask");
            this.seSpessoreSotto.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seSpessoreSotto.StyleController = this.scEditor;
            this.seSpessoreSotto.EditValueChanged += new System.EventHandler(this.seSpessoreSotto_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.StyleController = this.scBordiTabella;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.StyleController = this.scBordiTabella;
            // 
            // ceBackground
            // 
            resources.ApplyResources(this.ceBackground, "ceBackground");
            this.ceBackground.Name = "ceBackground";
            this.ceBackground.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ceBackground.Properties.Buttons"))))});
            this.ceBackground.Properties.NullColor = System.Drawing.Color.Empty;
            this.ceBackground.StyleController = this.scEditor;
            this.ceBackground.EditValueChanged += new System.EventHandler(this.ceBackground_EditValueChanged);
            // 
            // seSpessoreSinistra
            // 
            resources.ApplyResources(this.seSpessoreSinistra, "seSpessoreSinistra");
            this.seSpessoreSinistra.Name = "seSpessoreSinistra";
            this.seSpessoreSinistra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSpessoreSinistra.Properties.IsFloatValue = false;
            this.seSpessoreSinistra.Properties.Mask.EditMask = resources.GetString("seSpessoreSinistra.Properties.Mask.EditMask");
            this.seSpessoreSinistra.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seSpessoreSinistra.StyleController = this.scEditor;
            this.seSpessoreSinistra.EditValueChanged += new System.EventHandler(this.seSpessoreSinistra_EditValueChanged);
            // 
            // ceBorder
            // 
            resources.ApplyResources(this.ceBorder, "ceBorder");
            this.ceBorder.Name = "ceBorder";
            this.ceBorder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ceBorder.Properties.Buttons"))))});
            this.ceBorder.Properties.NullColor = System.Drawing.Color.Empty;
            this.ceBorder.StyleController = this.scEditor;
            this.ceBorder.EditValueChanged += new System.EventHandler(this.ceBorder_EditValueChanged);
            // 
            // seSpessoreDestra
            // 
            resources.ApplyResources(this.seSpessoreDestra, "seSpessoreDestra");
            this.seSpessoreDestra.Name = "seSpessoreDestra";
            this.seSpessoreDestra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSpessoreDestra.Properties.IsFloatValue = false;
            this.seSpessoreDestra.Properties.Mask.EditMask = resources.GetString("seSpessoreDestra.Properties.Mask.EditMask");
            this.seSpessoreDestra.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seSpessoreDestra.StyleController = this.scEditor;
            this.seSpessoreDestra.EditValueChanged += new System.EventHandler(this.seSpessoreDestra_EditValueChanged);
            // 
            // seMargineTesto
            // 
            resources.ApplyResources(this.seMargineTesto, "seMargineTesto");
            this.seMargineTesto.Name = "seMargineTesto";
            this.seMargineTesto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seMargineTesto.Properties.IsFloatValue = false;
            this.seMargineTesto.Properties.Mask.EditMask = resources.GetString("seMargineTesto.Properties.Mask.EditMask");
            this.seMargineTesto.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.seMargineTesto.StyleController = this.scEditor;
            this.seMargineTesto.EditValueChanged += new System.EventHandler(this.seMargineTesto_EditValueChanged);
            // 
            // seSpessoreSopra
            // 
            resources.ApplyResources(this.seSpessoreSopra, "seSpessoreSopra");
            this.seSpessoreSopra.Name = "seSpessoreSopra";
            this.seSpessoreSopra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSpessoreSopra.Properties.IsFloatValue = false;
            this.seSpessoreSopra.Properties.Mask.EditMask = resources.GetString("seSpessoreSopra.Properties.Mask.EditMask");
            this.seSpessoreSopra.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seSpessoreSopra.StyleController = this.scEditor;
            this.seSpessoreSopra.EditValueChanged += new System.EventHandler(this.seSpessoreSopra_EditValueChanged);
            // 
            // panelControlEx1
            // 
            this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx1.Controls.Add(this.labelControl8);
            this.panelControlEx1.Controls.Add(this.chkCelleSelezionate);
            this.panelControlEx1.Controls.Add(this.labelControl7);
            this.panelControlEx1.Controls.Add(this.labelControl6);
            this.panelControlEx1.Controls.Add(this.labelControl5);
            this.panelControlEx1.Controls.Add(this.chkRighe);
            this.panelControlEx1.Controls.Add(this.chkTutteLeCelle);
            this.panelControlEx1.Controls.Add(this.chkColonne);
            resources.ApplyResources(this.panelControlEx1, "panelControlEx1");
            this.panelControlEx1.Name = "panelControlEx1";
            this.panelControlEx1.PanelLineStyleController = null;
            this.panelControlEx1.TitleStyleController = null;
            this.panelControlEx1.UseDefaultStyle = true;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.StyleController = this.scBordiTabella;
            // 
            // chkCelleSelezionate
            // 
            resources.ApplyResources(this.chkCelleSelezionate, "chkCelleSelezionate");
            this.chkCelleSelezionate.Name = "chkCelleSelezionate";
            this.chkCelleSelezionate.Properties.AutoHeight = (bool)(resources.GetObject("chkCelleSelezionate.Properties.AutoHeight"));
            this.chkCelleSelezionate.Properties.Caption = resources.GetString("chkCelleSelezionate.Properties.Caption");
            this.chkCelleSelezionate.Properties.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.chkCelleSelezionate.Properties.RadioGroupIndex = 0;
            this.chkCelleSelezionate.StyleController = this.scEditor;
            this.chkCelleSelezionate.TabStop = false;
            this.chkCelleSelezionate.CheckedChanged += new System.EventHandler(this.chkCelleSelezionate_CheckedChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.StyleController = this.scBordiTabella;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.StyleController = this.scBordiTabella;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.StyleController = this.scBordiTabella;
            // 
            // chkRighe
            // 
            resources.ApplyResources(this.chkRighe, "chkRighe");
            this.chkRighe.Name = "chkRighe";
            this.chkRighe.Properties.AutoHeight = (bool)(resources.GetObject("chkRighe.Properties.AutoHeight"));
            this.chkRighe.Properties.Caption = resources.GetString("chkRighe.Properties.Caption");
            this.chkRighe.Properties.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.chkRighe.Properties.RadioGroupIndex = 0;
            this.chkRighe.StyleController = this.scEditor;
            this.chkRighe.TabStop = false;
            this.chkRighe.CheckedChanged += new System.EventHandler(this.chkRighe_CheckedChanged);
            // 
            // chkTutteLeCelle
            // 
            resources.ApplyResources(this.chkTutteLeCelle, "chkTutteLeCelle");
            this.chkTutteLeCelle.Name = "chkTutteLeCelle";
            this.chkTutteLeCelle.Properties.AutoHeight = (bool)(resources.GetObject("chkTutteLeCelle.Properties.AutoHeight"));
            this.chkTutteLeCelle.Properties.Caption = resources.GetString("chkTutteLeCelle.Properties.Caption");
            this.chkTutteLeCelle.Properties.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.chkTutteLeCelle.Properties.RadioGroupIndex = 0;
            this.chkTutteLeCelle.StyleController = this.scEditor;
            this.chkTutteLeCelle.CheckedChanged += new System.EventHandler(this.chkTutteLeCelle_CheckedChanged);
            // 
            // chkColonne
            // 
            resources.ApplyResources(this.chkColonne, "chkColonne");
            this.chkColonne.Name = "chkColonne";
            this.chkColonne.Properties.AutoHeight = (bool)(resources.GetObject("chkColonne.Properties.AutoHeight"));
            this.chkColonne.Properties.Caption = resources.GetString("chkColonne.Properties.Caption");
            this.chkColonne.Properties.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.chkColonne.Properties.RadioGroupIndex = 0;
            this.chkColonne.StyleController = this.scEditor;
            this.chkColonne.TabStop = false;
            this.chkColonne.CheckedChanged += new System.EventHandler(this.chkColonne_CheckedChanged);
            // 
            // panelControlEx2
            // 
            this.panelControlEx2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx2.Controls.Add(this.labelControl4);
            this.panelControlEx2.Controls.Add(this.ceBorder);
            this.panelControlEx2.Controls.Add(this.ceBackground);
            this.panelControlEx2.Controls.Add(this.labelControl3);
            this.panelControlEx2.Controls.Add(this.labelControl1);
            this.panelControlEx2.Controls.Add(this.ceckBordoSelezione);
            resources.ApplyResources(this.panelControlEx2, "panelControlEx2");
            this.panelControlEx2.Name = "panelControlEx2";
            this.panelControlEx2.PanelLineStyleController = null;
            this.panelControlEx2.TitleStyleController = null;
            this.panelControlEx2.UseDefaultStyle = true;
            // 
            // CtrlBordiTabella
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelControlEx2);
            this.Controls.Add(this.panelControlEx3);
            this.Controls.Add(this.panelControlEx1);
            this.Name = "CtrlBordiTabella";
            ((System.ComponentModel.ISupportInitialize)(this.scBordiTabella)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scCheckEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx3)).EndInit();
            this.panelControlEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceckBordoSelezione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSpessoreSotto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBackground.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSpessoreSinistra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBorder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSpessoreDestra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMargineTesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSpessoreSopra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
            this.panelControlEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCelleSelezionate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRighe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTutteLeCelle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColonne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx2)).EndInit();
            this.panelControlEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private StandardLabelStyleController scBordiTabella;
        private StandardEditStyleController scEditor;
        private CheckBoxStyleController scCheckEditor;
        private TitledPanel panelControlEx3;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SpinEdit seSpessoreSotto;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SpinEdit seSpessoreSinistra;
        private DevExpress.XtraEditors.SpinEdit seSpessoreDestra;
        private DevExpress.XtraEditors.SpinEdit seSpessoreSopra;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ColorEdit ceBackground;
        private DevExpress.XtraEditors.ColorEdit ceBorder;
        private DevExpress.XtraEditors.SpinEdit seMargineTesto;
        private DevExpress.XtraEditors.CheckEdit ceckBordoSelezione;
        private TitledPanel panelControlEx1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit chkCelleSelezionate;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit chkRighe;
        private DevExpress.XtraEditors.CheckEdit chkTutteLeCelle;
        private DevExpress.XtraEditors.CheckEdit chkColonne;
        private TitledPanel panelControlEx2;
    }
}
