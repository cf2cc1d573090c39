/*
 * Builds the panel's layout. InitializeComponent creates the name, type, area and radius editors
 * and the distances panel, adds them to pnlMain, sets the style controller appearances and
 * attaches each editor's EditValueChanged handler. All of this runs between
 * BeginInit/SuspendLayout and the matching EndInit/ResumeLayout calls, so the properties are
 * applied together. The handlers attached here stay attached after LoadData, because LoadData
 * removes only the extra subscriptions it adds itself. Dispose releases the component container
 * and then the base control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Praticus.UserControls.Antincendio
{
    public partial class CtrlRivelatoreCalore
    {
        /// <summary>
        /// Field initialisers run before the constructor calls InitializeComponent, so each
        /// controller already exists when its BeginInit, appearance settings and EndInit run there.
        /// </summary>
        private DevExpress.XtraEditors.StyleController mainStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController10 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController3 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController4 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController6 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController7 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController8 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController9 = new DevExpress.XtraEditors.StyleController();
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
            // components stays null unless the designer created container-owned components, so it
            // is checked before disposing.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes every component that was added to it.
                components.Dispose();
            }
            // The base control is disposed in every case, including when only unmanaged resources
            // are being released.
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtTipologiaRivelatore = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlDistanzeRivelatori = new Praticus.UserControls.Antincendio.CtrlDistanzeRivelatori();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtNomeRivelatore = new DevExpress.XtraEditors.TextEdit();
            this.seMaxAreaSorvegliata = new DevExpress.XtraEditors.SpinEdit();
            this.seRaggioCopertura = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipologiaRivelatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeRivelatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMaxAreaSorvegliata.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRaggioCopertura.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.labelControl4);
            this.pnlMain.Controls.Add(this.txtNomeRivelatore);
            this.pnlMain.Controls.Add(this.ctrlDistanzeRivelatori);
            this.pnlMain.Controls.Add(this.labelControl2);
            this.pnlMain.Controls.Add(this.labelControl1);
            this.pnlMain.Controls.Add(this.labelControl3);
            this.pnlMain.Controls.Add(this.txtTipologiaRivelatore);
            this.pnlMain.Controls.Add(this.seMaxAreaSorvegliata);
            this.pnlMain.Controls.Add(this.seRaggioCopertura);
            this.pnlMain.Size = new System.Drawing.Size(763, 134);
            // 
            // styleController1
            // 
            this.styleController1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleController1.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleController1.Appearance.Options.UseBackColor = true;
            this.styleController1.Appearance.Options.UseForeColor = true;
            // 
            // styleController2
            // 
            this.styleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleController2.Appearance.Options.UseForeColor = true;
            // 
            // styleController3
            // 
            this.styleController3.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleController3.Appearance.Options.UseForeColor = true;
            // 
            // styleController4
            // 
            this.styleController4.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.Appearance.Options.UseFont = true;
            this.styleController4.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleController4.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleController4.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController4.AppearanceDisabled.Options.UseFont = true;
            this.styleController4.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController4.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceDropDown.Options.UseFont = true;
            this.styleController4.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController4.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceFocused.Options.UseFont = true;
            this.styleController4.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleController4.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController4.AppearanceReadOnly.Options.UseFont = true;
            // 
            // mainStyleController
            // 
            this.mainStyleController.Appearance.BackColor = System.Drawing.Color.White;
            this.mainStyleController.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.mainStyleController.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.mainStyleController.Appearance.Options.UseBackColor = true;
            this.mainStyleController.Appearance.Options.UseFont = true;
            this.mainStyleController.Appearance.Options.UseForeColor = true;
            this.mainStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.mainStyleController.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.mainStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.mainStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.mainStyleController.AppearanceDisabled.Options.UseFont = true;
            this.mainStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.mainStyleController.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.mainStyleController.AppearanceDropDown.Options.UseFont = true;
            this.mainStyleController.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.mainStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.mainStyleController.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.mainStyleController.AppearanceFocused.Options.UseFont = true;
            this.mainStyleController.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.mainStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController6
            // 
            this.styleController6.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleController6.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleController6.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController6.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController6.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleController6.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleController7
            // 
            this.styleController7.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleController7.Appearance.Options.UseFont = true;
            this.styleController7.Appearance.Options.UseForeColor = true;
            // 
            // styleController8
            // 
            this.styleController8.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleController8.Appearance.Options.UseFont = true;
            this.styleController8.Appearance.Options.UseForeColor = true;
            this.styleController8.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceDisabled.Options.UseFont = true;
            this.styleController8.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceDropDown.Options.UseFont = true;
            this.styleController8.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController8.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceFocused.Options.UseFont = true;
            this.styleController8.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController9
            // 
            this.styleController9.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleController9.Appearance.Options.UseForeColor = true;
            // 
            // styleController10
            // 
            this.styleController10.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleController10.Appearance.Options.UseFont = true;
            this.styleController10.Appearance.Options.UseForeColor = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(392, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(176, 20);
            this.labelControl3.TabIndex = 113;
            this.labelControl3.Text = "Tipologia del rivelatore";
            // 
            // txtTipologiaRivelatore
            // 
            this.txtTipologiaRivelatore.Location = new System.Drawing.Point(576, 16);
            this.txtTipologiaRivelatore.Name = "txtTipologiaRivelatore";
            this.txtTipologiaRivelatore.Size = new System.Drawing.Size(184, 20);
            this.txtTipologiaRivelatore.TabIndex = 1;
            this.txtTipologiaRivelatore.ToolTip = "Tipologia del rivelatore";
            this.txtTipologiaRivelatore.EditValueChanged += this.txtTipologiaRivelatore_EditValueChanged;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(392, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(176, 20);
            this.labelControl1.TabIndex = 115;
            this.labelControl1.Text = "Raggio di copertura (m)";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(8, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(176, 20);
            this.labelControl2.TabIndex = 117;
            this.labelControl2.Text = "Massima area sorvegliata (m²)";
            // 
            // ctrlDistanzeRivelatori
            // 
            this.ctrlDistanzeRivelatori.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlDistanzeRivelatori.Appearance.Options.UseFont = true;
            this.ctrlDistanzeRivelatori.AutoScroll = true;
            this.ctrlDistanzeRivelatori.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDistanzeRivelatori.HeaderVisible = false;
            this.ctrlDistanzeRivelatori.Location = new System.Drawing.Point(0, 64);
            this.ctrlDistanzeRivelatori.Name = "ctrlDistanzeRivelatori";
            this.ctrlDistanzeRivelatori.ReadOnly = false;
            this.ctrlDistanzeRivelatori.Size = new System.Drawing.Size(764, 70);
            this.ctrlDistanzeRivelatori.TabIndex = 3;
            this.ctrlDistanzeRivelatori.Titolo = "Empty";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(8, 16);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(176, 20);
            this.labelControl4.TabIndex = 119;
            this.labelControl4.Text = "Nome del rivelatore";
            // 
            // txtNomeRivelatore
            // 
            this.txtNomeRivelatore.Location = new System.Drawing.Point(192, 16);
            this.txtNomeRivelatore.Name = "txtNomeRivelatore";
            this.txtNomeRivelatore.Size = new System.Drawing.Size(184, 20);
            this.txtNomeRivelatore.TabIndex = 0;
            this.txtNomeRivelatore.ToolTip = "Nome del rivelatore";
            this.txtNomeRivelatore.EditValueChanged += new System.EventHandler(this.txtNomeRivelatore_EditValueChanged);
            // 
            // seMaxAreaSorvegliata
            // 
            this.seMaxAreaSorvegliata.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMaxAreaSorvegliata.Location = new System.Drawing.Point(192, 40);
            this.seMaxAreaSorvegliata.Name = "seMaxAreaSorvegliata";
            this.seMaxAreaSorvegliata.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seMaxAreaSorvegliata.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seMaxAreaSorvegliata.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.seMaxAreaSorvegliata.Size = new System.Drawing.Size(184, 20);
            this.seMaxAreaSorvegliata.TabIndex = 2;
            this.seMaxAreaSorvegliata.ToolTip = "Massima area sorvegliata (m²)";
            this.seMaxAreaSorvegliata.EditValueChanged += new System.EventHandler(this.seMaxAreaSorvegliata_EditValueChanged);
            // 
            // seRaggioCopertura
            // 
            this.seRaggioCopertura.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seRaggioCopertura.Location = new System.Drawing.Point(576, 40);
            this.seRaggioCopertura.Name = "seRaggioCopertura";
            this.seRaggioCopertura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seRaggioCopertura.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seRaggioCopertura.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.seRaggioCopertura.Size = new System.Drawing.Size(184, 20);
            this.seRaggioCopertura.TabIndex = 3;
            this.seRaggioCopertura.ToolTip = "Raggio di copertura (m)";
            this.seRaggioCopertura.EditValueChanged += new System.EventHandler(this.seRaggioCopertura_EditValueChanged);
            // 
            // CtrlRivelatoreCalore
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Name = "CtrlRivelatoreCalore";
            this.Size = new System.Drawing.Size(763, 161);
            this.Titolo = "Rivelatore di calore";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipologiaRivelatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeRivelatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMaxAreaSorvegliata.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRaggioCopertura.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
