/*
 * A vertical toolbar of DevExpress buttons stacked in a flow layout panel. The buttons are public
 * fields, so the host form attaches their handlers and the control only sets their state. Callers
 * enable or disable buttons from a row count and whether the document is an archive, change the
 * spacing between buttons, and add custom buttons, which ArrangeButtons places ahead of the
 * built-in record buttons.
 */
namespace App.Archivi {
  using DevExpress.XtraEditors;
  using System.Windows.Forms;
  using System.Drawing;
  using System.Data;
  using Documento = Praticus.Common.Documento;
  using Resources = Praticus.Properties.Resources;

  public sealed class ToolbarControl: UserControl {
		private System.ComponentModel.IContainer components;
		public SimpleButton SearchButton;
		public SimpleButton DuplicateButton;
		public SimpleButton PurgeButton;
		public SimpleButton SwapButton;
		public SimpleButton EditButton;
		public SimpleButton AddButton;
		public SimpleButton DeleteButton;
		public SimpleButton SelectButton;
		public SimpleButton CopyToArchiveButton;
		private FlowLayoutPanel flowLayoutPanel;
		public SimpleButton LaunchPriMusButton;
		public SimpleButton DeselectButton;

    // UserControl overrides dispose to clean up the component list.
    protected override void Dispose(bool disposing) {
      if (disposing && (this.components != null)) {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }


		public ToolbarControl() {
			this.InitializeComponent();
		}

		
		/// <summary>
		/// Only SimpleButton children are changed, and that includes Search and LaunchPriMus; any
		/// other control in the panel keeps its margin.
		/// </summary>
		public void SetButtonsBottomMargin(int margin) {
			foreach (Control control in this.flowLayoutPanel.Controls)
			{
				SimpleButton item = control as SimpleButton;
				if (item != null)
				{
					SetMargin(margin, item);
				}
			}
		}

		
		void SetMargin(int margin, SimpleButton btn) {
			// The left, top and right margins are set to zero, so only the gap below each stacked
			// button remains.
			btn.Margin = new Padding(0, 0, 0, margin);
		}


		/// <summary>
		/// sender must be a Documento, otherwise the cast throws. rw must not be null. With zero
		/// rows, only Add can stay enabled, and only when NoRowsAffected is false.
		/// </summary>
		public void UpdateButtonStates(Documento documento, bool NoRowsAffected, DataRowCollection rw) {
			// Edit, Swap and CopyToArchive depend only on rows existing, while Select, Deselect
			// and Purge also need a non-archive document. For example, an archive with 3 rows and
			// NoRowsAffected false enables Add, Delete, Duplicate, Edit, Swap and CopyToArchive.
			AddButton.Enabled = (!NoRowsAffected);
			DeleteButton.Enabled = ((!NoRowsAffected) && (rw.Count > 0));
			DuplicateButton.Enabled = ((!NoRowsAffected) && (rw.Count > 0));
			EditButton.Enabled = (rw.Count > 0);
			SelectButton.Enabled = !documento.IsArchivio && rw.Count > 0;
			DeselectButton.Enabled = !documento.IsArchivio && rw.Count > 0;
			SwapButton.Enabled = rw.Count > 0;
			PurgeButton.Enabled = !documento.IsArchivio && rw.Count > 0;
			CopyToArchiveButton.Enabled = rw.Count > 0;
		}


		/// <summary>
		/// With a plain count, Purge ignores IsArchivio, while CopyToArchive needs a non-archive
		/// document.
		/// </summary>
		public void UpdateButtonStates(Documento documento, bool NoRowsAffected, int rowsCount) 
		{
			AddButton.Enabled = (!NoRowsAffected);
			DeleteButton.Enabled = ((!NoRowsAffected) && (rowsCount > 0));
			DuplicateButton.Enabled = ((!NoRowsAffected) && (rowsCount > 0));
			EditButton.Enabled = (rowsCount > 0);
			SelectButton.Enabled = (!documento.IsArchivio && (rowsCount > 0));
			DeselectButton.Enabled = (!documento.IsArchivio && (rowsCount > 0));
			SwapButton.Enabled = (rowsCount > 0);
			PurgeButton.Enabled = (rowsCount > 0);
			CopyToArchiveButton.Enabled = (!documento.IsArchivio && (rowsCount > 0));
		}


		/// <summary>
		/// Tag is used only to build the control name, and hints becomes the tooltip. The button is
		/// already in the panel when it is returned, so the caller only attaches a click handler.
		/// </summary>
		public SimpleButton CreateCustomButton(string Tag, string hints, Bitmap img) 
		{
			SimpleButton btnCustomButton = new SimpleButton
			{
				Image = img,
				ImageLocation = ImageLocation.MiddleLeft
			};
			btnCustomButton.Name = "btnCustom" + Tag;
			btnCustomButton.Size = new Size(24, 24);
			btnCustomButton.ToolTip = hints;

			ArrangeButtons(btnCustomButton);

			return btnCustomButton;
		}

		public void ArrangeButtons(SimpleButton btn) 
		{
			// Copying AddButton's bottom margin keeps the new button's spacing the same as the
			// spacing set by SetButtonsBottomMargin.
			SetMargin(AddButton.Margin.Bottom, btn);

			// Controls.Add appends, so removing and re-adding the record buttons moves them after
			// btn. Search and LaunchPriMus are not removed, so after the first call the order is
			// Search, LaunchPriMus, btn, Add, Delete, Edit, Duplicate, Swap, Purge, Select,
			// Deselect, CopyToArchive.
			flowLayoutPanel.Controls.Remove(AddButton);
			flowLayoutPanel.Controls.Remove(DeleteButton);
			flowLayoutPanel.Controls.Remove(EditButton);
			flowLayoutPanel.Controls.Remove(DuplicateButton);
			flowLayoutPanel.Controls.Remove(SelectButton);
			flowLayoutPanel.Controls.Remove(DeselectButton);
			flowLayoutPanel.Controls.Remove(SwapButton);
			flowLayoutPanel.Controls.Remove(PurgeButton);
			flowLayoutPanel.Controls.Remove(CopyToArchiveButton);


			flowLayoutPanel.Controls.Add(btn);

			flowLayoutPanel.Controls.Add(AddButton);
			flowLayoutPanel.Controls.Add(DeleteButton);
			flowLayoutPanel.Controls.Add(EditButton);
			flowLayoutPanel.Controls.Add(DuplicateButton);
			flowLayoutPanel.Controls.Add(SwapButton);
			flowLayoutPanel.Controls.Add(PurgeButton);
			flowLayoutPanel.Controls.Add(SelectButton);
			flowLayoutPanel.Controls.Add(DeselectButton);
			flowLayoutPanel.Controls.Add(CopyToArchiveButton);
		}


		/// <summary>
		/// The flow panel stacks buttons in the order they are added and ignores their Location
		/// values. CopyToArchive starts hidden, so enabling it does not make it visible.
		/// </summary>
		private void InitializeComponent()
		{
			this.SearchButton = new SimpleButton();
			this.DuplicateButton = new SimpleButton();
			this.PurgeButton = new SimpleButton();
			this.SwapButton = new SimpleButton();
			this.EditButton = new SimpleButton();
			this.AddButton = new SimpleButton();
			this.DeleteButton = new SimpleButton();
			this.SelectButton = new SimpleButton();
			this.CopyToArchiveButton = new SimpleButton();
			this.flowLayoutPanel = new FlowLayoutPanel();
			this.DeselectButton = new SimpleButton();
			this.LaunchPriMusButton = new SimpleButton();
			this.flowLayoutPanel.SuspendLayout();
			this.SuspendLayout();

			this.SearchButton.ImageOptions.Image = Praticus.ResVarie.Find;
			this.SearchButton.ImageOptions.Location = ImageLocation.MiddleLeft;
			this.SearchButton.Location = new Point(0, 256);
			this.SearchButton.Margin = new Padding(0, 0, 0, 8);
			this.SearchButton.Name = "btnCerca";
			this.SearchButton.Size = new Size(24, 24);
			this.SearchButton.TabIndex = 26;
			this.SearchButton.Text = "Cerca";
			this.SearchButton.ToolTip = "Ricerca elementi nell'archivio...";

			this.DuplicateButton.ImageOptions.Image = Resources.DuplicaNodo;
			this.DuplicateButton.ImageOptions.Location = ImageLocation.MiddleLeft;
			this.DuplicateButton.Location = new Point(0, 96);
			this.DuplicateButton.Margin = new Padding(0, 0, 0, 8);
			this.DuplicateButton.Name = "btnDuplica";
			this.DuplicateButton.Size = new Size(24, 24);
			this.DuplicateButton.TabIndex = 28;
			this.DuplicateButton.Text = "...";
			this.DuplicateButton.ToolTip = "Duplica l'elemento selezionato";

			this.PurgeButton.ImageOptions.Image = Praticus.ResArchivi.PuliziaArchivio;
			this.PurgeButton.ImageOptions.Location = ImageLocation.MiddleLeft;
			this.PurgeButton.Location = new Point(0, 224);
			this.PurgeButton.Margin = new Padding(0, 0, 0, 8);
			this.PurgeButton.Name = "btnPurge";
			this.PurgeButton.Size = new Size(24, 24);
			this.PurgeButton.TabIndex = 25;
			this.PurgeButton.Text = "...";
			this.PurgeButton.ToolTip = "Elimina dall'archivio gli elementi non usati nell'impianto";

			this.SwapButton.ImageOptions.Image = Praticus.ResArchivi.ScambiaDatoInArchivio;
			this.SwapButton.ImageOptions.Location = ImageLocation.MiddleLeft;
			this.SwapButton.Location = new Point(0, 192);
			this.SwapButton.Margin = new Padding(0, 0, 0, 8);
			this.SwapButton.Name = "btnScambia";
			this.SwapButton.Size = new Size(24, 24);
			this.SwapButton.TabIndex = 27;
			this.SwapButton.Text = "...";
			this.SwapButton.ToolTip = "Sostituisce l'elemento con un altro presente nell'archivio documento o nell'archivio di un altro produttore";

			this.EditButton.ImageOptions.Image = Resources.Dettagli;
			this.EditButton.ImageOptions.Location = ImageLocation.MiddleLeft;
			this.EditButton.Location = new Point(0, 64);
			this.EditButton.Margin = new Padding(0, 0, 0, 8);
			this.EditButton.Name = "btnModifica";
			this.EditButton.Size = new Size(24, 24);
			this.EditButton.TabIndex = 23;
			this.EditButton.Text = "...";
			this.EditButton.ToolTip = "Visualizza elemento selezionato";

			this.AddButton.ImageOptions.Image = Resources.piu;
			this.AddButton.ImageOptions.Location = ImageLocation.MiddleLeft;
			this.AddButton.Location = new Point(0, 0);
			this.AddButton.Margin = new Padding(0, 0, 0, 8);
			this.AddButton.Name = "btnAggiungi";
			this.AddButton.Size = new Size(24, 24);
			this.AddButton.TabIndex = 21;
			this.AddButton.Text = "...";
			this.AddButton.ToolTip = "Aggiungi nuovo elemento";

			this.DeleteButton.ImageOptions.Image = Resources.meno;
			this.DeleteButton.ImageOptions.Location = ImageLocation.MiddleLeft;
			this.DeleteButton.Location = new Point(0, 32);
			this.DeleteButton.Margin = new Padding(0, 0, 0, 8);
			this.DeleteButton.Name = "btnElimina";
			this.DeleteButton.Size = new Size(24, 24);
			this.DeleteButton.TabIndex = 22;
			this.DeleteButton.Text = "...";
			this.DeleteButton.ToolTip = "Elimina elementi selezionati";

			this.SelectButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.SelectButton.ImageOptions.Image = Resources.Check;
			this.SelectButton.ImageOptions.Location = ImageLocation.MiddleLeft;
			this.SelectButton.Location = new Point(0, 128);
			this.SelectButton.Margin = new Padding(0, 0, 0, 8);
			this.SelectButton.Name = "btnSeleziona";
			this.SelectButton.Size = new Size(24, 24);
			this.SelectButton.TabIndex = 29;
			this.SelectButton.Text = "&Seleziona";
			this.SelectButton.ToolTip = "Seleziona elementi correnti";

			this.CopyToArchiveButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.CopyToArchiveButton.ImageOptions.Image = Resources.CopiaInArchivio;
			this.CopyToArchiveButton.ImageOptions.Location = ImageLocation.MiddleLeft;
			this.CopyToArchiveButton.Location = new Point(0, 288);
			this.CopyToArchiveButton.Margin = new Padding(0, 0, 0, 8);
			this.CopyToArchiveButton.Name = "btnCopiaInArchivioDocumento";
			this.CopyToArchiveButton.Size = new Size(24, 24);
			this.CopyToArchiveButton.TabIndex = 30;
			this.CopyToArchiveButton.Text = "&Copia in Archivio";
			this.CopyToArchiveButton.ToolTip = "Copia l'elemento evidenziato nell'archivio";
			this.CopyToArchiveButton.Visible = false;

			this.flowLayoutPanel.Controls.Add(this.AddButton);
			this.flowLayoutPanel.Controls.Add(this.DeleteButton);
			this.flowLayoutPanel.Controls.Add(this.EditButton);
			this.flowLayoutPanel.Controls.Add(this.DuplicateButton);
			this.flowLayoutPanel.Controls.Add(this.SelectButton);
			this.flowLayoutPanel.Controls.Add(this.DeselectButton);
			this.flowLayoutPanel.Controls.Add(this.SwapButton);
			this.flowLayoutPanel.Controls.Add(this.PurgeButton);
			this.flowLayoutPanel.Controls.Add(this.SearchButton);
			this.flowLayoutPanel.Controls.Add(this.CopyToArchiveButton);
			this.flowLayoutPanel.Controls.Add(this.LaunchPriMusButton);
			this.flowLayoutPanel.Dock = DockStyle.Fill;
			this.flowLayoutPanel.Location = new Point(0, 0);
			this.flowLayoutPanel.Name = "flowLayoutPanel";
			this.flowLayoutPanel.Size = new Size(24, 346);
			this.flowLayoutPanel.TabIndex = 31;

			this.DeselectButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.DeselectButton.ImageOptions.Image = Resources.Uncheck;
			this.DeselectButton.ImageOptions.Location = ImageLocation.MiddleLeft;
			this.DeselectButton.Location = new Point(0, 160);
			this.DeselectButton.Margin = new Padding(0, 0, 0, 8);
			this.DeselectButton.Name = "btnDeseleziona";
			this.DeselectButton.Size = new Size(24, 24);
			this.DeselectButton.TabIndex = 32;
			this.DeselectButton.Text = "Deseleziona tutto";
			this.DeselectButton.ToolTip = "Deseleziona elementi correnti";

			this.LaunchPriMusButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.LaunchPriMusButton.ImageOptions.Image = Resources.PriMusDCF16;
			this.LaunchPriMusButton.ImageOptions.Location = ImageLocation.MiddleLeft;
			this.LaunchPriMusButton.Location = new Point(0, 320);
			this.LaunchPriMusButton.Margin = new Padding(0, 0, 0, 8);
			this.LaunchPriMusButton.Name = "btnAvviaPriMus_DCF";
			this.LaunchPriMusButton.Size = new Size(24, 24);
			this.LaunchPriMusButton.TabIndex = 31;
			this.LaunchPriMusButton.Text = "Avvia PriMus-DCF";
			this.LaunchPriMusButton.ToolTip = "Utilizza il Drag&&Drop da PriMus-DCF";

			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.Controls.Add(this.flowLayoutPanel);
			this.Name = "CtrlToolbar";
			this.Size = new Size(24, 346);
			this.flowLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
