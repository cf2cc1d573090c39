/*
 * Hosts a paragraph spacing control in a dialog. OK and Cancel set DialogResult and are bound to
 * Enter and Esc. Callers read and write the spacing values through CtrlSpaziaturaParagrafo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DocumentEditor
{
	public sealed class ParagraphSpacingForm : XtraForm
	{
		private IContainer components;
		private SimpleButton okButton;
		private SimpleButton cancelButton;
		private PanelControl buttonPanel;
		private ParagraphSpacingControl paragraphSpacingControl;

		public ParagraphSpacingForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// This is the live control instance, so values read after the dialog closes are the user's
		/// edits.
		/// </summary>
		public ParagraphSpacingControl CtrlSpaziaturaParagrafo
		{
			get
			{
				return this.paragraphSpacingControl;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ParagraphSpacingForm));
			this.okButton = new SimpleButton();
			this.cancelButton = new SimpleButton();
			this.buttonPanel = new PanelControl();
			this.paragraphSpacingControl = new ParagraphSpacingControl();
			((ISupportInitialize)this.buttonPanel).BeginInit();
			this.buttonPanel.SuspendLayout();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.okButton, "btnOK");
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Name = "btnOK";
			componentResourceManager.ApplyResources(this.cancelButton, "btnAnnulla");
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Name = "btnAnnulla";
			this.buttonPanel.Appearance.Font = (Font)componentResourceManager.GetObject("panelControl1.Appearance.Font");
			this.buttonPanel.Appearance.Options.UseFont = true;
			this.buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.buttonPanel.Controls.Add(this.cancelButton);
			this.buttonPanel.Controls.Add(this.okButton);
			componentResourceManager.ApplyResources(this.buttonPanel, "panelControl1");
			this.buttonPanel.Name = "panelControl1";
			this.paragraphSpacingControl.BackColor = Color.White;
			componentResourceManager.ApplyResources(this.paragraphSpacingControl, "ctrlSpaziaturaParagrafo");
			this.paragraphSpacingControl.IsLine = true;
			this.paragraphSpacingControl.IsMultiLine = true;
			this.paragraphSpacingControl.Name = "ctrlSpaziaturaParagrafo";
			this.paragraphSpacingControl.NMulti = 0.0;
			this.paragraphSpacingControl.SpazioDopo = 0;
			this.paragraphSpacingControl.SpazioPrima = 0;
			this.paragraphSpacingControl.SpazioTraLinee = 0.0;
			this.paragraphSpacingControl.SpazioTraLineePercentuale = 0;
			this.paragraphSpacingControl.TipoInterlinea = ParagraphSpacingControl.LineSpacingType.Single;
			this.paragraphSpacingControl.TipoSpazio = 0;
			base.AcceptButton = this.okButton;
			base.Appearance.BackColor = (Color)componentResourceManager.GetObject("FrmSpaziaturaParagrafo.Appearance.BackColor");
			base.Appearance.Options.UseBackColor = true;
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.CancelButton = this.cancelButton;
			base.ControlBox = false;
			base.Controls.Add(this.paragraphSpacingControl);
			base.Controls.Add(this.buttonPanel);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FrmSpaziaturaParagrafo";
			base.ShowInTaskbar = false;
			((ISupportInitialize)this.buttonPanel).EndInit();
			this.buttonPanel.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
