/*
 * Shows six numeric values of one fire detector object in spin editors and writes user edits
 * straight back to that object. A caller passes the detector to SetData, which stores it in
 * rivelatore and calls LoadData to copy its values into the editors as decimals. After that, each
 * editor's EditValueChanged handler converts its value back to double or int and assigns it to the
 * matching detector property. InitializeComponent builds the editors and attaches those handlers,
 * so it must run before anything can be loaded.
 */
using DevExpress.XtraEditors;

namespace Praticus.UserControls.Antincendio
{
    /// <summary>
    /// Inherits pnlMain, which holds every label and editor, and the SetData and LoadData hooks it
    /// overrides from CtrlBasePraticus.
    /// </summary>
    public class CtrlDistanzeRivelatori : CtrlBasePraticus
    {
        /// <summary>
        /// Style controllers that InitializeComponent gives bold fonts and fixed colours.
        /// </summary>
        private DevExpress.XtraEditors.StyleController colori = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController culoriSlot = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController fonts = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController immagiBottoni = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController immagini = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController immaginiL = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController immaginiM = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController immaginiS = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController immaginiXL = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController immaginiXS = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Shared by SetData, LoadData and all six handlers. It stays null until SetData receives a
        /// Rivelatore, and the handlers dereference it, so it must be set before any edit.
        /// </summary>
        public Common.Antincendio.Rivelatore rivelatore;

        #region Controlli Grafici

        /// <summary>
        /// Fixed captions set in InitializeComponent. Nothing here changes them at run time.
        /// </summary>
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        /// <summary>
        /// Each editor maps to one detector property: it is read in LoadData and written by its own
        /// handler. The handler for sePuntiSegnalazione is named
        /// txtPuntiSegnalazione_EditValueChanged.
        /// </summary>
        private SpinEdit seDistanzaMinPareti;
        private SpinEdit seDistanzaMaxPareti;
        private SpinEdit seDistanzaTravi;
        private SpinEdit seQuotaFissaggio;
        private SpinEdit seDistanzaPuntoSegnalazione;
        private SpinEdit sePuntiSegnalazione;
        /// <summary>
        /// Dispose releases this only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        public CtrlDistanzeRivelatori()
        {
            // Creates the editors and subscribes the designer handlers. LoadData needs both.
            this.InitializeComponent();
        }
        /// <summary>
        /// Objects that are not a Rivelatore are ignored, so the panel keeps showing and editing
        /// the previous detector.
        /// </summary>
        public override void SetData(object obj)
        {
            // A null argument fails this test too, so SetData(null) leaves rivelatore unchanged.
            if (obj is Common.Antincendio.Rivelatore)
            {
                // After the is check this cast cannot yield null.
                rivelatore = obj as Common.Antincendio.Rivelatore;
                LoadData();
            }
        }
        /// <summary>
        /// Requires rivelatore to be set. The spin editors are already wired in
        /// InitializeComponent, so adding the handlers here means each assignment below runs its
        /// handler twice. Each run writes the loaded value straight back to the detector.
        /// </summary>
        public override void LoadData()
        {
            // The order of these subscriptions does not matter, because each handler touches only
            // its own property.
            seDistanzaPuntoSegnalazione.EditValueChanged += seDistanzaPuntoSegnalazione_EditValueChanged;
            seDistanzaMinPareti.EditValueChanged += seDistanzaMinPareti_EditValueChanged;
            seDistanzaMaxPareti.EditValueChanged += seDistanzaMaxPareti_EditValueChanged;
            seDistanzaTravi.EditValueChanged += seDistanzaTravi_EditValueChanged;
            sePuntiSegnalazione.EditValueChanged += txtPuntiSegnalazione_EditValueChanged;
            seQuotaFissaggio.EditValueChanged += seQuotaFissaggio_EditValueChanged;

            // The double-to-decimal casts throw OverflowException for NaN, infinity or values
            // outside the decimal range.
            seDistanzaMinPareti.Value = (decimal)rivelatore.DistanzaMinimaPareti;
            // The handlers write each value back as it is set. For example, after the minimum is
            // loaded at 0.5, DistanzaMinimaPareti is 0.5 again before the maximum is read.
            seDistanzaMaxPareti.Value = (decimal)rivelatore.DistanzaMassimaPareti;
            seDistanzaTravi.Value = (decimal)rivelatore.DistanzaTravi;
            sePuntiSegnalazione.Value = (decimal)rivelatore.PuntiSegnalazioneMauale;
            seQuotaFissaggio.Value = (decimal)rivelatore.QuotaFissaggio;
            seDistanzaPuntoSegnalazione.Value = (decimal)rivelatore.DistanzaPuntoDiSegnalazione;

            // This removes only the extra subscriptions added above. The designer ones stay, so
            // later user edits keep writing through to the detector.
            seDistanzaPuntoSegnalazione.EditValueChanged -= seDistanzaPuntoSegnalazione_EditValueChanged;
            seDistanzaMinPareti.EditValueChanged -= seDistanzaMinPareti_EditValueChanged;
            seDistanzaMaxPareti.EditValueChanged -= seDistanzaMaxPareti_EditValueChanged;
            seDistanzaTravi.EditValueChanged -= seDistanzaTravi_EditValueChanged;
            sePuntiSegnalazione.EditValueChanged -= txtPuntiSegnalazione_EditValueChanged;
            seQuotaFissaggio.EditValueChanged -= seQuotaFissaggio_EditValueChanged;
        }

