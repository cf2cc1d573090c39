/*
 * Holds the formatting settings and column definitions for printing tables into RTF, plus a cell
 * that writes one formatted value into an RTF table row. PrintingAppearance carries font flags,
 * colors, alignment and row height, and every static preset returns a new instance. PrintingCell
 * stores a row, a column index, text, a width and an appearance; its Print copies width and
 * alignment into that row's cell, wraps the text first with bold, italic and underline formatting
 * and then with color, and sets the background. PrintingColumn describes a column's caption, field
 * name, width, header and cell appearances, and conditional appearances. PrintingPairsTable
 * gathers name/value pairs, hands them to the base table as its data source when printed, and then
 * empties its list.
 */
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Solrozo.Stampa.Common;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using Solrozo.Stampa.RTF;

namespace Solrozo.Stampa.RTF.Table
{
	/// <summary>
	/// Classe per le informazioni di apparenza di una riga di una tabella stampata (font, colori, allineamento...)
	/// </summary>
	public class PrintingAppearance
    {
        /// <summary>
        /// Italic and underlined have no row default, so they start false; every other field starts
        /// from the normal-row defaults in TableRowDefaultValues, and the text color starts black.
        /// </summary>
        private bool italic;
        private bool underlined;
        private System.Drawing.Color backColor = Solrozo.Stampa.RTF.TableRowDefaultValues.NormalRowBackColor;
        private System.Drawing.Color color = System.Drawing.Color.Black;
        private bool bold = Solrozo.Stampa.RTF.TableRowDefaultValues.NormalRowBold;
        private Solrozo.Stampa.HorizontalAlignment horzAlignment = Solrozo.Stampa.RTF.TableRowDefaultValues.NormalAlignment;
        private int height = Solrozo.Stampa.RTF.TableRowDefaultValues.NormalHeight;
        private Solrozo.Stampa.RTF.VerticalAlignment verticalAlignment = Solrozo.Stampa.RTF.TableRowDefaultValues.VerticalAlignment;

		/// <summary>
		/// A new instance equals the normal-row look, which is why the Normal preset just returns
		/// one.
		/// </summary>
		public PrintingAppearance()
		{
		}

		/// <summary>
		/// Colore di sfondo della cella
		/// </summary>
		public System.Drawing.Color BackColor
		{
			get
			{
                return backColor;
			}
			set
			{
                backColor = value;
			}
		}
		/// <summary>
		/// Colore del testo presente nella cella
		/// </summary>
		public System.Drawing.Color Color
		{
			get
			{
                return color;
			}
			set
			{
                color = value;
			}
		}
		public bool Bold
		{
			get
			{
                return bold;
			}
			set
			{
                bold = value;
			}
		}
		public bool Italic
		{
			get
			{
                return italic;
			}
			set
			{
                italic = value;
			}
		}
		public bool Underlined
		{
			get
			{
                return underlined;
			}
			set
			{
                underlined = value;
			}
		}
		/// <summary>
		/// Tipo di allineamento orizzontale
		/// </summary>
		public Solrozo.Stampa.HorizontalAlignment HorzAlignment
		{
			get
			{
                return horzAlignment;
			}
			set
			{
                horzAlignment = value;
			}
		}
        /// <summary>
        /// Tipo di allineamento verticale
        /// </summary>
        public Solrozo.Stampa.RTF.VerticalAlignment VerticalAlignment
        {
            get
            {
                return verticalAlignment;
            }
            set
            {
                verticalAlignment = value;
            }
        }
		/// <summary>
		/// Altezza della riga
		/// </summary>
		public int Height
		{
			get
			{
                return height;
			}
			set
			{
                height = value;
			}
		}

		/// <summary>
		/// Builds a new object on every read, so a caller can change the result without touching
		/// any other header. It starts from the normal defaults and overrides only back color,
		/// bold, alignment and height with the header defaults. Text color, italic, underline and
		/// vertical alignment keep their normal values.
		/// </summary>
		public static Solrozo.Stampa.RTF.Table.PrintingAppearance Header
		{
			get
			{
				Solrozo.Stampa.RTF.Table.PrintingAppearance aspettoStampa = new Solrozo.Stampa.RTF.Table.PrintingAppearance();
				aspettoStampa.BackColor = Solrozo.Stampa.RTF.TableRowDefaultValues.IntestazioneRowBackColor;
				aspettoStampa.Bold = Solrozo.Stampa.RTF.TableRowDefaultValues.IntestazioneRowBold;
				aspettoStampa.HorzAlignment = Solrozo.Stampa.RTF.TableRowDefaultValues.IntestazioneAlignment;
				aspettoStampa.Height = Solrozo.Stampa.RTF.TableRowDefaultValues.IntestazioneHeight;
				return aspettoStampa;
			}
		}

