/*
 * A WinForms control that lets the user pick a .csv, .xlsx or .xls file and map its columns to
 * five material fields: code, description, brand, model and marking. It then reads the data rows
 * into MaterialePratica objects. Picking a file through the browse button runs AggiornaMappatura,
 * which reads the header row, guesses a default mapping from the header text and fills the five
 * drop-downs. ValidateData checks the path, the extension and the chosen columns. LeggiMateriali
 * expects that check to have passed, builds an ImportMaterialiColumnMapping from the drop-downs
 * and sends it to the CSV or Excel reader. The drop-down items are the only state shared between
 * these steps, and each item's Index is a 0-based position in the header list the readers work
 * from.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using Praticus.Common;
using static Praticus.Global.Core;
namespace Praticus.UserControls
{
	public class CtrlImportMateriali : CtrlBasePraticus
	{
        /// <summary>
        /// Used only in InitializeComponent, where each label is registered through
        /// SetStyleController with a null controller.
        /// </summary>
        private Praticus.UserControls.StyleControllerManager styleController11 = new Praticus.UserControls.StyleControllerManager();
        /// <summary>
        /// Style controllers 2 to 10 get their appearance settings in InitializeComponent and are
        /// bracketed there by BeginInit/EndInit.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleController10 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController3 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController4 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController5 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController6 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController7 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController8 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController9 = new DevExpress.XtraEditors.StyleController();
		/// <summary>
		/// Drop-down item carrying the 0-based file column index; ToString gives the text the
		/// ComboBox shows.
		/// </summary>
		sealed class ImportColumnOption
		{
			/// <summary>
			/// -1 means the field is not imported; any other value is the 0-based position in the
			/// header list, whether a CSV field or a column counted from the first used Excel
			/// column.
			/// </summary>
			public int Index { get; set; }
			public string Text { get; set; }

			public override string ToString()
			{
				return Text;
			}
		}
		private DevExpress.XtraEditors.LabelControl lblInfoFile;
		private DevExpress.XtraEditors.LabelControl lblFile;
		private System.Windows.Forms.Button btnSfoglia;
		private System.Windows.Forms.TextBox txtFilePath;
		private LabelControl lblCodice;
		private LabelControl lblDescrizione;
		private LabelControl lblMarca;
		private LabelControl lblModello;
		private LabelControl lblMarchiatura;
		private System.Windows.Forms.ComboBox cmbCodice;
		private ComboBox cmbDescrizione;
		private ComboBox cmbMarca;
		private ComboBox cmbModello;
		private ComboBox cmbMarchiatura;
		private App.Panels.TitledPanel pnlParametriRicerca;
		private App.Panels.TitledPanel panelControlEx1;
		/// <summary>
		/// Holds the two TitledPanels created with it in InitializeComponent and is disposed in
		/// Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Titolo is set after InitializeComponent, so this text replaces the title assigned inside
		/// it.
		/// </summary>
		public CtrlImportMateriali()
		{
			InitializeComponent();
			Titolo = "Importa materiali da file Excel";
		}

		/// <summary>
		/// Validation, header reading and material reading all read the path through this property
		/// when they run, so the path read is whatever the text box holds at that moment.
		/// </summary>
		public string FilePath
		{
			get { return txtFilePath.Text; }
			set { txtFilePath.Text = value; }
		}

		/// <summary>
		/// Expects ValidateData to have passed, so the code column is mapped and the file exists.
		/// </summary>
		public List<MaterialePratica> LeggiMateriali()
		{
			// No exception is caught here, so I/O errors and the Excel reader's exception for a
			// sheet without a data row reach the caller.
			var filePath = FilePath;
			var mapping = GetMapping();
			// Anything that is not .csv goes to the Excel reader; ValidateData limits the
			// extension to .csv, .xlsx or .xls.
			var extension = Path.GetExtension(filePath).ToLower();
			// The CSV branch does not repeat the header-length or comma checks of
			// LeggiHeaderDaCSV; a file with only a header line returns an empty list.
			if (extension == ".csv")
			{
				// Data rows start at line 1; line 0 is the header.
				var lines = File.ReadAllLines(filePath, Encoding.UTF8);
				return LeggiMaterialiDaCSV(lines, mapping);
			}
			else
			{
				return LeggiMaterialiDaExcel(filePath, mapping);
			}
		}

		/// <summary>
		/// Each field is -1 when its drop-down is on "&lt;Non importare&gt;" or has no selection;
		/// the values are not checked here.
		/// </summary>
		public ImportMaterialiColumnMapping GetMapping()
		{
			return new ImportMaterialiColumnMapping
			{
				CodiceIndex = GetSelectedIndex(cmbCodice),
				DescrizioneIndex = GetSelectedIndex(cmbDescrizione),
				MarcaIndex = GetSelectedIndex(cmbMarca),
				ModelloIndex = GetSelectedIndex(cmbModello),
				MarchiaturaIndex = GetSelectedIndex(cmbMarchiatura)
			};
		}

		/// <summary>
		/// Checks run in order and stop at the first failure, which shows one warning and returns
		/// false. Only code and description are required; brand, model and marking may stay
		/// unmapped. Example: code 0, description 1, brand 1 gives the list [0, 1, 1], whose 2
		/// distinct values differ from its count of 3, so the duplicate warning is shown.
		/// </summary>
		public override bool ValidateData()
		{
			if (string.IsNullOrWhiteSpace(FilePath))
			{
				Praticus.Global.Core.ManageMessage.Warning("Selezionare un file da importare.", false);
				return false;
			}

            if (!File.Exists(FilePath))
            {
                Praticus.Global.Core.ManageMessage.Warning("Il file selezionato non esiste.", false);
                return false;
            }

            // Verifica l'estensione del file (supporto .csv, .xlsx e .xls)
            string extension = System.IO.Path.GetExtension(FilePath).ToLower();
            if (extension != ".csv" && extension != ".xlsx" && extension != ".xls")
            {
                Praticus.Global.Core.ManageMessage.Warning("Formato file non supportato. Utilizzare file .xlsx o .csv", false);
                return false;
            }

            // Verifica che siano stati scelti indici di colonne coerenti
            int codiceIndex = GetSelectedIndex(cmbCodice);
            int descrizioneIndex = GetSelectedIndex(cmbDescrizione);
            int marcaIndex = GetSelectedIndex(cmbMarca);
            int modelloIndex = GetSelectedIndex(cmbModello);
            int marchiaturaIndex = GetSelectedIndex(cmbMarchiatura);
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
            // Checked on its own before the general duplicate test so this pair gets a specific
            // message.
            if (codiceIndex == descrizioneIndex)
            {
                Praticus.Global.Core.ManageMessage.Warning("Le colonne Codice e Descrizione devono essere diverse.", false);
                return false;
            }
            var indices = new[]
            {
                codiceIndex,
                descrizioneIndex,
                marcaIndex,
                modelloIndex,
                marchiaturaIndex
            }
            .Where(x => x >= 0)
            .ToList();
            // Unmapped fields (-1) are left out first, so several "<Non importare>" choices do not
            // count as duplicates.
            if (indices.Count != indices.Distinct().Count())
            {
                Praticus.Global.Core.ManageMessage.Warning("La stessa colonna del file non può essere associata a più campi.", false);
                return false;
            }

            return true;
		}
		/// <summary>
		/// The filter offers .xlsx, .csv and all files. An .xls file is reached through the last
		/// option, and an unsupported extension is silently ignored by AggiornaMappatura but
		/// rejected later by ValidateData.
		/// </summary>
		private void btnSfoglia_Click(object sender, System.EventArgs e)
		{

			using (OpenFileDialog dlg = new OpenFileDialog())
			{
				dlg.Filter = "File Excel (*.xlsx)|*.xlsx|File CSV (*.csv)|*.csv|Tutti i file (*.*)|*.*";
				dlg.Title = "Seleziona il file da importare";
				dlg.Multiselect = false;
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					FilePath = dlg.FileName;
					// Drop-downs are refilled only after picking through the dialog; a path typed
					// into the text box does not refresh them.
					AggiornaMappatura();
				}
			}
		}

		/// <summary>
		/// Legge l'intestazione del file selezionato e popola le ComboBox di mappatura.
		/// </summary>
		private void AggiornaMappatura()
		{
			// Each early return leaves the drop-downs exactly as they were.
			var filePath = FilePath;
			if (string.IsNullOrWhiteSpace(filePath))
				return;

			if (!File.Exists(filePath))
				return;

			var extension = Path.GetExtension(filePath).ToLower();

			if (extension != ".csv" && extension != ".xlsx" && extension != ".xls")
				return;

			// Any exception from the header readers is swallowed without a message, such as a CSV
			// with one line or no comma in its header. In that case the previous drop-down items
			// stay in place.
			try
			{
				IList<string> headers;
				if (extension == ".csv")
				{
					headers = LeggiHeaderDaCSV(filePath);
				}
				else
				{
					headers = LeggiHeaderDaExcel(filePath);
				}

				// An empty header list leaves the current mapping untouched.
				if (headers != null && headers.Count > 0)
				{
					var defaultMapping = CreaMappaturaDefault(headers);
					PopolaMappatura(headers, defaultMapping);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// PopolaCombo clears every combo, so manual choices made for an earlier file are lost.
		/// </summary>
		private void PopolaMappatura(IList<string> headers, ImportMaterialiColumnMapping defaultMapping)
		{
			// Combos are filled before defaults are applied, since SetDefault searches the items
			// just added.
			PopolaCombo(cmbCodice, headers);
			PopolaCombo(cmbDescrizione, headers);
			PopolaCombo(cmbMarca, headers);
			PopolaCombo(cmbModello, headers);
			PopolaCombo(cmbMarchiatura, headers);

			SetDefault(cmbCodice, defaultMapping.CodiceIndex);
			SetDefault(cmbDescrizione, defaultMapping.DescrizioneIndex);
			SetDefault(cmbMarca, defaultMapping.MarcaIndex);
			SetDefault(cmbModello, defaultMapping.ModelloIndex);
			SetDefault(cmbMarchiatura, defaultMapping.MarchiaturaIndex);
		}

		/// <summary>
		/// The five keys are searched independently, so two fields can default to the same column.
		/// Example: with headers ["Codice Modello", "Descrizione"], both code and model map to 0,
		/// and ValidateData rejects this until one is changed.
		/// </summary>
		private ImportMaterialiColumnMapping CreaMappaturaDefault(IList<string> headers)
		{
			// Picks the first header whose trimmed, lower-cased text contains the key, or -1 if
			// none does. Example: "Codice Articolo" matches "codice", and with two matches the
			// leftmost wins.
			Func<string, int> map = key => headers
				.Select((h, i) => new { Header = (h ?? string.Empty).Trim().ToLower(), Index = i })
				.Where(x => x.Header.Contains(key))
				.Select(x => x.Index)
				.DefaultIfEmpty(-1)
				.First();

			return new ImportMaterialiColumnMapping
			{
				CodiceIndex = map("codice"),
				DescrizioneIndex = map("descrizione"),
				MarcaIndex = map("marca"),
				ModelloIndex = map("modello"),
				MarchiaturaIndex = map("marchiatura")
			};
		}

		/// <summary>
		/// Legge la prima riga (intestazione) del file CSV e restituisce la lista dei nomi colonna.
		/// </summary>
		internal List<string> LeggiHeaderDaCSV(string filePath)
		{
			// The whole file is read even though only the first line is used.
			var lines = File.ReadAllLines(filePath, Encoding.UTF8);
			// A header alone is rejected; at least one data line must follow.
			if (lines.Length < 2)
				throw new Exception("Il file CSV deve contenere almeno l'intestazione e una riga di dati.");

			// Controlla separatore
			if (!lines[0].Contains(","))
				throw new Exception("Formato CSV non valido: il separatore deve essere la virgola (,).");

			// The header is split with the same quote-aware routine as the data rows, so header
			// positions line up with field positions. Example: "Codice, interno",Descrizione gives
			// two headers at indexes 0 and 1.
			var parts = SplitCsvLine(lines[0]);
			var result = new List<string>();
			for (int i = 0; i < parts.Length; i++)
			{
				string header = (parts[i] ?? string.Empty).Trim();
				// Empty header names get a "Colonna n" placeholder with their 1-based position.
				result.Add(string.IsNullOrEmpty(header) ? $"Colonna {i + 1}" : header);
			}
			return result;
		}

		// Splitta una riga CSV rispettando i doppi apici e le virgole all'interno dei campi
		private string[] SplitCsvLine(string line)
		{
			// Worked example: a,"b,c","d""e" gives ["a", "b,c", "d\"e"]. The comma inside quotes
			// is kept and the doubled quote becomes one quote. Fields are not trimmed here;
			// callers trim them.
			var result = new List<string>();
			if (line == null)
				return result.ToArray();

			bool inQuotes = false;
			var current = new StringBuilder();

			for (int i = 0; i < line.Length; i++)
			{
				char c = line[i];
				if (c == '"')
				{
					// gestisce escape con doppio apice
					if (inQuotes && i + 1 < line.Length && line[i + 1] == '"')
					{
						current.Append('"');
						i++; // salta prossimo apice
						continue;
					}
					// Enclosing quotes toggle the state and are never copied into the field.
					inQuotes = !inQuotes;
				}
				else if (c == ',' && !inQuotes)
				{
					result.Add(current.ToString());
					current.Clear();
				}
				else
				{
					current.Append(c);
				}
			}
			// The last field has no trailing comma, so it is added after the loop; an empty line
			// yields one empty field.
			result.Add(current.ToString());
			return result.ToArray();
		}

		/// <summary>
		/// Legge la prima riga (intestazione) di un file Excel e restituisce i nomi colonna.
		/// </summary>
		internal List<string> LeggiHeaderDaExcel(string filePath)
		{
			// FileShare.ReadWrite lets the file be read while another process still has it open
			// for writing.
			using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				var workbook = new DevExpress.Spreadsheet.Workbook();
				bool loaded = workbook.LoadDocument(fs);
				// Only the first worksheet is read.
				var sheet = workbook.Worksheets[0];
				// The used range need not start at A1, so the header row is its top row and the
				// listed columns start at its left column.
				var used = sheet.GetUsedRange();
				// A used range of fewer than two rows means no data below the header, which is
				// treated as an error.
				if (used == null || used.RowCount < 2)
					throw new Exception("Il file Excel deve contenere almeno l'intestazione e una riga di dati.");

				// Header index i in the drop-downs refers to sheet column LeftColumnIndex + i,
				// which LeggiMaterialiDaExcel relies on.
				int firstRow = used.TopRowIndex;
				int lastCol = used.RightColumnIndex;
				var headers = new List<string>();
				// Columns at absolute sheet index 50 or beyond are not listed, so they can never
				// be mapped.
				for (int col = used.LeftColumnIndex; col <= lastCol && col < 50; col++)
				{
					var val = sheet.Cells[firstRow, col].Value?.ToString()?.Trim();
					// A blank header cell gets a "Colonna n" placeholder with the 1-based sheet
					// column, so the drop-down never shows an empty entry.
					headers.Add(string.IsNullOrEmpty(val) ? $"Colonna {col + 1}" : val);
				}
				return headers;
			}
		}

		private List<MaterialePratica> LeggiMaterialiDaCSV(string[] lines, ImportMaterialiColumnMapping mapping)
		{
			var result = new List<MaterialePratica>();
			for (int i = 1; i < lines.Length; i++)
			{
				if (string.IsNullOrWhiteSpace(lines[i]))
					continue;

				var parts = SplitCsvLine(lines[i]);
				// The length check keeps short rows from indexing past their last field; rows
				// without a code value are dropped.
				if (parts.Length <= mapping.CodiceIndex || string.IsNullOrWhiteSpace(parts[mapping.CodiceIndex]))
					continue;

				var mp = new MaterialePratica(ApplicationInfo.ApplicationBaseVersionNumTxt);
				mp.Codice = parts[mapping.CodiceIndex].Trim();
				// Optional fields missing from a short row are not assigned, rather than being set
				// to an empty string.
				if (mapping.DescrizioneIndex >= 0 && parts.Length > mapping.DescrizioneIndex)
					mp.Descrizione = parts[mapping.DescrizioneIndex].Trim();
				if (mapping.MarcaIndex >= 0 && parts.Length > mapping.MarcaIndex)
					mp.Marca = parts[mapping.MarcaIndex].Trim();
				if (mapping.ModelloIndex >= 0 && parts.Length > mapping.ModelloIndex)
					mp.Modello = parts[mapping.ModelloIndex].Trim();
				if (mapping.MarchiaturaIndex >= 0 && parts.Length > mapping.MarchiaturaIndex)
					mp.Marchiatura = parts[mapping.MarchiaturaIndex].Trim();

				result.Add(mp);
			}

			return result;
		}

		/// <summary>
		/// Reads the same first worksheet and used range as LeggiHeaderDaExcel, so mapping indexes
		/// line up with the header list. Mapped optional fields always get a value here, with
		/// string.Empty for an empty cell.
		/// </summary>
		private List<MaterialePratica> LeggiMaterialiDaExcel(string filePath, ImportMaterialiColumnMapping mapping)
		{
			var result = new List<MaterialePratica>();
			using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				var workbook = new DevExpress.Spreadsheet.Workbook();
				bool loaded = workbook.LoadDocument(fs);
				var sheet = workbook.Worksheets[0];
				var used = sheet.GetUsedRange();
				if (used == null || used.RowCount < 2)
					throw new Exception("Il file Excel deve contenere almeno l'intestazione e una riga di dati.");

				int firstRow = used.TopRowIndex;
				int lastRow = used.BottomRowIndex;
				int firstCol = used.LeftColumnIndex;
				// Data starts one row below the top of the used range, which LeggiHeaderDaExcel
				// treats as the header row.
				int startRow = firstRow + 1;
				// Only rows below sheet row index 10000 are read, so the header plus at most 9999
				// data rows when the used range starts at the top.
				for (int row = startRow; row <= lastRow && row < 10000; row++)
				{
					// Mapping indexes are relative to the first used column, matching how
					// LeggiHeaderDaExcel lists headers. Example: used range starts at column C
					// (index 2), mapping index 1 reads column index 3 (D).
					string codiceVal = sheet.Cells[row, firstCol + mapping.CodiceIndex].Value?.ToString()?.Trim() ?? string.Empty;
					// Rows with an empty code cell are skipped and produce no record.
					if (string.IsNullOrEmpty(codiceVal))
						continue;

					var mp = new MaterialePratica(ApplicationInfo.ApplicationBaseVersionNumTxt);
					mp.Codice = codiceVal;
					if (mapping.DescrizioneIndex >= 0)
						mp.Descrizione = sheet.Cells[row, firstCol + mapping.DescrizioneIndex].Value?.ToString()?.Trim() ?? string.Empty;
					if (mapping.MarcaIndex >= 0)
						mp.Marca = sheet.Cells[row, firstCol + mapping.MarcaIndex].Value?.ToString()?.Trim() ?? string.Empty;
					if (mapping.ModelloIndex >= 0)
						mp.Modello = sheet.Cells[row, firstCol + mapping.ModelloIndex].Value?.ToString()?.Trim() ?? string.Empty;
					if (mapping.MarchiaturaIndex >= 0)
						mp.Marchiatura = sheet.Cells[row, firstCol + mapping.MarchiaturaIndex].Value?.ToString()?.Trim() ?? string.Empty;

					result.Add(mp);
				}
			}

			return result;
		}

		/// <summary>
		/// Example: headers ["Codice", "Descrizione"] give the items "&lt;Non importare&gt;",
		/// "Codice (1)" and "Descrizione (2)", with Index -1, 0 and 1 at combo positions 0, 1 and
		/// 2.
		/// </summary>
		private static void PopolaCombo(System.Windows.Forms.ComboBox combo, IList<string> headers)
		{
			combo.Items.Clear();
			// Position 0 is always the "none" option with Index -1, which GetSelectedIndex turns
			// into an unmapped field.
			int noneIndex = combo.Items.Add(new ImportColumnOption { Index = -1, Text = "<Non importare>" });
			for (int i = 0; i < headers.Count; i++)
			{
				// The shown number is 1-based while Index stays 0-based, matching the split field
				// position.
				int itemIndex = combo.Items.Add(new ImportColumnOption { Index = i, Text = $"{headers[i]} ({i + 1})" });
			}

			combo.SelectedIndex = 0;
		}

		/// <summary>
		/// Matches by the option's Index rather than by combo position, because positions are
		/// shifted by one for the "&lt;Non importare&gt;" entry.
		/// </summary>
		private static void SetDefault(System.Windows.Forms.ComboBox combo, int index)
		{
			var option = combo.Items.Cast<object>()
				.Select((x, i) => new { Item = x as ImportColumnOption, Position = i })
				.FirstOrDefault(x => x.Item != null && x.Item.Index == index);

			// When no option has the requested index (including -1), the combo stays on "<Non
			// importare>" set by PopolaCombo.
			if (option != null)
				combo.SelectedIndex = option.Position;
		}

		private static int GetSelectedIndex(System.Windows.Forms.ComboBox combo)
		{
			var option = combo.SelectedItem as ImportColumnOption;
			// Returns -1 both for "<Non importare>" and for a combo with no selection, such as
			// before any file is loaded.
			return option?.Index ?? -1;
		}

		/// <summary>
		/// Disposes the components container, and with it the panels created on it, before the base
		/// class disposes itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the file panel above the mapping panel and wires the browse button's Click. The
		/// five combos are set to DropDownList, so only listed ImportColumnOption items can be
		/// selected. The title set here is replaced by the constructor afterwards.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlImportMateriali));
			this.lblInfoFile = new DevExpress.XtraEditors.LabelControl();
			this.lblFile = new DevExpress.XtraEditors.LabelControl();
			this.btnSfoglia = new System.Windows.Forms.Button();
			this.txtFilePath = new System.Windows.Forms.TextBox();
			pnlParametriRicerca = new App.Panels.TitledPanel(components);
			cmbMarchiatura = new System.Windows.Forms.ComboBox();
			cmbModello = new System.Windows.Forms.ComboBox();
			cmbCodice = new System.Windows.Forms.ComboBox();
			cmbMarca = new System.Windows.Forms.ComboBox();
			lblCodice = new DevExpress.XtraEditors.LabelControl();
			cmbDescrizione = new System.Windows.Forms.ComboBox();
			lblDescrizione = new DevExpress.XtraEditors.LabelControl();
			lblMarca = new DevExpress.XtraEditors.LabelControl();
			lblMarchiatura = new DevExpress.XtraEditors.LabelControl();
			lblModello = new DevExpress.XtraEditors.LabelControl();
			panelControlEx1 = new App.Panels.TitledPanel(components);
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicerca)).BeginInit();
			this.pnlParametriRicerca.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
			this.panelControlEx1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
			this.pnlMain.Appearance.Options.UseBackColor = true;
			this.pnlMain.Controls.Add(this.pnlParametriRicerca);
			this.pnlMain.Controls.Add(this.panelControlEx1);
			this.pnlMain.Size = new System.Drawing.Size(760, 315);
			// 
			// ctrlHeader1
			// 
			this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlHeader1.Appearance.Options.UseBackColor = true;
			this.ctrlHeader1.Size = new System.Drawing.Size(760, 27);
			this.ctrlHeader1.Titolo = "Importa materiali da file Excel";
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
			this.styleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleController2.Appearance.Options.UseFont = true;
			this.styleController2.Appearance.Options.UseForeColor = true;
			// 
			// styleController3
			// 
			this.styleController3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleController3.Appearance.Options.UseForeColor = true;
			// 
			// styleController4
			// 
			this.styleController4.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController4.Appearance.Options.UseFont = true;
			this.styleController4.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleController4.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController4.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleController4.AppearanceDisabled.Options.UseBackColor = true;
			this.styleController4.AppearanceDisabled.Options.UseFont = true;
			this.styleController4.AppearanceDisabled.Options.UseForeColor = true;
			this.styleController4.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController4.AppearanceDropDown.Options.UseFont = true;
			this.styleController4.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController4.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleController4.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController4.AppearanceFocused.Options.UseFont = true;
			this.styleController4.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleController4.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController4.AppearanceReadOnly.Options.UseBackColor = true;
			this.styleController4.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleController5
			// 
			this.styleController5.Appearance.BackColor = System.Drawing.Color.White;
			this.styleController5.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController5.Appearance.ForeColor = System.Drawing.Color.Maroon;
			this.styleController5.Appearance.Options.UseBackColor = true;
			this.styleController5.Appearance.Options.UseFont = true;
			this.styleController5.Appearance.Options.UseForeColor = true;
			this.styleController5.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleController5.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController5.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleController5.AppearanceDisabled.Options.UseBackColor = true;
			this.styleController5.AppearanceDisabled.Options.UseFont = true;
			this.styleController5.AppearanceDisabled.Options.UseForeColor = true;
			this.styleController5.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController5.AppearanceDropDown.Options.UseFont = true;
			this.styleController5.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController5.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleController5.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController5.AppearanceFocused.Options.UseFont = true;
			this.styleController5.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController5.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleController6
			// 
			this.styleController6.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleController6.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleController6.AppearanceDisabled.Options.UseBackColor = true;
			this.styleController6.AppearanceDisabled.Options.UseForeColor = true;
			this.styleController6.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleController6.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// styleController7
			// 
			this.styleController7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
			this.styleController7.Appearance.Options.UseFont = true;
			this.styleController7.Appearance.Options.UseForeColor = true;
			// 
			// styleController8
			// 
			this.styleController8.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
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
			this.styleController9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleController9.Appearance.Options.UseForeColor = true;
			// 
			// styleController10
			// 
			this.styleController10.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.styleController10.Appearance.Options.UseFont = true;
			this.styleController10.Appearance.Options.UseForeColor = true;
			// 
			// lblInfoFile
			// 
			this.lblInfoFile.Appearance.Options.UseTextOptions = true;
			this.lblInfoFile.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblInfoFile.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblInfoFile.Location = new System.Drawing.Point(8, 32);
			this.lblInfoFile.Name = "lblInfoFile";
			this.lblInfoFile.Size = new System.Drawing.Size(728, 36);
			this.styleController11.SetStyleController(this.lblInfoFile, null);
			this.lblInfoFile.TabIndex = 0;
			this.lblInfoFile.Text = resources.GetString("lblInfoFile.Text");
			// 
			// lblFile
			// 
			this.lblFile.Location = new System.Drawing.Point(40, 84);
			this.lblFile.Name = "lblFile";
			this.lblFile.Size = new System.Drawing.Size(27, 13);
			this.styleController11.SetStyleController(this.lblFile, null);
			this.lblFile.TabIndex = 1;
			this.lblFile.Text = "Nome";
			// 
			// btnSfoglia
			// 
			this.btnSfoglia.Location = new System.Drawing.Point(704, 80);
			this.btnSfoglia.Name = "btnSfoglia";
			this.btnSfoglia.Size = new System.Drawing.Size(29, 22);
			this.btnSfoglia.TabIndex = 3;
			this.btnSfoglia.Text = "...";
			this.btnSfoglia.UseVisualStyleBackColor = true;
			this.btnSfoglia.Click += new System.EventHandler(this.btnSfoglia_Click);
			// 
			// txtFilePath
			// 
			this.txtFilePath.Location = new System.Drawing.Point(80, 80);
			this.txtFilePath.Name = "txtFilePath";
			this.txtFilePath.Size = new System.Drawing.Size(616, 21);
			this.txtFilePath.TabIndex = 2;
			// 
			// pnlParametriRicerca
			// 
			this.pnlParametriRicerca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlParametriRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlParametriRicerca.Controls.Add(this.cmbMarchiatura);
			this.pnlParametriRicerca.Controls.Add(this.cmbModello);
			this.pnlParametriRicerca.Controls.Add(this.cmbCodice);
			this.pnlParametriRicerca.Controls.Add(this.cmbMarca);
			this.pnlParametriRicerca.Controls.Add(this.lblCodice);
			this.pnlParametriRicerca.Controls.Add(this.cmbDescrizione);
			this.pnlParametriRicerca.Controls.Add(this.lblDescrizione);
			this.pnlParametriRicerca.Controls.Add(this.lblMarca);
			this.pnlParametriRicerca.Controls.Add(this.lblMarchiatura);
			this.pnlParametriRicerca.Controls.Add(this.lblModello);
			this.pnlParametriRicerca.Location = new System.Drawing.Point(8, 128);
			this.pnlParametriRicerca.Name = "pnlParametriRicerca";
			this.pnlParametriRicerca.PanelLineStyleController = null;
			this.pnlParametriRicerca.Size = new System.Drawing.Size(744, 184);
			this.pnlParametriRicerca.TabIndex = 11;
			this.pnlParametriRicerca.Title = "Associa i campi con le colonne del file";
			this.pnlParametriRicerca.TitleStyleController = null;
			this.pnlParametriRicerca.UseDefaultStyle = true;
			// 
			// cmbMarchiatura
			// 
			this.cmbMarchiatura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMarchiatura.FormattingEnabled = true;
			this.cmbMarchiatura.Location = new System.Drawing.Point(80, 152);
			this.cmbMarchiatura.Name = "cmbMarchiatura";
			this.cmbMarchiatura.Size = new System.Drawing.Size(616, 21);
			this.cmbMarchiatura.TabIndex = 10;
			// 
			// cmbModello
			// 
			this.cmbModello.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbModello.FormattingEnabled = true;
			this.cmbModello.Location = new System.Drawing.Point(80, 122);
			this.cmbModello.Name = "cmbModello";
			this.cmbModello.Size = new System.Drawing.Size(616, 21);
			this.cmbModello.TabIndex = 9;
			// 
			// cmbCodice
			// 
			this.cmbCodice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCodice.FormattingEnabled = true;
			this.cmbCodice.Location = new System.Drawing.Point(80, 32);
			this.cmbCodice.Name = "cmbCodice";
			this.cmbCodice.Size = new System.Drawing.Size(616, 21);
			this.cmbCodice.TabIndex = 6;
			// 
			// cmbMarca
			// 
			this.cmbMarca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMarca.FormattingEnabled = true;
			this.cmbMarca.Location = new System.Drawing.Point(80, 92);
			this.cmbMarca.Name = "cmbMarca";
			this.cmbMarca.Size = new System.Drawing.Size(616, 21);
			this.cmbMarca.TabIndex = 8;
			// 
			// lblCodice
			// 
			this.lblCodice.Appearance.Options.UseTextOptions = true;
			this.lblCodice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblCodice.Location = new System.Drawing.Point(42, 35);
			this.lblCodice.Name = "lblCodice";
			this.lblCodice.Size = new System.Drawing.Size(32, 13);
			this.styleController11.SetStyleController(this.lblCodice, null);
			this.lblCodice.TabIndex = 1;
			this.lblCodice.Text = "Codice";
			// 
			// cmbDescrizione
			// 
			this.cmbDescrizione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDescrizione.FormattingEnabled = true;
			this.cmbDescrizione.Location = new System.Drawing.Point(80, 62);
			this.cmbDescrizione.Name = "cmbDescrizione";
			this.cmbDescrizione.Size = new System.Drawing.Size(616, 21);
			this.cmbDescrizione.TabIndex = 7;
			// 
			// lblDescrizione
			// 
			this.lblDescrizione.Appearance.Options.UseTextOptions = true;
			this.lblDescrizione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblDescrizione.Location = new System.Drawing.Point(20, 65);
			this.lblDescrizione.Name = "lblDescrizione";
			this.lblDescrizione.Size = new System.Drawing.Size(54, 13);
			this.styleController11.SetStyleController(this.lblDescrizione, null);
			this.lblDescrizione.TabIndex = 2;
			this.lblDescrizione.Text = "Descrizione";
			// 
			// lblMarca
			// 
			this.lblMarca.Appearance.Options.UseTextOptions = true;
			this.lblMarca.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblMarca.Location = new System.Drawing.Point(45, 95);
			this.lblMarca.Name = "lblMarca";
			this.lblMarca.Size = new System.Drawing.Size(29, 13);
			this.styleController11.SetStyleController(this.lblMarca, null);
			this.lblMarca.TabIndex = 3;
			this.lblMarca.Text = "Marca";
			// 
			// lblMarchiatura
			// 
			this.lblMarchiatura.Appearance.Options.UseTextOptions = true;
			this.lblMarchiatura.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblMarchiatura.Location = new System.Drawing.Point(17, 155);
			this.lblMarchiatura.Name = "lblMarchiatura";
			this.lblMarchiatura.Size = new System.Drawing.Size(57, 13);
			this.styleController11.SetStyleController(this.lblMarchiatura, null);
			this.lblMarchiatura.TabIndex = 5;
			this.lblMarchiatura.Text = "Marchiatura";
			// 
			// lblModello
			// 
			this.lblModello.Appearance.Options.UseTextOptions = true;
			this.lblModello.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblModello.Location = new System.Drawing.Point(38, 125);
			this.lblModello.Name = "lblModello";
			this.lblModello.Size = new System.Drawing.Size(36, 13);
			this.styleController11.SetStyleController(this.lblModello, null);
			this.lblModello.TabIndex = 4;
			this.lblModello.Text = "Modello";
			// 
			// panelControlEx1
			// 
			this.panelControlEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlEx1.Controls.Add(this.btnSfoglia);
			this.panelControlEx1.Controls.Add(this.txtFilePath);
			this.panelControlEx1.Controls.Add(this.lblInfoFile);
			this.panelControlEx1.Controls.Add(this.lblFile);
			this.panelControlEx1.Location = new System.Drawing.Point(8, 8);
			this.panelControlEx1.Name = "panelControlEx1";
			this.panelControlEx1.PanelLineStyleController = null;
			this.panelControlEx1.Size = new System.Drawing.Size(744, 112);
			this.panelControlEx1.TabIndex = 11;
			this.panelControlEx1.Title = "Seleziona file da importare";
			this.panelControlEx1.TitleStyleController = null;
			this.panelControlEx1.UseDefaultStyle = true;
			// 
			// CtrlImportMateriali
			// 
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.Name = "CtrlImportMateriali";
			this.Size = new System.Drawing.Size(760, 342);
			this.Titolo = "Importa materiali da file exel";
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicerca)).EndInit();
			this.pnlParametriRicerca.ResumeLayout(false);
			this.pnlParametriRicerca.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
			this.panelControlEx1.ResumeLayout(false);
			this.panelControlEx1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
