/*
 * A WinForms user control for editing paragraph border settings: the sides that get a border, a
 * border between paragraphs, double or thick style, a background percentage and a border color.
 * ApplyBorderFlags loads a bitmask, a percent and a color into the editors. Each editor's change
 * handler copies its value into a backing field, and the public properties read those fields.
 * Setting a property directly does not update its editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using StandardLabelStyleController = A.StandardLabelStyleController;
using StandardEditStyleController = A.StandardEditStyleController;
using CheckBoxStyleController = A.CheckBoxStyleController;
using TitledPanel = App.Panels.TitledPanel;

namespace DocumentEditor
{
	public sealed class ParagraphBorderControl
		: UserControl
	{
		/// <summary>
		/// Each mask is a single, distinct bit, so masks can be ORed together; for example 64 | 16
		/// = 80 means left and top.
		/// </summary>
		private const int BorderLeftFlag = 64;
		private const int BorderRightFlag = 128;
		private const int BorderTopFlag = 16;
		private const int BorderBottomFlag = 32;
		private const int BorderBetweenFlag = 65536;
		private const int BorderDoubleFlag = 256;
		private const int BorderThickFlag = 512;

		private bool leftBorder;
		private bool rightBorder;
		private bool bottomBorder;
		private bool topBorder;

		private bool betweenBorder;
		private bool doubleBorder;
		private bool thickBorder;

		private int backgroundPercent;

		private IContainer components;

		private CheckBoxStyleController styleCheckEditStandard;
		private StandardLabelStyleController styleLabelStandard;
		private StandardEditStyleController styleEditStandard;

		private TitledPanel pnlBordi;
		private LabelControl labelControl5;
		private CheckEdit ceBordoTraParagafi;
		private LabelControl labelControl4;
		private LabelControl labelControl3;
		private LabelControl labelControl2;
		private LabelControl labelControl1;
		private CheckEdit ceBordoDestro;
		private CheckEdit ceBordoSuperiore;
		private CheckEdit ceBordoSinistro;
		private CheckEdit ceBordoInferiore;
		private TitledPanel pnlTipoRiquadro;
		private LabelControl labelControl6;
		private CheckEdit ceSpesso;
		private LabelControl labelControl7;
		private LabelControl labelControl8;
		private SpinEdit sePercentualeSfondo;
		private CheckEdit ceDoppio;
		private ColorEdit colorEdit;
		private LabelControl labelControl9;

		/// <summary>
		/// Stays White until the color editor raises EditValueChanged or ColoreBordo is set.
		/// </summary>
		private Color borderColor = Color.White;

		public ParagraphBorderControl()
		{
			InitializeComponent();
		}

		public bool BordoSinistro
		{
			get { return leftBorder; }
			set { leftBorder = value; }
		}

		public bool BordoDestro
		{
			get { return rightBorder; }
			set { rightBorder = value; }
		}

		public bool BordoInferiore
		{
			get { return bottomBorder; }
			set { bottomBorder = value; }
		}

		public bool BordoSuperiore
		{
			get { return topBorder; }
			set { topBorder = value; }
		}

		public bool BordoTraParagrafi
		{
			get { return betweenBorder; }
			set { betweenBorder = value; }
		}

		public bool BordoDoppio
		{
			get { return doubleBorder; }
			set { doubleBorder = value; }
		}

		public bool BordoSpesso
		{
			get { return thickBorder; }
			set { thickBorder = value; }
		}

		public int PercentualeSfondo
		{
			get { return backgroundPercent; }
			set { backgroundPercent = value; }
		}

		public Color ColoreBordo
		{
			get { return borderColor; }
			set { borderColor = value; }
		}

		/// <summary>
		/// Only ever checks boxes and never clears one, so a flag missing from the mask leaves its
		/// box as it was. Checking a box lets its CheckedChanged handler copy the state into the
		/// field. Example: flags = 80 gives 80 &amp; 64 = 64 (left on) and 80 &amp; 16 = 16 (top
		/// on); every other mask ANDs to 0, so those boxes are left alone.
		/// </summary>
		public void ApplyBorderFlags(int percent, int flags, Color color)
		{
			if ((BorderLeftFlag & flags) != 0)
			{
				ceBordoSinistro.Checked = true;
			}
			if ((BorderRightFlag & flags) != 0)
			{
				ceBordoDestro.Checked = true;
			}
			if ((BorderTopFlag & flags) != 0)
			{
				ceBordoSuperiore.Checked = true;
			}
			if ((BorderBottomFlag & flags) != 0)
			{
				ceBordoInferiore.Checked = true;
			}
			if ((BorderBetweenFlag & flags) != 0)
			{
				ceBordoTraParagafi.Checked = true;
			}
			if ((BorderDoubleFlag & flags) != 0)
			{
				ceDoppio.Checked = true;
			}
			if ((BorderThickFlag & flags) != 0)
			{
				ceSpesso.Checked = true;
			}

			// Percent and color are assigned every time, whatever the flags hold; their
			// EditValueChanged handlers then refresh the fields.
			sePercentualeSfondo.EditValue = percent;
			colorEdit.Color = color;
		}

		private void ceBordoSinistro_CheckedChanged(object sender, EventArgs e)
		{
			BordoSinistro = ceBordoSinistro.Checked;
		}

		private void ceBordoDestro_CheckedChanged(object sender, EventArgs e)
		{
			BordoDestro = ceBordoDestro.Checked;
		}

		private void ceBordoSuperiore_CheckedChanged(object sender, EventArgs e)
		{
			BordoSuperiore = ceBordoSuperiore.Checked;
		}

		private void ceBordoInferiore_CheckedChanged(object sender, EventArgs e)
		{
			BordoInferiore = ceBordoInferiore.Checked;
		}

		private void ceBordoTraParagafi_CheckedChanged(object sender, EventArgs e)
		{
			BordoTraParagrafi = ceBordoTraParagafi.Checked;
		}

		private void ceDoppio_CheckedChanged(object sender, EventArgs e)
		{
			BordoDoppio = ceDoppio.Checked;
		}

		private void ceSpesso_CheckedChanged(object sender, EventArgs e)
		{
			BordoSpesso = ceSpesso.Checked;
		}

		private void sePercentualeSfondo_EditValueChanged(object sender, EventArgs e)
		{
			// Value is a decimal, and the cast drops any fraction toward zero, so 12.7 becomes 12.
			PercentualeSfondo = (int)sePercentualeSfondo.Value;
		}

		private void colorEdit_EditValueChanged(object sender, EventArgs e)
		{
			ColoreBordo = colorEdit.Color;
		}

		/// <summary>
		/// Disposes the designer's components container only on explicit disposal; child controls
		/// are disposed by the base class.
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
		/// Builds the layout from the resource file, which supplies texts, positions, fonts and
		/// colors. It also subscribes each editor's change event to its handler, so the fields
		/// track the editors only once this has run.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParagraphBorderControl));
			styleCheckEditStandard = new CheckBoxStyleController();
			styleLabelStandard = new StandardLabelStyleController();
			styleEditStandard = new StandardEditStyleController();
			pnlBordi = new TitledPanel();
			labelControl5 = new DevExpress.XtraEditors.LabelControl();
			ceBordoTraParagafi = new DevExpress.XtraEditors.CheckEdit();
			labelControl4 = new DevExpress.XtraEditors.LabelControl();
			labelControl3 = new DevExpress.XtraEditors.LabelControl();
			labelControl2 = new DevExpress.XtraEditors.LabelControl();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			ceBordoDestro = new DevExpress.XtraEditors.CheckEdit();
			ceBordoSuperiore = new DevExpress.XtraEditors.CheckEdit();
			ceBordoSinistro = new DevExpress.XtraEditors.CheckEdit();
			ceBordoInferiore = new DevExpress.XtraEditors.CheckEdit();
			pnlTipoRiquadro = new TitledPanel();
			labelControl9 = new DevExpress.XtraEditors.LabelControl();
			colorEdit = new DevExpress.XtraEditors.ColorEdit();
			labelControl6 = new DevExpress.XtraEditors.LabelControl();
			ceSpesso = new DevExpress.XtraEditors.CheckEdit();
			labelControl7 = new DevExpress.XtraEditors.LabelControl();
			labelControl8 = new DevExpress.XtraEditors.LabelControl();
			sePercentualeSfondo = new DevExpress.XtraEditors.SpinEdit();
			ceDoppio = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(styleCheckEditStandard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(styleLabelStandard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(styleEditStandard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pnlBordi)).BeginInit();
			pnlBordi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(ceBordoTraParagafi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ceBordoDestro.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ceBordoSuperiore.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ceBordoSinistro.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ceBordoInferiore.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pnlTipoRiquadro)).BeginInit();
			pnlTipoRiquadro.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(colorEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ceSpesso.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sePercentualeSfondo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ceDoppio.Properties)).BeginInit();
			SuspendLayout();
			// 
			// styleCheckEditStandard
			// 
			styleCheckEditStandard.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleCheckEditStandard.Appearance.ForeColor")));
			styleCheckEditStandard.Appearance.Options.UseForeColor = true;
			// 
			// styleLabelStandard
			// 
			styleLabelStandard.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleLabelStandard.Appearance.ForeColor")));
			styleLabelStandard.Appearance.Options.UseForeColor = true;
			// 
			// styleEditStandard
			// 
			styleEditStandard.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceDisabled.BackColor")));
			styleEditStandard.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceDisabled.ForeColor")));
			styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
			styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
			styleEditStandard.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceReadOnly.BackColor")));
			styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// pnlBordi
			// 
			pnlBordi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pnlBordi.Appearance.Font")));
			pnlBordi.Appearance.Options.UseFont = true;
			pnlBordi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pnlBordi.Controls.Add(labelControl5);
			pnlBordi.Controls.Add(ceBordoTraParagafi);
			pnlBordi.Controls.Add(labelControl4);
			pnlBordi.Controls.Add(labelControl3);
			pnlBordi.Controls.Add(labelControl2);
			pnlBordi.Controls.Add(labelControl1);
			pnlBordi.Controls.Add(ceBordoDestro);
			pnlBordi.Controls.Add(ceBordoSuperiore);
			pnlBordi.Controls.Add(ceBordoSinistro);
			pnlBordi.Controls.Add(ceBordoInferiore);
			resources.ApplyResources(pnlBordi, "pnlBordi");
			pnlBordi.Name = "pnlBordi";
			pnlBordi.PanelLineStyleController = null;
			pnlBordi.TitleStyleController = null;
			pnlBordi.UseDefaultStyle = true;
			// 
			// labelControl5
			// 
			labelControl5.Appearance.Options.UseTextOptions = true;
			labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(labelControl5, "labelControl5");
			labelControl5.Name = "labelControl5";
			labelControl5.StyleController = styleLabelStandard;
			// 
			// ceBordoTraParagafi
			// 
			resources.ApplyResources(ceBordoTraParagafi, "ceBordoTraParagafi");
			ceBordoTraParagafi.Name = "ceBordoTraParagafi";
			ceBordoTraParagafi.Properties.Caption = resources.GetString("ceBordoTraParagafi.Properties.Caption");
			ceBordoTraParagafi.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("ceBordoTraParagafi.Properties.GlyphAlignment")));
			ceBordoTraParagafi.StyleController = styleCheckEditStandard;
			ceBordoTraParagafi.CheckedChanged += new System.EventHandler(ceBordoTraParagafi_CheckedChanged);
			// 
			// labelControl4
			// 
			labelControl4.Appearance.Options.UseTextOptions = true;
			labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(labelControl4, "labelControl4");
			labelControl4.Name = "labelControl4";
			labelControl4.StyleController = styleLabelStandard;
			// 
			// labelControl3
			// 
			labelControl3.Appearance.Options.UseTextOptions = true;
			labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(labelControl3, "labelControl3");
			labelControl3.Name = "labelControl3";
			labelControl3.StyleController = styleLabelStandard;
			// 
			// labelControl2
			// 
			labelControl2.Appearance.Options.UseTextOptions = true;
			labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(labelControl2, "labelControl2");
			labelControl2.Name = "labelControl2";
			labelControl2.StyleController = styleLabelStandard;
			// 
			// labelControl1
			// 
			labelControl1.Appearance.Options.UseTextOptions = true;
			labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(labelControl1, "labelControl1");
			labelControl1.Name = "labelControl1";
			labelControl1.StyleController = styleLabelStandard;
			// 
			// ceBordoDestro
			// 
			resources.ApplyResources(ceBordoDestro, "ceBordoDestro");
			ceBordoDestro.Name = "ceBordoDestro";
			ceBordoDestro.Properties.Caption = resources.GetString("ceBordoDestro.Properties.Caption");
			ceBordoDestro.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("ceBordoDestro.Properties.GlyphAlignment")));
			ceBordoDestro.StyleController = styleCheckEditStandard;
			ceBordoDestro.CheckedChanged += new System.EventHandler(ceBordoDestro_CheckedChanged);
			// 
			// ceBordoSuperiore
			// 
			resources.ApplyResources(ceBordoSuperiore, "ceBordoSuperiore");
			ceBordoSuperiore.Name = "ceBordoSuperiore";
			ceBordoSuperiore.Properties.Caption = resources.GetString("ceBordoSuperiore.Properties.Caption");
			ceBordoSuperiore.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("ceBordoSuperiore.Properties.GlyphAlignment")));
			ceBordoSuperiore.StyleController = styleCheckEditStandard;
			ceBordoSuperiore.CheckedChanged += new System.EventHandler(ceBordoSuperiore_CheckedChanged);
			// 
			// ceBordoSinistro
			// 
			resources.ApplyResources(ceBordoSinistro, "ceBordoSinistro");
			ceBordoSinistro.Name = "ceBordoSinistro";
			ceBordoSinistro.Properties.Caption = resources.GetString("ceBordoSinistro.Properties.Caption");
			ceBordoSinistro.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("ceBordoSinistro.Properties.GlyphAlignment")));
			ceBordoSinistro.StyleController = styleCheckEditStandard;
			ceBordoSinistro.CheckedChanged += new System.EventHandler(ceBordoSinistro_CheckedChanged);
			// 
			// ceBordoInferiore
			// 
			resources.ApplyResources(ceBordoInferiore, "ceBordoInferiore");
			ceBordoInferiore.Name = "ceBordoInferiore";
			ceBordoInferiore.Properties.Caption = resources.GetString("ceBordoInferiore.Properties.Caption");
			ceBordoInferiore.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("ceBordoInferiore.Properties.GlyphAlignment")));
			ceBordoInferiore.StyleController = styleCheckEditStandard;
			ceBordoInferiore.CheckedChanged += new System.EventHandler(ceBordoInferiore_CheckedChanged);
			// 
			// pnlTipoRiquadro
			// 
			pnlTipoRiquadro.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pnlTipoRiquadro.Appearance.Font")));
			pnlTipoRiquadro.Appearance.Options.UseFont = true;
			pnlTipoRiquadro.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pnlTipoRiquadro.Controls.Add(labelControl9);
			pnlTipoRiquadro.Controls.Add(colorEdit);
			pnlTipoRiquadro.Controls.Add(labelControl6);
			pnlTipoRiquadro.Controls.Add(ceSpesso);
			pnlTipoRiquadro.Controls.Add(labelControl7);
			pnlTipoRiquadro.Controls.Add(labelControl8);
			pnlTipoRiquadro.Controls.Add(sePercentualeSfondo);
			pnlTipoRiquadro.Controls.Add(ceDoppio);
			resources.ApplyResources(pnlTipoRiquadro, "pnlTipoRiquadro");
			pnlTipoRiquadro.Name = "pnlTipoRiquadro";
			pnlTipoRiquadro.PanelLineStyleController = null;
			pnlTipoRiquadro.TitleStyleController = null;
			pnlTipoRiquadro.UseDefaultStyle = true;
			// 
			// labelControl9
			// 
			labelControl9.Appearance.Options.UseTextOptions = true;
			labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(labelControl9, "labelControl9");
			labelControl9.Name = "labelControl9";
			labelControl9.StyleController = styleLabelStandard;
			// 
			// colorEdit
			// 
			resources.ApplyResources(colorEdit, "colorEdit");
			colorEdit.Name = "colorEdit";
			colorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEdit.Properties.Buttons"))))});
			colorEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			colorEdit.StyleController = styleEditStandard;
			colorEdit.EditValueChanged += new System.EventHandler(colorEdit_EditValueChanged);
			// 
			// labelControl6
			// 
			labelControl6.Appearance.Options.UseTextOptions = true;
			labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(labelControl6, "labelControl6");
			labelControl6.Name = "labelControl6";
			labelControl6.StyleController = styleLabelStandard;
			// 
			// ceSpesso
			// 
			resources.ApplyResources(ceSpesso, "ceSpesso");
			ceSpesso.Name = "ceSpesso";
			ceSpesso.Properties.Caption = resources.GetString("ceSpesso.Properties.Caption");
			ceSpesso.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("ceSpesso.Properties.GlyphAlignment")));
			ceSpesso.StyleController = styleCheckEditStandard;
			ceSpesso.CheckedChanged += new System.EventHandler(ceSpesso_CheckedChanged);
			// 
			// labelControl7
			// 
			labelControl7.Appearance.Options.UseTextOptions = true;
			labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(labelControl7, "labelControl7");
			labelControl7.Name = "labelControl7";
			labelControl7.StyleController = styleLabelStandard;
			// 
			// labelControl8
			// 
			labelControl8.Appearance.Options.UseTextOptions = true;
			labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(labelControl8, "labelControl8");
			labelControl8.Name = "labelControl8";
			labelControl8.StyleController = styleLabelStandard;
			// 
			// sePercentualeSfondo
			// 
			resources.ApplyResources(sePercentualeSfondo, "sePercentualeSfondo");
			sePercentualeSfondo.Name = "sePercentualeSfondo";
			sePercentualeSfondo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			sePercentualeSfondo.Properties.Mask.EditMask = resources.GetString("sePercentualeSfondo.Properties.Mask.EditMask");
			sePercentualeSfondo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sePercentualeSfondo.Properties.Mask.UseMaskAsDisplayFormat")));
			sePercentualeSfondo.StyleController = styleEditStandard;
			sePercentualeSfondo.EditValueChanged += new System.EventHandler(sePercentualeSfondo_EditValueChanged);
			// 
			// ceDoppio
			// 
			resources.ApplyResources(ceDoppio, "ceDoppio");
			ceDoppio.Name = "ceDoppio";
			ceDoppio.Properties.Caption = resources.GetString("ceDoppio.Properties.Caption");
			ceDoppio.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("ceDoppio.Properties.GlyphAlignment")));
			ceDoppio.StyleController = styleCheckEditStandard;
			ceDoppio.CheckedChanged += new System.EventHandler(ceDoppio_CheckedChanged);
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			Controls.Add(pnlTipoRiquadro);
			Controls.Add(pnlBordi);
			Name = "CtrlBordiParagrafo";
			((System.ComponentModel.ISupportInitialize)(styleCheckEditStandard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(styleLabelStandard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(styleEditStandard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pnlBordi)).EndInit();
			pnlBordi.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(ceBordoTraParagafi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ceBordoDestro.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ceBordoSuperiore.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ceBordoSinistro.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ceBordoInferiore.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pnlTipoRiquadro)).EndInit();
			pnlTipoRiquadro.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(colorEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ceSpesso.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sePercentualeSfondo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ceDoppio.Properties)).EndInit();
			ResumeLayout(false);
		}
	}
}