		/// <summary>
		/// Changing the object returned by Header does not affect other headers, because Header
		/// creates a new one on each read.
		/// </summary>
		public static PrintingAppearance HeaderLeftAligned
		{
			get
			{
				PrintingAppearance aspettoStampa = Solrozo.Stampa.RTF.Table.PrintingAppearance.Header;
				aspettoStampa.HorzAlignment = Solrozo.Stampa.HorizontalAlignment.LEFT;
				return aspettoStampa;
			}
		}

		public static PrintingAppearance Normal
		{
			get
			{
				return new Solrozo.Stampa.RTF.Table.PrintingAppearance();
			}
		}

		public static PrintingAppearance RightAligned
		{
			get
			{
				Solrozo.Stampa.RTF.Table.PrintingAppearance aspettoStampa = new Solrozo.Stampa.RTF.Table.PrintingAppearance();
				aspettoStampa.HorzAlignment = Solrozo.Stampa.HorizontalAlignment.RIGHT;
				return aspettoStampa;
			}
		}

        /// <summary>
        /// A total row is a normal row that is right aligned and bold. Back color, height and the
        /// other settings keep the normal defaults.
        /// </summary>
        public static PrintingAppearance Total
        {
            get
            {
                Solrozo.Stampa.RTF.Table.PrintingAppearance aspettoStampa = new Solrozo.Stampa.RTF.Table.PrintingAppearance();
                aspettoStampa.HorzAlignment = Solrozo.Stampa.HorizontalAlignment.RIGHT;
                aspettoStampa.Bold = true;
                return aspettoStampa;
            }
        }

        public static PrintingAppearance LeftAligned
        {
            get
            {
                Solrozo.Stampa.RTF.Table.PrintingAppearance aspettoStampa = new Solrozo.Stampa.RTF.Table.PrintingAppearance();
                aspettoStampa.HorzAlignment = Solrozo.Stampa.HorizontalAlignment.LEFT;
                return aspettoStampa;
            }
        }

    }


		/// <summary>
		/// Questa classe permette di stampare una cella di una tabella
		/// </summary>
	public class PrintingCell
	{
		/// <summary>
		/// Width of the cell, written to the RTF cell's Width by Print.
		/// </summary>
		private int lunghezza;
        private int numCol;
        private Solrozo.Stampa.RTF.Table.PrintingAppearance printingAppearance;
        private Solrozo.Stampa.RTF.RTFTableRow rtfTableRow;
        private string text = string.Empty;

		/// <summary>
		/// Keeps references to the row and the appearance rather than copies. Changes made to that
		/// appearance object before Print is called still show up in the output.
		/// </summary>
		public PrintingCell(Solrozo.Stampa.RTF.RTFTableRow tableRow, int numCol, string text, int width, Solrozo.Stampa.RTF.Table.PrintingAppearance appearance)
		{
			this.text = text;
			this.lunghezza = width;
			this.rtfTableRow = tableRow;
			this.numCol = numCol;
			this.printingAppearance = appearance;
		}

		public void SetPrintingAppearance(Solrozo.Stampa.RTF.Table.PrintingAppearance appearance)
		{
			this.printingAppearance = appearance;
		}

		/// <summary>
		/// Looks up the target cell by numCol on each step and overwrites its width, alignments,
		/// text and background. Calling Print twice writes the same values again rather than adding
		/// to them.
		/// </summary>
		public void Print()
		{
			this.rtfTableRow.Cell(this.numCol).Width = this.lunghezza;
			this.rtfTableRow.Cell(this.numCol).TextAlignment = this.printingAppearance.HorzAlignment;
			this.rtfTableRow.Cell(this.numCol).VerticalTextAlignment = this.printingAppearance.VerticalAlignment;
			// Formatting is built in two passes. Bold, italic and underline are applied to the raw
			// text first, and the color is then applied around that result, so the color markup
			// encloses the style markup.
			StringBuilder sb = new StringBuilder();
			RTFComposerBase.FormattazioneInCell(sb, this.text, this.printingAppearance.Bold, this.printingAppearance.Italic, this.printingAppearance.Underlined);
			StringBuilder sb2 = new StringBuilder();
			RTFComposerBase.ColorText(sb2, sb.ToString(), this.printingAppearance.Color);
			this.rtfTableRow.Cell(this.numCol).Text = sb2.ToString();
			// The background comes from BackColor, separate from the text color applied above.
			this.rtfTableRow.Cell(this.numCol).ColorCell = this.printingAppearance.BackColor;
		}
	}

