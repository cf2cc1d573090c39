/*
 * Wraps a find/replace control in a fixed dialog. The MostraSostituisci property forwards to the
 * control and retitles the window. KeyPreview lets the form handle Return, Escape and F3 before
 * the child control does.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace DocumentEditor
{
	public sealed class FindReplaceForm : XtraForm
	{
		private IContainer components;
		private FindReplaceControl findReplaceControl;

		public FindReplaceForm()
		{
			this.InitializeComponent();
		}

		public FindReplaceControl CtrlTrova
		{
			get
			{
				return this.findReplaceControl;
			}
		}

		/// <summary>
		/// Reads the control's current mode, so it must run after the mode changes, as the setter
		/// does.
		/// </summary>
		private void UpdateTitle()
		{
			if (this.findReplaceControl.MostraSostituisci)
			{
				this.Text = EditorStrings.TrovaSostituisci;
				return;
			}
			this.Text = EditorStrings.Trova;
		}

		public bool MostraSostituisci
		{
			get
			{
				return this.findReplaceControl.MostraSostituisci;
			}
			set
			{
				this.findReplaceControl.MostraSostituisci = value;
				this.UpdateTitle();
			}
		}

		private void FindReplaceForm_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyData includes modifiers, so Shift+F3 matches no case and is ignored.
			switch (e.KeyData)
			{
			case Keys.Return:
				this.findReplaceControl.Find();
				return;
			case Keys.Escape:
				// Hiding rather than closing lets the same instance be shown again.
				base.Hide();
				return;
			case Keys.F3:
				this.findReplaceControl.FindNext();
				return;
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
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FindReplaceForm));
			this.findReplaceControl = new FindReplaceControl();
			base.SuspendLayout();
			this.findReplaceControl.BackColor = Color.White;
			componentResourceManager.ApplyResources(this.findReplaceControl, "ctrlTrova");
			this.findReplaceControl.Name = "ctrlTrova";
			base.Appearance.BackColor = (Color)componentResourceManager.GetObject("FrmTrova.Appearance.BackColor");
			base.Appearance.Options.UseBackColor = true;
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(this.findReplaceControl);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FrmTrova";
			base.ShowInTaskbar = false;
			base.KeyDown += this.FindReplaceForm_KeyDown;
			base.ResumeLayout(false);
		}
	}
}
