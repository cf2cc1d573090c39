/*
 * Shows a variable tree loaded from a file and inserts the chosen variable into the editor, either
 * on double-click or through the confirm button. A user close only hides the form, so one instance
 * keeps its tree between showings. RefreshVariables has the tree export its variables.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DocumentEditor
{
	public sealed class VariablesForm : XtraForm
	{
		private SubSystems.TE.Tern editor;
		private IContainer components;
		private VariableTreeControl variableTree;
		private SimpleButton confirmButton;
		private PanelControl buttonPanel;

		public VariablesForm(SubSystems.TE.Tern editor, string fileName)
		{
			this.InitializeComponent();
			this.editor = editor;
			this.variableTree.LoadFile(fileName);
			// The button starts enabled only if loading the file left a variable selected.
			this.confirmButton.Enabled = (this.variableTree.SelectedVariable.Length > 0);
		}

		private void variableTree_VariableSelected(object sender, VariableTreeControl.VariableNodeEventArgs e)
		{
			// This runs on every raise of the event, but inserts only when the DoubleClick flag is
			// set and a name is present.
			this.confirmButton.Enabled = (e.Variabile != string.Empty);
			if (e.DoubleClick && e.Variabile != string.Empty)
			{
				this.editor.InsertTerText(e.Variabile, true);
			}
		}

		private void confirmButton_Click(object sender, EventArgs e)
		{
			string selectedVariable = this.variableTree.SelectedVariable;
			if (selectedVariable != string.Empty)
			{
				bool inserted = this.editor.InsertTerText(selectedVariable, true);
			}
		}

		public void RefreshVariables()
		{
			this.variableTree.ExportVariables();
		}

		private void VariablesForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// For other close reasons, such as application exit, the form closes normally.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				base.Hide();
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
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(VariablesForm));
			this.confirmButton = new SimpleButton();
			this.buttonPanel = new PanelControl();
			this.variableTree = new VariableTreeControl();
			((ISupportInitialize)this.buttonPanel).BeginInit();
			this.buttonPanel.SuspendLayout();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.confirmButton, "btnConferma");
			this.confirmButton.DialogResult = DialogResult.OK;
			this.confirmButton.Name = "btnConferma";
			this.confirmButton.Click += this.confirmButton_Click;
			this.buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.buttonPanel.Controls.Add(this.confirmButton);
			componentResourceManager.ApplyResources(this.buttonPanel, "panelControl1");
			this.buttonPanel.Name = "panelControl1";
			componentResourceManager.ApplyResources(this.variableTree, "ctrlVariabili");
			this.variableTree.Name = "ctrlVariabili";
			this.variableTree.VariabileDoubleClick += new VariableTreeControl.VariableSelectedHandler(this.variableTree_VariableSelected);
			base.Appearance.BackColor = (Color)componentResourceManager.GetObject("FrmVariabili.Appearance.BackColor");
			base.Appearance.Options.UseBackColor = true;
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(this.variableTree);
			base.Controls.Add(this.buttonPanel);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FrmVariabili";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.FormClosing += this.VariablesForm_FormClosing;
			((ISupportInitialize)this.buttonPanel).EndInit();
			this.buttonPanel.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
