/*
 * Shows the performance level computed for a housing unit and lets the user revise it through a
 * checks dialog. SetData stores the unit and calls LoadData, which asks the unit for
 * CalcolaLivello and passes the result to the level control's ShowLivello. The button opens
 * FrmVerifiche on that same unit instance, and only a confirmed dialog triggers a recalculation.
 * SetData must run before LoadData or the button is used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Praticus.Common.Enums;

namespace Praticus.PrestazioniCEI648.Wizard
{
	public class CtrlCEI648Passo4 : Praticus.UserControls.CtrlBasePraticus
	{
        /// <summary>
        /// Created at field initialization so they already exist when InitializeComponent calls
        /// BeginInit on them and sets their appearance.
        /// </summary>
        private DevExpress.XtraEditors.StyleController sc_01 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController sc_02 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController sc_05 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController sc_06 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController sc_07 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController sc_08 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController sc_09 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController sc_10 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController sc_11 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController sc_12 = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.SimpleButton btnWizardVerifiche;
		private CtrlLivelloPrestazioni ctrlLivelloPrestazioni;
		private App.Panels.TitledPanel pnlRiepilogo;
		/// <summary>
		/// Set only by SetData and handed by reference to the checks dialog, so both work on one
		/// object.
		/// </summary>
		private UnitaAbitativa unitaAbitativa = null;
		private System.ComponentModel.IContainer components = null;
		
		public CtrlCEI648Passo4()
		{
			InitializeComponent();
			this.HelpFile = Resources.HelpFiles.CtrlCEI648Passo4;
			// Overrides the designer value (false) after InitializeComponent, so the level control
			// always opens expanded.
			this.ctrlLivelloPrestazioni.Espandi = true;
		}
		
		public override void SetData(object obj)
		{
			// Any argument that is not a UnitaAbitativa is ignored, leaving the previous unit and
			// displayed level unchanged.
			if(obj is UnitaAbitativa)
			{
				this.unitaAbitativa = (obj as UnitaAbitativa);
				LoadData();
			}
		}
		
		/// <summary>
		/// Keeps no cached level: each call recomputes from the unit's current state, which is why
		/// the button handler can reuse it.
		/// </summary>
		public override void LoadData()
		{
			RicalcolaLivello();
		}
		
		private void RicalcolaLivello()
		{
			// Throws if SetData has not yet supplied a unit, since unitaAbitativa starts null.
			EnumLivelliPrestazione64_8V3 eLivelloProposto = this.unitaAbitativa.CalcolaLivello();
			ctrlLivelloPrestazioni.ShowLivello(eLivelloProposto);
		}

		private void btnWizardVerifiche_Click(object sender, EventArgs e)
		{
			// The using block disposes the dialog once it closes, whether it was confirmed or
			// cancelled.
			using(FrmVerifiche frm = new FrmVerifiche())
			{
				frm.SetData(this.unitaAbitativa);
				
				// Only a confirmed dialog triggers a recalculation; cancelling keeps the level
				// already shown.
				if(frm.ShowDialog() == DialogResult.OK)
				{
					LoadData();
				}
			}
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false, the designer container is not touched and only the base
			// cleanup runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem = new DevExpress.Utils.ToolTipItem();
			this.ctrlLivelloPrestazioni = new CtrlLivelloPrestazioni();
			this.btnWizardVerifiche = new DevExpress.XtraEditors.SimpleButton();
			this.pnlRiepilogo = new App.Panels.TitledPanel(this.components);
			this.pnlMain.BeginInit();
			this.pnlMain.SuspendLayout();
			this.sc_01.BeginInit();
			this.sc_02.BeginInit();
			this.sc_05.BeginInit();
			this.sc_06.BeginInit();
			this.sc_07.BeginInit();
			this.sc_08.BeginInit();
			this.sc_09.BeginInit();
			this.sc_10.BeginInit();
			this.sc_11.BeginInit();
			this.sc_12.BeginInit();
			this.pnlRiepilogo.BeginInit();
			this.pnlRiepilogo.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Appearance.BackColor = Color.White;
			this.pnlMain.Appearance.Options.UseBackColor = true;
			this.pnlMain.Controls.Add(this.pnlRiepilogo);
			this.pnlMain.Location = new Point(0, 0);
			this.pnlMain.Size = new Size(776, 360);
			this.pnlMain.TabIndex = 0;
			// 
			// ctrlHeader1
			// 
			this.ctrlHeader1.Appearance.BackColor = Color.White;
			this.ctrlHeader1.Appearance.Options.UseBackColor = true;
			this.ctrlHeader1.Titolo = "Prestazioni CEI 64-8";
			// 
			// sc_01
			// 
			this.sc_01.Appearance.BackColor = Color.LightSteelBlue;
			this.sc_01.Appearance.ForeColor = Color.Navy;
			this.sc_01.Appearance.Options.UseBackColor = true;
			this.sc_01.Appearance.Options.UseForeColor = true;
			// 
			// sc_02
			// 
			this.sc_02.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
			this.sc_02.Appearance.Options.UseFont = true;
			this.sc_02.Appearance.Options.UseForeColor = true;
			// 
			// sc_05
			// 
			this.sc_05.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
			this.sc_05.Appearance.Options.UseForeColor = true;
			// 
			// sc_06
			// 
			this.sc_06.Appearance.FontStyleDelta = FontStyle.Bold;
			this.sc_06.Appearance.Options.UseFont = true;
			this.sc_06.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
			this.sc_06.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
			this.sc_06.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
			this.sc_06.AppearanceDisabled.Options.UseBackColor = true;
			this.sc_06.AppearanceDisabled.Options.UseFont = true;
			this.sc_06.AppearanceDisabled.Options.UseForeColor = true;
			this.sc_06.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
			this.sc_06.AppearanceDropDown.Options.UseFont = true;
			this.sc_06.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
			this.sc_06.AppearanceDropDownHeader.Options.UseFont = true;
			this.sc_06.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
			this.sc_06.AppearanceFocused.Options.UseFont = true;
			this.sc_06.AppearanceReadOnly.BackColor = Color.FromArgb(245, 245, 245);
			this.sc_06.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
			this.sc_06.AppearanceReadOnly.Options.UseBackColor = true;
			this.sc_06.AppearanceReadOnly.Options.UseFont = true;
			// 
			// sc_07
			// 
			this.sc_07.Appearance.BackColor = Color.White;
			this.sc_07.Appearance.FontStyleDelta = FontStyle.Bold;
			this.sc_07.Appearance.ForeColor = Color.Maroon;
			this.sc_07.Appearance.Options.UseBackColor = true;
			this.sc_07.Appearance.Options.UseFont = true;
			this.sc_07.Appearance.Options.UseForeColor = true;
			this.sc_07.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
			this.sc_07.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
			this.sc_07.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
			this.sc_07.AppearanceDisabled.Options.UseBackColor = true;
			this.sc_07.AppearanceDisabled.Options.UseFont = true;
			this.sc_07.AppearanceDisabled.Options.UseForeColor = true;
			this.sc_07.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
			this.sc_07.AppearanceDropDown.Options.UseFont = true;
			this.sc_07.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
			this.sc_07.AppearanceDropDownHeader.Options.UseFont = true;
			this.sc_07.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
			this.sc_07.AppearanceFocused.Options.UseFont = true;
			this.sc_07.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
			this.sc_07.AppearanceReadOnly.Options.UseFont = true;
			// 
			// sc_08
			// 
			this.sc_08.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
			this.sc_08.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
			this.sc_08.AppearanceDisabled.Options.UseBackColor = true;
			this.sc_08.AppearanceDisabled.Options.UseForeColor = true;
			this.sc_08.AppearanceReadOnly.BackColor = Color.FromArgb(245, 245, 245);
			this.sc_08.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// sc_09
			// 
			this.sc_09.Appearance.ForeColor = Color.FromArgb(208, 34, 123);
			this.sc_09.Appearance.Options.UseFont = true;
			this.sc_09.Appearance.Options.UseForeColor = true;
			// 
			// sc_10
			// 
			this.sc_10.Appearance.FontStyleDelta = FontStyle.Bold;
			this.sc_10.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
			this.sc_10.Appearance.Options.UseFont = true;
			this.sc_10.Appearance.Options.UseForeColor = true;
			this.sc_10.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
			this.sc_10.AppearanceDisabled.Options.UseFont = true;
			this.sc_10.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
			this.sc_10.AppearanceDropDown.Options.UseFont = true;
			this.sc_10.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
			this.sc_10.AppearanceDropDownHeader.Options.UseFont = true;
			this.sc_10.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
			this.sc_10.AppearanceFocused.Options.UseFont = true;
			this.sc_10.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
			this.sc_10.AppearanceReadOnly.Options.UseFont = true;
			// 
			// sc_11
			// 
			this.sc_11.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
			this.sc_11.Appearance.Options.UseForeColor = true;
			// 
			// sc_12
			// 
			this.sc_12.Appearance.ForeColor = SystemColors.HotTrack;
			this.sc_12.Appearance.Options.UseFont = true;
			this.sc_12.Appearance.Options.UseForeColor = true;
			// 
			// ctrlLivelloPrestazioni
			// 
			this.ctrlLivelloPrestazioni.AutoScroll = true;
			this.ctrlLivelloPrestazioni.BackgroundImageLayout = ImageLayout.Center;
			this.ctrlLivelloPrestazioni.Espandi = false;
			this.ctrlLivelloPrestazioni.HeaderVisible = false;
			this.ctrlLivelloPrestazioni.Livello = EnumLivelliPrestazione64_8V3.UNDEFINED;
			this.ctrlLivelloPrestazioni.Location = new Point(8, 24);
			this.ctrlLivelloPrestazioni.Name = "ctrlLivelloPrestazioni";
			this.ctrlLivelloPrestazioni.ReadOnly = false;
			this.ctrlLivelloPrestazioni.Size = new Size(400, 146);
			this.ctrlLivelloPrestazioni.TabIndex = 4;
			this.ctrlLivelloPrestazioni.Titolo = "Empty";
			// 
			// btnWizardVerifiche
			// 
			this.btnWizardVerifiche.ImageOptions.Image = ((Image)(ResElettricoV3.wand));
			this.btnWizardVerifiche.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnWizardVerifiche.Location = new Point(416, 24);
			this.btnWizardVerifiche.Name = "btnWizardVerifiche";
			this.btnWizardVerifiche.Size = new Size(24, 24);
			toolTipItem.Text = "Wizard livelli";
			superToolTip.Items.Add(toolTipItem);
			this.btnWizardVerifiche.SuperTip = superToolTip;
			this.btnWizardVerifiche.TabIndex = 3;
			this.btnWizardVerifiche.Text = "...";
			this.btnWizardVerifiche.Click += new EventHandler(this.btnWizardVerifiche_Click);
			// 
			// pnlRiepilogo
			// 
			this.pnlRiepilogo.Anchor = AnchorStyles.None;
			this.pnlRiepilogo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlRiepilogo.Controls.Add(this.btnWizardVerifiche);
			this.pnlRiepilogo.Controls.Add(this.ctrlLivelloPrestazioni);
			this.pnlRiepilogo.Location = new Point(164, 92);
			this.pnlRiepilogo.Name = "pnlRiepilogo";
			this.pnlRiepilogo.PanelLineStyleController = null;
			this.pnlRiepilogo.Size = new Size(448, 176);
			this.pnlRiepilogo.TabIndex = 5;
			this.pnlRiepilogo.Title = "Riepilogo prestazioni";
			this.pnlRiepilogo.TitleStyleController = null;
			this.pnlRiepilogo.UseDefaultStyle = true;
			// 
			// CtrlCEI648Passo4
			// 
			this.Appearance.Font = new Font("Tahoma", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
			this.Appearance.Options.UseFont = true;
			this.AutoScrollMinSize = new Size(0, 0);
			this.HeaderVisible = false;
			this.Name = "CtrlCEI648Passo4";
			this.Size = new Size(776, 360);
			this.Titolo = "Prestazioni CEI 64-8";
			this.pnlMain.EndInit();
			this.pnlMain.ResumeLayout(false);
			this.sc_01.EndInit();
			this.sc_02.EndInit();
			this.sc_05.EndInit();
			this.sc_06.EndInit();
			this.sc_07.EndInit();
			this.sc_08.EndInit();
			this.sc_09.EndInit();
			this.sc_10.EndInit();
			this.sc_11.EndInit();
			this.sc_12.EndInit();
			this.pnlRiepilogo.EndInit();
			this.pnlRiepilogo.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
