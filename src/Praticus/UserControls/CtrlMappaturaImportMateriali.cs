/*
 * Lets the user map the columns of an import file onto five material fields (Codice, Descrizione,
 * Marca, Modello, Marchiatura), one drop-down list per field. SetData fills every list with a
 * "<Non importare>" option plus one option per file header, then selects the default mapping.
 * GetMapping reads the chosen zero-based header indexes back, with -1 meaning the field is not
 * imported. ValidateData requires Codice and Descrizione and rejects a header used by more than
 * one field. Call SetData first; until then the lists are empty and every field reads -1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Praticus.UserControls
{
	public class CtrlMappaturaImportMateriali : CtrlBasePraticus
	{
        /// <summary>
        /// These are created as the object is built, before the constructor runs
        /// InitializeComponent, which configures each one between BeginInit and EndInit.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleControllerEditable = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelLink = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelPrimo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelSecondo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerMemo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerNonEditable = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerText = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerWarning = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.LabelControl lblInfo;
		private DevExpress.XtraEditors.LabelControl lblCodice;
		private DevExpress.XtraEditors.LabelControl lblDescrizione;
		private DevExpress.XtraEditors.LabelControl lblMarca;
		private DevExpress.XtraEditors.LabelControl lblModello;
		private DevExpress.XtraEditors.LabelControl lblMarchiatura;
		private ComboBox cmbCodice;
		private ComboBox cmbDescrizione;
		private ComboBox cmbMarca;
		private ComboBox cmbModello;
		private ComboBox cmbMarchiatura;
		private IContainer components = null;

		public CtrlMappaturaImportMateriali()
		{
			InitializeComponent();
			this.Titolo = "Seleziona colonne importazione";
		}

		/// <summary>
		/// Header order defines the indexes. With an empty header list each combo holds only
		/// "&lt;Non importare&gt;", so validation then fails on Codice. defaultMapping is
		/// dereferenced and must not be null.
		/// </summary>
		public void SetData(IList<string> headers, ImportMaterialiColumnMapping defaultMapping)
		{
			PopolaCombo(this.cmbCodice, headers);
			PopolaCombo(this.cmbDescrizione, headers);
			PopolaCombo(this.cmbMarca, headers);
			PopolaCombo(this.cmbModello, headers);
			PopolaCombo(this.cmbMarchiatura, headers);

			// Must run after PopolaCombo, which resets every combo to position 0.
			SetDefault(this.cmbCodice, defaultMapping.CodiceIndex);
			SetDefault(this.cmbDescrizione, defaultMapping.DescrizioneIndex);
			SetDefault(this.cmbMarca, defaultMapping.MarcaIndex);
			SetDefault(this.cmbModello, defaultMapping.ModelloIndex);
			SetDefault(this.cmbMarchiatura, defaultMapping.MarchiaturaIndex);
		}

		/// <summary>
		/// Example: with headers Cod and Desc and Codice set to "Cod (1)", CodiceIndex is 0.
		/// </summary>
		public ImportMaterialiColumnMapping GetMapping()
		{
			return new ImportMaterialiColumnMapping
			{
				CodiceIndex = GetSelectedIndex(this.cmbCodice),
				DescrizioneIndex = GetSelectedIndex(this.cmbDescrizione),
				MarcaIndex = GetSelectedIndex(this.cmbMarca),
				ModelloIndex = GetSelectedIndex(this.cmbModello),
				MarchiaturaIndex = GetSelectedIndex(this.cmbMarchiatura)
			};
		}

		/// <summary>
		/// Checks run in a fixed order, and only the first failure shows a warning.
		/// </summary>
		public override bool ValidateData()
		{
			var codiceIndex = GetSelectedIndex(this.cmbCodice);
			var descrizioneIndex = GetSelectedIndex(this.cmbDescrizione);
			var marcaIndex = GetSelectedIndex(this.cmbMarca);
			var modelloIndex = GetSelectedIndex(this.cmbModello);
			var marchiaturaIndex = GetSelectedIndex(this.cmbMarchiatura);

			if (codiceIndex < 0)
			{
				Praticus.Global.Core.ManageMessage.Warning("Selezionare la colonna del Codice.", false);
				return false;
			}
			if (descrizioneIndex < 0)
			{
				Praticus.Global.Core.ManageMessage.Warning("Selezionare la colonna della Descrizione.", false);
				return false;
			}
			// Checked on its own so this pair gets its own message before the general duplicate
			// check.
			if (codiceIndex == descrizioneIndex)
			{
				Praticus.Global.Core.ManageMessage.Warning("Le colonne Codice e Descrizione devono essere diverse.", false);
				return false;
			}

			// Only real columns are checked for duplicates: several fields left on "<Non
			// importare>" all read -1 and are allowed, while Codice 2 with Marca 2 fails.
			var selectedIndexes = new[] { codiceIndex, descrizioneIndex, marcaIndex, modelloIndex, marchiaturaIndex }
				.Where(index => index >= 0)
				.ToList();
			// For example, [2, 0, 2] has 3 entries but only 2 distinct values, so the check fails.
			if (selectedIndexes.Count != selectedIndexes.Distinct().Count())
			{
				Praticus.Global.Core.ManageMessage.Warning("La stessa colonna del file non può essere associata a più campi.", false);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Clearing first keeps repeated SetData calls from adding options twice. A header named
		/// Marca at i = 2 shows as "Marca (3)": the label counts from one, while Index stays
		/// zero-based.
		/// </summary>
		private static void PopolaCombo(ComboBox combo, IList<string> headers)
		{
			combo.Items.Clear();
			// The -1 option always sits at position 0, so header i ends up at position i + 1.
			combo.Items.Add(new ImportColumnOption
			{
				Index = -1,
				Text = "<Non importare>"
			});

			for (var i = 0; i < headers.Count; i++)
			{
				combo.Items.Add(new ImportColumnOption
				{
					Index = i,
					Text = string.Format("{0} ({1})", headers[i], i + 1)
				});
			}

			combo.SelectedIndex = 0;
		}

		/// <summary>
		/// The search matches on the option's Index, not its list position. A default of 2 selects
		/// position 3, and a default of -1 selects position 0.
		/// </summary>
		private static void SetDefault(ComboBox combo, int index)
		{
			var option = combo.Items.Cast<object>()
				.Select((x, i) => new { Item = x as ImportColumnOption, Position = i })
				.FirstOrDefault(x => x.Item != null && x.Item.Index == index);
			// A default index with no matching option leaves the combo on "<Non importare>".
			if (option != null)
			{
				combo.SelectedIndex = option.Position;
			}
		}

		private static int GetSelectedIndex(ComboBox combo)
		{
			// No selection reads -1, the same as "<Non importare>".
			return (combo.SelectedItem as ImportColumnOption)?.Index ?? -1;
		}

		/// <summary>
		/// Each item pairs a zero-based header index with its display text.
		/// </summary>
		private sealed class ImportColumnOption
		{
			public int Index { get; set; }

			public string Text { get; set; }
			/// <summary>
			/// The ComboBox displays items through ToString.
			/// </summary>
			public override string ToString() => this.Text;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The five combos use DropDownList style, so no free text can be typed and SelectedItem
		/// can only be an option or null. Labels and combos are laid out in rows 30 pixels apart.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblInfo = new DevExpress.XtraEditors.LabelControl();
			this.lblCodice = new DevExpress.XtraEditors.LabelControl();
			this.lblDescrizione = new DevExpress.XtraEditors.LabelControl();
			this.lblMarca = new DevExpress.XtraEditors.LabelControl();
			this.lblModello = new DevExpress.XtraEditors.LabelControl();
			this.lblMarchiatura = new DevExpress.XtraEditors.LabelControl();
			this.cmbCodice = new System.Windows.Forms.ComboBox();
			this.cmbDescrizione = new System.Windows.Forms.ComboBox();
			this.cmbMarca = new System.Windows.Forms.ComboBox();
			this.cmbModello = new System.Windows.Forms.ComboBox();
			this.cmbMarchiatura = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEditable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerNonEditable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerMemo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelPrimo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelSecondo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerWarning)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelLink)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
			this.pnlMain.Appearance.Options.UseBackColor = true;
			this.pnlMain.Controls.Add(this.cmbMarchiatura);
			this.pnlMain.Controls.Add(this.cmbModello);
			this.pnlMain.Controls.Add(this.cmbMarca);
			this.pnlMain.Controls.Add(this.cmbDescrizione);
			this.pnlMain.Controls.Add(this.cmbCodice);
			this.pnlMain.Controls.Add(this.lblMarchiatura);
			this.pnlMain.Controls.Add(this.lblModello);
			this.pnlMain.Controls.Add(this.lblMarca);
			this.pnlMain.Controls.Add(this.lblDescrizione);
			this.pnlMain.Controls.Add(this.lblCodice);
			this.pnlMain.Controls.Add(this.lblInfo);
			this.pnlMain.Size = new System.Drawing.Size(615, 199);
			// 
			// ctrlHeader1
			// 
			this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlHeader1.Appearance.Options.UseBackColor = true;
			this.ctrlHeader1.Size = new System.Drawing.Size(615, 27);
			this.ctrlHeader1.Titolo = "Seleziona colonne importazione";
			// 
			// styleController
			// 
			this.styleController.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
			this.styleController.Appearance.ForeColor = System.Drawing.Color.Navy;
			this.styleController.Appearance.Options.UseBackColor = true;
			this.styleController.Appearance.Options.UseForeColor = true;
			// 
			// styleControllerText
			// 
			this.styleControllerText.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleControllerText.Appearance.Options.UseFont = true;
			this.styleControllerText.Appearance.Options.UseForeColor = true;
			// 
			// styleControllerEditable
			// 
			this.styleControllerEditable.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleControllerEditable.Appearance.Options.UseForeColor = true;
			// 
			// styleControllerNonEditable
			// 
			this.styleControllerNonEditable.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerNonEditable.Appearance.Options.UseFont = true;
			this.styleControllerNonEditable.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerNonEditable.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerNonEditable.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerNonEditable.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerNonEditable.AppearanceDisabled.Options.UseFont = true;
			this.styleControllerNonEditable.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerNonEditable.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerNonEditable.AppearanceDropDown.Options.UseFont = true;
			this.styleControllerNonEditable.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerNonEditable.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleControllerNonEditable.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerNonEditable.AppearanceFocused.Options.UseFont = true;
			this.styleControllerNonEditable.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerNonEditable.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerNonEditable.AppearanceReadOnly.Options.UseBackColor = true;
			this.styleControllerNonEditable.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleControllerMemo
			// 
			this.styleControllerMemo.Appearance.BackColor = System.Drawing.Color.White;
			this.styleControllerMemo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerMemo.Appearance.ForeColor = System.Drawing.Color.Maroon;
			this.styleControllerMemo.Appearance.Options.UseBackColor = true;
			this.styleControllerMemo.Appearance.Options.UseFont = true;
			this.styleControllerMemo.Appearance.Options.UseForeColor = true;
			this.styleControllerMemo.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerMemo.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerMemo.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerMemo.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerMemo.AppearanceDisabled.Options.UseFont = true;
			this.styleControllerMemo.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerMemo.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerMemo.AppearanceDropDown.Options.UseFont = true;
			this.styleControllerMemo.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerMemo.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleControllerMemo.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerMemo.AppearanceFocused.Options.UseFont = true;
			this.styleControllerMemo.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerMemo.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleControllerLabel
			// 
			this.styleControllerLabel.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerLabel.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerLabel.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerLabel.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerLabel.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerLabel.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// styleControllerLabelPrimo
			// 
			this.styleControllerLabelPrimo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
			this.styleControllerLabelPrimo.Appearance.Options.UseFont = true;
			this.styleControllerLabelPrimo.Appearance.Options.UseForeColor = true;
			// 
			// styleControllerLabelSecondo
			// 
			this.styleControllerLabelSecondo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerLabelSecondo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleControllerLabelSecondo.Appearance.Options.UseFont = true;
			this.styleControllerLabelSecondo.Appearance.Options.UseForeColor = true;
			this.styleControllerLabelSecondo.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerLabelSecondo.AppearanceDisabled.Options.UseFont = true;
			this.styleControllerLabelSecondo.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerLabelSecondo.AppearanceDropDown.Options.UseFont = true;
			this.styleControllerLabelSecondo.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerLabelSecondo.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleControllerLabelSecondo.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerLabelSecondo.AppearanceFocused.Options.UseFont = true;
			this.styleControllerLabelSecondo.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerLabelSecondo.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleControllerWarning
			// 
			this.styleControllerWarning.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleControllerWarning.Appearance.Options.UseForeColor = true;
			// 
			// styleControllerLabelLink
			// 
			this.styleControllerLabelLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.styleControllerLabelLink.Appearance.Options.UseFont = true;
			this.styleControllerLabelLink.Appearance.Options.UseForeColor = true;
			// 
			// lblInfo
			// 
			this.lblInfo.Appearance.Options.UseTextOptions = true;
			this.lblInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblInfo.Location = new System.Drawing.Point(12, 10);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(596, 32);
			this.styleControllerProvider.SetStyleController(this.lblInfo, null);
			this.lblInfo.TabIndex = 0;
			this.lblInfo.Text = "Associa i campi con le colonne del file";
			// 
			// lblCodice
			// 
			this.lblCodice.Appearance.Options.UseTextOptions = true;
			this.lblCodice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblCodice.Location = new System.Drawing.Point(102, 55);
			this.lblCodice.Name = "lblCodice";
			this.lblCodice.Size = new System.Drawing.Size(32, 13);
			this.styleControllerProvider.SetStyleController(this.lblCodice, null);
			this.lblCodice.TabIndex = 1;
			this.lblCodice.Text = "Codice";
			// 
			// lblDescrizione
			// 
			this.lblDescrizione.Appearance.Options.UseTextOptions = true;
			this.lblDescrizione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblDescrizione.Location = new System.Drawing.Point(80, 85);
			this.lblDescrizione.Name = "lblDescrizione";
			this.lblDescrizione.Size = new System.Drawing.Size(54, 13);
			this.styleControllerProvider.SetStyleController(this.lblDescrizione, null);
			this.lblDescrizione.TabIndex = 2;
			this.lblDescrizione.Text = "Descrizione";
			// 
			// lblMarca
			// 
			this.lblMarca.Appearance.Options.UseTextOptions = true;
			this.lblMarca.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblMarca.Location = new System.Drawing.Point(105, 115);
			this.lblMarca.Name = "lblMarca";
			this.lblMarca.Size = new System.Drawing.Size(29, 13);
			this.styleControllerProvider.SetStyleController(this.lblMarca, null);
			this.lblMarca.TabIndex = 3;
			this.lblMarca.Text = "Marca";
			// 
			// lblModello
			// 
			this.lblModello.Appearance.Options.UseTextOptions = true;
			this.lblModello.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblModello.Location = new System.Drawing.Point(98, 145);
			this.lblModello.Name = "lblModello";
			this.lblModello.Size = new System.Drawing.Size(36, 13);
			this.styleControllerProvider.SetStyleController(this.lblModello, null);
			this.lblModello.TabIndex = 4;
			this.lblModello.Text = "Modello";
			// 
			// lblMarchiatura
			// 
			this.lblMarchiatura.Appearance.Options.UseTextOptions = true;
			this.lblMarchiatura.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblMarchiatura.Location = new System.Drawing.Point(77, 175);
			this.lblMarchiatura.Name = "lblMarchiatura";
			this.lblMarchiatura.Size = new System.Drawing.Size(57, 13);
			this.styleControllerProvider.SetStyleController(this.lblMarchiatura, null);
			this.lblMarchiatura.TabIndex = 5;
			this.lblMarchiatura.Text = "Marchiatura";
			// 
			// cmbCodice
			// 
			this.cmbCodice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCodice.FormattingEnabled = true;
			this.cmbCodice.Location = new System.Drawing.Point(140, 52);
			this.cmbCodice.Name = "cmbCodice";
			this.cmbCodice.Size = new System.Drawing.Size(468, 21);
			this.cmbCodice.TabIndex = 6;
			// 
			// cmbDescrizione
			// 
			this.cmbDescrizione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDescrizione.FormattingEnabled = true;
			this.cmbDescrizione.Location = new System.Drawing.Point(140, 82);
			this.cmbDescrizione.Name = "cmbDescrizione";
			this.cmbDescrizione.Size = new System.Drawing.Size(468, 21);
			this.cmbDescrizione.TabIndex = 7;
			// 
			// cmbMarca
			// 
			this.cmbMarca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMarca.FormattingEnabled = true;
			this.cmbMarca.Location = new System.Drawing.Point(140, 112);
			this.cmbMarca.Name = "cmbMarca";
			this.cmbMarca.Size = new System.Drawing.Size(468, 21);
			this.cmbMarca.TabIndex = 8;
			// 
			// cmbModello
			// 
			this.cmbModello.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbModello.FormattingEnabled = true;
			this.cmbModello.Location = new System.Drawing.Point(140, 142);
			this.cmbModello.Name = "cmbModello";
			this.cmbModello.Size = new System.Drawing.Size(468, 21);
			this.cmbModello.TabIndex = 9;
			// 
			// cmbMarchiatura
			// 
			this.cmbMarchiatura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMarchiatura.FormattingEnabled = true;
			this.cmbMarchiatura.Location = new System.Drawing.Point(140, 172);
			this.cmbMarchiatura.Name = "cmbMarchiatura";
			this.cmbMarchiatura.Size = new System.Drawing.Size(468, 21);
			this.cmbMarchiatura.TabIndex = 10;
			// 
			// CtrlMappaturaImportMateriali
			// 
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.Name = "CtrlMappaturaImportMateriali";
			this.Size = new System.Drawing.Size(615, 226);
			this.Titolo = "Seleziona colonne importazione";
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEditable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerNonEditable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerMemo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelPrimo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelSecondo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerWarning)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelLink)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerProvider)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