	/// <summary>
	/// Tipo di colonna utilizzata per identificare gli elementi di PrintingTable da stampare
	/// </summary>
	public class PrintingColumn
	{
		/// <summary>
		/// Column width, exposed through Width.
		/// </summary>
		private int lunghezza;
		private bool printTotalValue;
		private string name = string.Empty;
		private string caption = string.Empty;
		private string description = string.Empty;
		private string note = string.Empty;
        /// <summary>
        /// This default is replaced in the constructor by the Header preset, so a new column's
        /// header starts with header styling. The cell appearance stays as a plain normal
        /// appearance.
        /// </summary>
        private Solrozo.Stampa.RTF.Table.PrintingAppearance appearanceHeader = new Solrozo.Stampa.RTF.Table.PrintingAppearance();
        private Solrozo.Stampa.RTF.Table.PrintingAppearance appearanceCell = new Solrozo.Stampa.RTF.Table.PrintingAppearance();
		private string displayFormat = string.Empty;
		private string fieldName = string.Empty;
		/// <summary>
		/// Each column gets its own group object with an empty caption, so columns share a group
		/// only if one is assigned to several of them.
		/// </summary>
		private Solrozo.Stampa.RTF.Table.PrintingColumnGroup printingColumnGroup = new Solrozo.Stampa.RTF.Table.PrintingColumnGroup();
        /// <summary>
        /// Each column starts with its own empty list. The setter replaces the list reference
        /// rather than copying its items.
        /// </summary>
        private System.Collections.Generic.List<Solrozo.Stampa.RTF.Table.PrintingConditionalCellAppearence> conditionalCellAppearences = new System.Collections.Generic.List<Solrozo.Stampa.RTF.Table.PrintingConditionalCellAppearence>();
		private string totalFieldName = string.Empty;

		public PrintingColumn()
		{
			this.appearanceHeader = Solrozo.Stampa.RTF.Table.PrintingAppearance.Header;
		}

		/// <summary>
		/// Intestazione della colonna
		/// </summary>
		public string Caption
		{
			get
			{
				return this.caption;
			}
			set
			{
				this.caption = value;
			}
		}
		/// <summary>
		/// Descrizione della colonna
		/// </summary>
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}
		/// <summary>
		/// Nota della colonna
		/// </summary>
		public string Note
		{
			get
			{
				return this.note;
			}
			set
			{
				this.note = value;
			}
		}
		public Solrozo.Stampa.RTF.Table.PrintingAppearance AppearanceHeader
		{
			get
			{
				return this.appearanceHeader;
			}
			set
			{
				this.appearanceHeader = value;
			}
		}
		public Solrozo.Stampa.RTF.Table.PrintingAppearance AppearanceCell
		{
			get
			{
				return this.appearanceCell;
			}
			set
			{
				this.appearanceCell = value;
			}
		}
		public string DisplayFormat
		{
			get
			{
				return this.displayFormat;
			}
			set
			{
				this.displayFormat = value;
			}
		}
		/// <summary>
		/// Nome del campo del datasource
		/// </summary>
		public string FieldName
		{
			get
			{
				return this.fieldName;
			}
			set
			{
				this.fieldName = value;
			}
		}
		/// <summary>
		/// Larghezza della colonna
		/// </summary>
		public int Width
		{
			get
			{
				return this.lunghezza;
			}
			set
			{
				this.lunghezza = value;
			}
		}
		public Solrozo.Stampa.RTF.Table.PrintingColumnGroup PrintingColumnGroup
		{
			get
			{
				return this.printingColumnGroup;
			}
			set
			{
				this.printingColumnGroup = value;
			}
		}
		public System.Collections.Generic.List<Solrozo.Stampa.RTF.Table.PrintingConditionalCellAppearence> ConditionalCellAppearences
		{
			get
			{
				return this.conditionalCellAppearences;
			}
			set
			{
				this.conditionalCellAppearences = value;
			}
		}
		public string TotalFieldName
		{
			get
			{
				return this.totalFieldName;
			}
			set
			{
				this.totalFieldName = value;
			}
		}