        /// <summary>
        /// Each handler writes one field back as soon as its editor changes. Nothing checks that
        /// the minimum wall distance stays below the maximum.
        /// </summary>
        private void seDistanzaPuntoSegnalazione_EditValueChanged(object sender, System.EventArgs e)
        {
            // Each write converts the editor's decimal back to double, so a loaded value makes a
            // decimal round trip before it is stored again.
            rivelatore.DistanzaPuntoDiSegnalazione = (double)seDistanzaPuntoSegnalazione.Value;
        }
        private void seDistanzaMinPareti_EditValueChanged(object sender, System.EventArgs e)
        {
            // This write runs independently of the maximum distance, so the two values can be
            // saved in either order.
            rivelatore.DistanzaMinimaPareti = (double)seDistanzaMinPareti.Value;
        }
        private void seDistanzaMaxPareti_EditValueChanged(object sender, System.EventArgs e)
        {
            rivelatore.DistanzaMassimaPareti = (double)seDistanzaMaxPareti.Value;
        }
        private void seDistanzaTravi_EditValueChanged(object sender, System.EventArgs e)
        {
            // Overwrites DistanzaTravi on every change of the editor's value, whether the change
            // comes from the user or from LoadData.
            rivelatore.DistanzaTravi = (double)seDistanzaTravi.Value;
        }
        /// <summary>
        /// The decimal-to-int cast drops the fraction toward zero, so 2.7 is stored as 2 and -1.5
        /// as -1.
        /// </summary>
        private void txtPuntiSegnalazione_EditValueChanged(object sender, System.EventArgs e)
        {
            rivelatore.PuntiSegnalazioneMauale = (int)sePuntiSegnalazione.Value;
        }
        private void seQuotaFissaggio_EditValueChanged(object sender, System.EventArgs e)
        {
            // Converts the decimal back to double, the same as the other distance handlers.
            rivelatore.QuotaFissaggio = (double)seQuotaFissaggio.Value;
        }