        /// <summary>
        /// Name and PrintTotalValue default to an empty string and false.
        /// </summary>
        public string Name { get => name; set => name = value; }
        public bool PrintTotalValue { get => printTotalValue; set => printTotalValue = value; }
    }

    /// <summary>
    /// Classe che descrive il gruppo di colonne
    /// </summary>
    public class PrintingColumnGroup
    {
        private string caption = string.Empty;

        public PrintingColumnGroup()
        {
        }

        public string Caption
        {
            get
            {
                return caption;
            }
            set
            {
                caption = value;
            }
        }
    }

    /// <summary>
    /// Definizione dell'aspetto utilizzato nella stampa al verificarsi di determinate condizini all'interno 
    /// del recordset
    /// </summary>
    public class PrintingConditionalCellAppearence
    {
        /// <summary>
        /// False by default, so a condition targets only the column in FieldName unless this is
        /// set.
        /// </summary>
        private bool applyToAllColumns;
        private Solrozo.Stampa.RTF.Table.PrintingAppearance printingAppearance = new Solrozo.Stampa.RTF.Table.PrintingAppearance();
        private string fieldName = string.Empty;

        public PrintingConditionalCellAppearence()
        {
        }

        /// <summary>
        /// Definizione dell'aspetto utilizzato nella stampa
        /// </summary>
        public Solrozo.Stampa.RTF.Table.PrintingAppearance AppearanceCell
        {
            get
            {
                return printingAppearance;
            }
            set
            {
                printingAppearance = value;
            }
        }

        /// <summary>
        /// Colonna a cui riportare la definizione dell'aspetto condizionato
        /// </summary>
        public string FieldName
        {
            get
            {
                return fieldName;
            }
            set
            {
                fieldName = value;
            }
        }
        /// <summary>
        /// Indica se l'aspetto va applicato a tutte le colonne
        /// </summary>
        public bool ApplyToAllColumns
        {
            get
            {
                return applyToAllColumns;
            }
            set
            {
                applyToAllColumns = value;
            }
        }
    }

    /// <summary>
    /// Questa classe permette di stampare una tabella di due colonne (Campo e Valore) che riporta una serie di coppie
    /// di dati aggiunte con AddPair
    /// </summary>
    public class PrintingPairsTable : Solrozo.Stampa.RTF.Table.PrintingTableBase
    {
        
        /// <summary>
        /// Pairs pile up through AddPair until Print, which empties the list afterwards.
        /// </summary>
        private System.Collections.Generic.List<Solrozo.Stampa.Common.Pair<string, string>> pairList = new System.Collections.Generic.List<Solrozo.Stampa.Common.Pair<string, string>>();

        /// <summary>
        /// Column captions and field names come from numbered string resources.
        /// </summary>
        public PrintingPairsTable()
        {
            

            // The first column takes two thirds of tableTotalWidth. The multiplication comes
            // before the division, so integer rounding happens once. For example, a width of 11
            // gives 22 / 3 = 7, whereas dividing first would give 3 * 2 = 6.
            Columns.Add(new PrintingColumn()
            {
                Caption = AppStrings.StringResources.ReadString(2345),
                FieldName = AppStrings.StringResources.ReadString(2354),
                Width = tableTotalWidth *2/ 3,
                AppearanceCell = PrintingAppearance.LeftAligned
            });
            // No Width is set here, so the second column keeps the int default of 0.
            Columns.Add(new PrintingColumn()
            {
                Caption = AppStrings.StringResources.ReadString(2365),
                FieldName = AppStrings.StringResources.ReadString(2376),
                AppearanceCell = PrintingAppearance.LeftAligned
            });
            
        }
        /// <summary>
        /// Pairs are appended in call order. Duplicates and null names or values are stored as
        /// given.
        /// </summary>
        public void AddPair(string name, string value)
        {
            pairList.Add(new Solrozo.Stampa.Common.Pair<string, string>()
            {
                First = name,
                Second = value
            });
        }

        /// <summary>
        /// Turns off the header and caption in the shared configuration before printing. These
        /// flags stay false on the configuration after the call.
        /// </summary>
        public override void Print(System.Text.StringBuilder sb)
        {
            this.PrintingTableConfiguration.PrintHeader = false;
            this.PrintingTableConfiguration.PrintCaption = false;
            
            // Cast and ToList build a new list, so clearing pairList afterwards does not empty the
            // DataSource that the base class has just used.
            this.DataSource = pairList.Cast<object>().ToList();
            base.Print(sb);
            // Clearing after printing means each Print emits only the pairs added since the
            // previous one. A second Print with no new AddPair calls hands the base class an empty
            // data source.
            pairList.Clear();
        }

        

    }
    

}