        /// <summary>
        /// The designer components are disposed only when disposing explicitly. The base class
        /// handles the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base class always gets its own
            // cleanup.
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.seDistanzaMinPareti = new DevExpress.XtraEditors.SpinEdit();
            this.seDistanzaMaxPareti = new DevExpress.XtraEditors.SpinEdit();
            this.seDistanzaTravi = new DevExpress.XtraEditors.SpinEdit();
            this.seQuotaFissaggio = new DevExpress.XtraEditors.SpinEdit();
            this.seDistanzaPuntoSegnalazione = new DevExpress.XtraEditors.SpinEdit();
            this.sePuntiSegnalazione = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.culoriSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.immagiBottoni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.immagini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fonts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.immaginiXS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.immaginiS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.immaginiM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.immaginiL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.immaginiXL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaMinPareti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaMaxPareti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaTravi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seQuotaFissaggio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaPuntoSegnalazione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePuntiSegnalazione.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.labelControl4);
            this.pnlMain.Controls.Add(this.labelControl5);
            this.pnlMain.Controls.Add(this.labelControl6);
            this.pnlMain.Controls.Add(this.labelControl2);
            this.pnlMain.Controls.Add(this.labelControl3);
            this.pnlMain.Controls.Add(this.labelControl1);
            this.pnlMain.Controls.Add(this.seDistanzaMinPareti);
            this.pnlMain.Controls.Add(this.seDistanzaMaxPareti);
            this.pnlMain.Controls.Add(this.seDistanzaTravi);
            this.pnlMain.Controls.Add(this.seQuotaFissaggio);
            this.pnlMain.Controls.Add(this.seDistanzaPuntoSegnalazione);
            this.pnlMain.Controls.Add(this.sePuntiSegnalazione);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(764, 70);
            // 
            // culoriSlot
            // 
            this.culoriSlot.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.culoriSlot.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.culoriSlot.Appearance.Options.UseBackColor = true;
            this.culoriSlot.Appearance.Options.UseForeColor = true;
            // 
            // immagiBottoni
            // 
            this.immagiBottoni.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.immagiBottoni.Appearance.Options.UseForeColor = true;
            // 
            // immagini
            // 
            this.immagini.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.immagini.Appearance.Options.UseForeColor = true;
            // 
            // fonts
            // 
            this.fonts.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.fonts.Appearance.Options.UseFont = true;
            this.fonts.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.fonts.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.fonts.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.fonts.AppearanceDisabled.Options.UseBackColor = true;
            this.fonts.AppearanceDisabled.Options.UseFont = true;
            this.fonts.AppearanceDisabled.Options.UseForeColor = true;
            this.fonts.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.fonts.AppearanceDropDown.Options.UseFont = true;
            this.fonts.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.fonts.AppearanceDropDownHeader.Options.UseFont = true;
            this.fonts.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.fonts.AppearanceFocused.Options.UseFont = true;
            this.fonts.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.fonts.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.fonts.AppearanceReadOnly.Options.UseBackColor = true;
            this.fonts.AppearanceReadOnly.Options.UseFont = true;
            // 
            // immaginiXS
            // 
            this.immaginiXS.Appearance.BackColor = System.Drawing.Color.White;
            this.immaginiXS.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.immaginiXS.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.immaginiXS.Appearance.Options.UseBackColor = true;
            this.immaginiXS.Appearance.Options.UseFont = true;
            this.immaginiXS.Appearance.Options.UseForeColor = true;
            this.immaginiXS.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.immaginiXS.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.immaginiXS.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.immaginiXS.AppearanceDisabled.Options.UseBackColor = true;
            this.immaginiXS.AppearanceDisabled.Options.UseFont = true;
            this.immaginiXS.AppearanceDisabled.Options.UseForeColor = true;
            this.immaginiXS.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.immaginiXS.AppearanceDropDown.Options.UseFont = true;
            this.immaginiXS.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.immaginiXS.AppearanceDropDownHeader.Options.UseFont = true;
            this.immaginiXS.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.immaginiXS.AppearanceFocused.Options.UseFont = true;
            this.immaginiXS.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.immaginiXS.AppearanceReadOnly.Options.UseFont = true;
            // 
            // immaginiS
            // 
            this.immaginiS.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.immaginiS.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.immaginiS.AppearanceDisabled.Options.UseBackColor = true;
            this.immaginiS.AppearanceDisabled.Options.UseForeColor = true;
            this.immaginiS.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.immaginiS.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // immaginiM
            // 
            this.immaginiM.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.immaginiM.Appearance.Options.UseFont = true;
            this.immaginiM.Appearance.Options.UseForeColor = true;
            // 
            // colori
            // 
            this.colori.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colori.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.colori.Appearance.Options.UseFont = true;
            this.colori.Appearance.Options.UseForeColor = true;
            this.colori.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colori.AppearanceDisabled.Options.UseFont = true;
            this.colori.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colori.AppearanceDropDown.Options.UseFont = true;
            this.colori.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colori.AppearanceDropDownHeader.Options.UseFont = true;
            this.colori.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colori.AppearanceFocused.Options.UseFont = true;
            this.colori.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colori.AppearanceReadOnly.Options.UseFont = true;
            // 
            // immaginiL
            // 
            this.immaginiL.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.immaginiL.Appearance.Options.UseForeColor = true;
            // 
            // immaginiXL
            // 
            this.immaginiXL.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.immaginiXL.Appearance.Options.UseFont = true;
            this.immaginiXL.Appearance.Options.UseForeColor = true;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(392, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(176, 20);
            this.labelControl2.TabIndex = 123;
            this.labelControl2.Text = "Distanza massima dalle pareti (m)";
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(8, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(176, 20);
            this.labelControl1.TabIndex = 121;
            this.labelControl1.Text = "Distanza da travi (m)";
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(8, 0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(176, 20);
            this.labelControl3.TabIndex = 119;
            this.labelControl3.Text = "Distanza minima dalle pareti (m)";
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(392, 24);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(176, 20);
            this.labelControl4.TabIndex = 129;
            this.labelControl4.Text = "Punti di segnalazione manuale";
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(384, 48);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(184, 20);
            this.labelControl5.TabIndex = 127;
            this.labelControl5.Text = "Distanza dal punto di segnalazione (m)";
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(8, 48);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(176, 20);
            this.labelControl6.TabIndex = 125;
            this.labelControl6.Text = "Quota fissaggio (m)";
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // seDistanzaMinPareti
            // 
            this.seDistanzaMinPareti.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDistanzaMinPareti.Location = new System.Drawing.Point(192, 0);
            this.seDistanzaMinPareti.Name = "seDistanzaMinPareti";
            this.seDistanzaMinPareti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seDistanzaMinPareti.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seDistanzaMinPareti.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.seDistanzaMinPareti.Size = new System.Drawing.Size(184, 20);
            this.seDistanzaMinPareti.TabIndex = 0;
            this.seDistanzaMinPareti.ToolTip = "Distanza minima dalle pareti (m)";
            this.seDistanzaMinPareti.EditValueChanged += new System.EventHandler(this.seDistanzaMinPareti_EditValueChanged);
            // 
            // seDistanzaMaxPareti
            // 
            this.seDistanzaMaxPareti.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDistanzaMaxPareti.Location = new System.Drawing.Point(576, 0);
            this.seDistanzaMaxPareti.Name = "seDistanzaMaxPareti";
            this.seDistanzaMaxPareti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seDistanzaMaxPareti.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seDistanzaMaxPareti.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.seDistanzaMaxPareti.Size = new System.Drawing.Size(184, 20);
            this.seDistanzaMaxPareti.TabIndex = 1;
            this.seDistanzaMaxPareti.ToolTip = "Distanza massima dalle pareti (m)";
            this.seDistanzaMaxPareti.EditValueChanged += new System.EventHandler(this.seDistanzaMaxPareti_EditValueChanged);
            // 
            // seDistanzaTravi
            // 
            this.seDistanzaTravi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDistanzaTravi.Location = new System.Drawing.Point(192, 24);
            this.seDistanzaTravi.Name = "seDistanzaTravi";
            this.seDistanzaTravi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seDistanzaTravi.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seDistanzaTravi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.seDistanzaTravi.Size = new System.Drawing.Size(184, 20);
            this.seDistanzaTravi.TabIndex = 2;
            this.seDistanzaTravi.ToolTip = "Distanza da travi (m)";
            this.seDistanzaTravi.EditValueChanged += new System.EventHandler(this.seDistanzaTravi_EditValueChanged);
            // 
            // seQuotaFissaggio
            // 
            this.seQuotaFissaggio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seQuotaFissaggio.Location = new System.Drawing.Point(192, 48);
            this.seQuotaFissaggio.Name = "seQuotaFissaggio";
            this.seQuotaFissaggio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seQuotaFissaggio.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seQuotaFissaggio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.seQuotaFissaggio.Size = new System.Drawing.Size(184, 20);
            this.seQuotaFissaggio.TabIndex = 4;
            this.seQuotaFissaggio.ToolTip = "Quota fissaggio (m)";
            this.seQuotaFissaggio.EditValueChanged += new System.EventHandler(this.seQuotaFissaggio_EditValueChanged);
            // 
            // seDistanzaPuntoSegnalazione
            // 
            this.seDistanzaPuntoSegnalazione.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDistanzaPuntoSegnalazione.Location = new System.Drawing.Point(576, 48);
            this.seDistanzaPuntoSegnalazione.Name = "seDistanzaPuntoSegnalazione";
            this.seDistanzaPuntoSegnalazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seDistanzaPuntoSegnalazione.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seDistanzaPuntoSegnalazione.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.seDistanzaPuntoSegnalazione.Size = new System.Drawing.Size(184, 20);
            this.seDistanzaPuntoSegnalazione.TabIndex = 5;
            this.seDistanzaPuntoSegnalazione.ToolTip = "Distanza dal punto di segnalazione (m)";
            this.seDistanzaPuntoSegnalazione.EditValueChanged += new System.EventHandler(this.seDistanzaPuntoSegnalazione_EditValueChanged);
            // 
            // sePuntiSegnalazione
            // 
            this.sePuntiSegnalazione.Location = new System.Drawing.Point(576, 24);
            this.sePuntiSegnalazione.Name = "sePuntiSegnalazione";
            this.sePuntiSegnalazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePuntiSegnalazione.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePuntiSegnalazione.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.sePuntiSegnalazione.Size = new System.Drawing.Size(184, 20);
            this.sePuntiSegnalazione.TabIndex = 3;
            this.sePuntiSegnalazione.ToolTip = "Punti di segnalazione manuale";
            this.sePuntiSegnalazione.EditValueChanged += new System.EventHandler(this.txtPuntiSegnalazione_EditValueChanged);
            // 
            // CtrlDistanzeRivelatori
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlDistanzeRivelatori";
            this.Size = new System.Drawing.Size(764, 70);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.culoriSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.immagiBottoni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.immagini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fonts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.immaginiXS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.immaginiS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.immaginiM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.immaginiL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.immaginiXL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaMinPareti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaMaxPareti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaTravi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seQuotaFissaggio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaPuntoSegnalazione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePuntiSegnalazione.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
