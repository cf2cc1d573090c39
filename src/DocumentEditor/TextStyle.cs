/*
 * Holds one editor text style (colors, font, paragraph flag, preview text, four border flags, text
 * position, border color) and moves it to and from XML. FromXmlNode builds a style from a style
 * element and WriteXmlNode appends one as a "Style" child, both going through StyleManager helpers
 * and the private ReadColor, ReadFont and WriteFont. Colors are stored as "R,G,B" text and the
 * font as a "Carattere" child holding name, whole-number size and style bits. When an id element
 * is present, loading replaces the stored description and preview text with StyleStrings texts
 * picked by that id. Clone builds a default style and then overwrites it with CopyFrom.
 */
using System;
using DevExpress.XtraRichEdit.API.Native;
using System.Drawing;
using System.Xml;

namespace DocumentEditor {
	public sealed class TextStyle {
		#region Enumerazioni

		/// <summary>
		/// Enumerazione dei oggetti di stile che possiamo applicare ad un documento di TexteControl.
		/// </summary>        
		public enum StyleDetailLevel {
			/// <summary>
			/// FromXmlNode casts the stored integer straight to this enum, so these numbers are the
			/// file format. Renumbering would remap saved styles, and an id outside 1–10 matches no
			/// case there.
			/// </summary>
			Title = 1,
			Subtitle = 2,
			Paragraph = 3,
			Subparagraph = 4,
			Reference = 5,
			TitleInSummary = 6,
			SubtitleInSummary = 7,
			ParagraphInSummary = 8,
			Normal = 9,
			Table = 10
		}

		/// <summary>
		/// Enumerazione che riconosce l'effettivo stile dalla sua anteprima dato che sono tutti stili speciali.
		/// </summary>        
		public enum PreviewTextKind {
			/// <summary>
			/// Uses the same numbering as StyleDetailLevel. It is saved as an integer in
			/// IdTestoAnteprima and picks the preview text on load.
			/// </summary>
			Title = 1,
			Subtitle = 2,
			Paragraph = 3,
			Subparagraph = 4,
			Reference = 5,
			TitleInSummary = 6,
			SubtitleInSummary = 7,
			ParagraphInSummary = 8,
			Normal = 9,
			Table = 10
		}

		/// <summary>
		/// Enumerazione delle posizioni a cui si gli stili dei paragrafi.
		/// </summary>        
		public enum TextPosition {
			/// <summary>
			/// Saved as an integer in PosizioneTesto. None is 0, which is also the enum default, so
			/// the 13-argument constructor leaves it at None.
			/// </summary>
			None = 0,
			Above = 1,
			Below = 2,
			Left = 3,
			Right = 4
		}
		#endregion

		#region Campi Privati
		private string dettagli;
		private TextStyle.StyleDetailLevel idDettagli;
		private string nome;
		private Color backColor;
		private Color foreColor;
		private Font carattere;
		private bool isParagraph;
		private string testoAnteprima;
		private TextStyle.PreviewTextKind idTestoAnteprima;
		private bool borderTop;
		private bool borderRight;
		private bool borderBottom;
		private bool borderLeft;
		private TextStyle.TextPosition posizioneTesto;
		/// <summary>
		/// Neither constructor sets this, so every new style starts with a black border color until
		/// CopyFrom or FromXmlNode changes it.
		/// </summary>
		private Color borderColor = Color.Black; //Nel caso seessei un bordo dovremmo sapere di che colore è.

		#endregion

		#region Costruttori

		//Default
		public TextStyle() {
			Dettagli = "Normale";
			IdDettagli = TextStyle.StyleDetailLevel.Title;
			Nome = "Normal";
			BackColor = Color.White;
			ForeColor = Color.Black;
			// Each default instance gets its own Font object. Clone relies on this constructor and
			// then replaces every field through CopyFrom.
			Carattere = new Font("Arial", 10, FontStyle.Regular);
			IsParagraph = true;
			TestoAnteprima = string.Empty;
			IdTestoAnteprima = TextStyle.PreviewTextKind.Title;
			BorderTop = false;
			BorderRight = false;
			BorderBottom = false;
			BorderLeft = false;
			PosizioneTesto = TextStyle.TextPosition.None;
		}

		//Senza Border!
		public TextStyle(string Dettagli, TextStyle.StyleDetailLevel IdDettagli, string Nome, Color BK, Color FC, Font font, bool Paragrafo, string Testo, TextStyle.PreviewTextKind IdTesto, bool Top, bool Right, bool Bottom, bool Left) {
			// The font is stored by reference, not copied, so the caller and this style share one
			// Font object.
			this.Dettagli = Dettagli;
			this.IdDettagli = IdDettagli;
			this.Nome = Nome;
			this.BackColor = BK;
			this.ForeColor = FC;
			this.Carattere = font;
			this.IsParagraph = Paragrafo;
			this.TestoAnteprima = Testo;
			this.IdTestoAnteprima = IdTesto;
			this.BorderTop = Top;
			this.BorderRight = Right;
			this.BorderBottom = Bottom;
			this.BorderLeft = Left;
		}

		#endregion

		#region Proprieta

		public string Dettagli {
			get {
				return this.dettagli;
			}
			set {
				this.dettagli = value;
			}
		}

		public TextStyle.StyleDetailLevel IdDettagli {
			get {
				return this.idDettagli;
			}
			set {
				this.idDettagli = value;
			}
		}


		public string Nome {
			get {
				return this.nome;
			}
			set {
				this.nome = value;
			}
		}

		public Color BackColor {
			get {
				return this.backColor;
			}
			set {
				this.backColor = value;
			}
		}

		public Color ForeColor {
			get {
				return this.foreColor;
			}
			set {
				this.foreColor = value;
			}
		}

		public Font Carattere {
			get {
				return this.carattere;
			}
			set {
				this.carattere = value;
			}
		}

		public bool IsParagraph {
			get {
				return this.isParagraph;
			}
			set {
				this.isParagraph = value;
			}
		}

		public string TestoAnteprima {
			get {
				return this.testoAnteprima;
			}
			set {
				this.testoAnteprima = value;
			}
		}

		public TextStyle.PreviewTextKind IdTestoAnteprima {
			get {
				return this.idTestoAnteprima;
			}
			set {
				this.idTestoAnteprima = value;
			}
		}

		public bool BorderTop {
			get {
				return this.borderTop;
			}
			set {
				this.borderTop = value;
			}
		}

		public bool BorderRight {
			get {
				return this.borderRight;
			}
			set {
				this.borderRight = value;
			}
		}

		public bool BorderBottom {
			get {
				return this.borderBottom;
			}
			set {
				this.borderBottom = value;
			}
		}

		public bool BorderLeft {
			get {
				return this.borderLeft;
			}
			set {
				this.borderLeft = value;
			}
		}

		public TextStyle.TextPosition PosizioneTesto {
			get {
				return this.posizioneTesto;
			}
			set {
				this.posizioneTesto = value;
			}
		}

		public Color BorderColor {
			get {
				return this.borderColor;
			}
			set {
				this.borderColor = value;
			}
		}
		#endregion

		#region Metodi
		/// <summary>
		/// b and b.Carattere must be non-null, because the font is rebuilt from b.Carattere's
		/// family, size and style. The rebuilt Font means disposing one style's font leaves the
		/// other usable. Strings and colors are assigned directly.
		/// </summary>
		public void CopyFrom(TextStyle b) {
			this.Dettagli = b.Dettagli;
			this.IdDettagli = b.IdDettagli;
			this.Nome = b.Nome;
			this.BackColor = b.BackColor;
			this.ForeColor = b.ForeColor;
			this.Carattere = new Font(b.Carattere.FontFamily, b.Carattere.Size, b.Carattere.Style);
			this.IsParagraph = b.IsParagraph;
			this.TestoAnteprima = b.TestoAnteprima;
			this.IdTestoAnteprima = b.IdTestoAnteprima;
			this.BorderTop = b.BorderTop;
			this.BorderRight = b.BorderRight;
			this.BorderBottom = b.BorderBottom;
			this.BorderLeft = b.BorderLeft;
			this.PosizioneTesto = b.PosizioneTesto;
			this.BorderColor = b.BorderColor;
		}

		/// <summary>
		/// The copy shares no Font object with this instance, since CopyFrom builds a new one.
		/// </summary>
		public TextStyle Clone() {
			TextStyle StileCopiato = new TextStyle();
			StileCopiato.CopyFrom(this);
			return StileCopiato;
		}

		/// <summary>
		/// A null node gives back the default style. Any failure inside is rethrown as a plain
		/// Exception carrying the localized prefix plus the inner message. Errors from ReadColor
		/// and ReadFont are already wrapped once, so their prefix appears twice.
		/// </summary>
		public static TextStyle FromXmlNode(XmlNode Nodo) {
			TextStyle StileFromFile = new TextStyle();
			try {
				if (Nodo != null) {
					// Read before the id check, so the file's text stays when IdDettagli is absent
					// or holds a number no case matches.
					StileFromFile.Dettagli = StyleManager.GetNodeText(Nodo, "Dettagli");
					if (Nodo["IdDettagli"] != null) {
						// Example: <IdDettagli>3</IdDettagli> casts to Paragraph, and Dettagli
						// becomes StyleStrings.DettagliParagrafo, so the text read just above is
						// discarded.
						StileFromFile.IdDettagli = (TextStyle.StyleDetailLevel)StyleManager.GetNodeInt(Nodo, "IdDettagli", 0);
						switch (StileFromFile.IdDettagli) {
							case TextStyle.StyleDetailLevel.Title:
							StileFromFile.Dettagli = StyleStrings.DettagliTitolo;
							break;
							case TextStyle.StyleDetailLevel.Subtitle:
							StileFromFile.Dettagli = StyleStrings.DettagliSottotitolo;
							break;
							case TextStyle.StyleDetailLevel.Paragraph:
							StileFromFile.Dettagli = StyleStrings.DettagliParagrafo;
							break;
							case TextStyle.StyleDetailLevel.Subparagraph:
							StileFromFile.Dettagli = StyleStrings.DettagliSottoparagrafo;
							break;
							case TextStyle.StyleDetailLevel.Reference:
							StileFromFile.Dettagli = StyleStrings.DettagliRiferimento;
							break;
							case TextStyle.StyleDetailLevel.TitleInSummary:
							StileFromFile.Dettagli = StyleStrings.DettagliTitoloInSommario;
							break;
							case TextStyle.StyleDetailLevel.SubtitleInSummary:
							StileFromFile.Dettagli = StyleStrings.DettagliSottotitoloInSommario;
							break;
							case TextStyle.StyleDetailLevel.ParagraphInSummary:
							StileFromFile.Dettagli = StyleStrings.DettagliParagrafoInSommario;
							break;
							case TextStyle.StyleDetailLevel.Normal:
							StileFromFile.Dettagli = StyleStrings.DettagliNormal;
							break;
							case TextStyle.StyleDetailLevel.Table:
							StileFromFile.Dettagli = StyleStrings.DettagliTabelle;
							break;
						}
					}
					StileFromFile.Nome = StyleManager.GetNodeText(Nodo, "Nome");
					// A missing BackColor element yields Black from ReadColor, not the White set
					// by the default constructor.
					StileFromFile.BackColor = ReadColor(Nodo, "BackColor");
					StileFromFile.ForeColor = ReadColor(Nodo, "ForeColor");
					// Without a Carattere child, ReadFont returns null and replaces the Arial
					// default. CopyFrom, Clone and WriteFont all read this font, so it must be
					// present for the style to be copied or saved.
					StileFromFile.Carattere = ReadFont(Nodo.SelectSingleNode("Carattere"));
					StileFromFile.IsParagraph = StyleManager.GetNodeBool(Nodo, "IsParagraph");
					StileFromFile.TestoAnteprima = StyleManager.GetNodeText(Nodo, "TestoAnteprima");
					// Works the same way as IdDettagli: a recognized id overrides the
					// TestoAnteprima text read from the file.
					if (Nodo["IdTestoAnteprima"] != null) {
						StileFromFile.IdTestoAnteprima = (TextStyle.PreviewTextKind)StyleManager.GetNodeInt(Nodo, "IdTestoAnteprima", 0);
						switch (StileFromFile.IdTestoAnteprima) {
							case TextStyle.PreviewTextKind.Title:
							StileFromFile.TestoAnteprima = StyleStrings.TestoAnteprimaTitolo;
							break;
							case TextStyle.PreviewTextKind.Subtitle:
							StileFromFile.TestoAnteprima = StyleStrings.TestoAnteprimaSottotitolo;
							break;
							case TextStyle.PreviewTextKind.Paragraph:
							StileFromFile.TestoAnteprima = StyleStrings.TestoAnteprimaParagrafo;
							break;
							case TextStyle.PreviewTextKind.Subparagraph:
							StileFromFile.TestoAnteprima = StyleStrings.TestoAnteprimaSottoparagrafo;
							break;
							case TextStyle.PreviewTextKind.Reference:
							StileFromFile.TestoAnteprima = StyleStrings.TestoAnteprimaRiferimento;
							break;
							case TextStyle.PreviewTextKind.TitleInSummary:
							StileFromFile.TestoAnteprima = StyleStrings.TestoAnteprimaTitoloInSommario;
							break;
							case TextStyle.PreviewTextKind.SubtitleInSummary:
							StileFromFile.TestoAnteprima = StyleStrings.TestoAnteprimaSottotitoloInSommario;
							break;
							case TextStyle.PreviewTextKind.ParagraphInSummary:
							StileFromFile.TestoAnteprima = StyleStrings.TestoAnteprimaParagrafoInSommario;
							break;
							case TextStyle.PreviewTextKind.Normal:
							// Normal and Table use the body and table texts rather than a text
							// named after the kind.
							StileFromFile.TestoAnteprima = StyleStrings.TestoCorpo;
							break;
							case TextStyle.PreviewTextKind.Table:
							StileFromFile.TestoAnteprima = StyleStrings.TestoTabelle;
							break;
						}
					}
					StileFromFile.BorderTop = StyleManager.GetNodeBool(Nodo, "BorderTop");
					StileFromFile.BorderRight = StyleManager.GetNodeBool(Nodo, "BorderRight");
					StileFromFile.BorderBottom = StyleManager.GetNodeBool(Nodo, "BorderBottom");
					StileFromFile.BorderLeft = StyleManager.GetNodeBool(Nodo, "BorderLeft");
					// Cast without a range check, so any stored integer becomes a TextPosition
					// value even if it names no member.
					StileFromFile.PosizioneTesto = (TextStyle.TextPosition)StyleManager.GetNodeInt(Nodo, "PosizioneTesto", 0);
					StileFromFile.BorderColor = ReadColor(Nodo, "BorderColor");
				}
			} catch (Exception Ex) {
				throw new Exception(MessageTexts.ErroreNellaLetturaDelFileXML + Ex.Message);
			}
			return StileFromFile;
		}

		/// <summary>
		/// Radice must belong to a document, because the new element is created through its
		/// OwnerDocument. Colors are written without alpha, so Color.Transparent (A=0, 255,255,255)
		/// reads back as opaque white.
		/// </summary>
		public static void WriteXmlNode(XmlNode Radice, TextStyle Stile) {
			XmlNode NodoStile = Radice.OwnerDocument.CreateNode(XmlNodeType.Element, "Style", string.Empty);

			StyleManager.AppendElement(NodoStile, "Dettagli", Stile.Dettagli);
			// Enums are written as their integer values, matching the casts in FromXmlNode.
			StyleManager.AppendElement(NodoStile, "IdDettagli", ((int)Stile.IdDettagli).ToString());
			StyleManager.AppendElement(NodoStile, "Nome", Stile.Nome);
			StyleManager.AppendElement(NodoStile, "BackColor", string.Format("{0},{1},{2}", Stile.BackColor.R, Stile.BackColor.G, Stile.BackColor.B));
			StyleManager.AppendElement(NodoStile, "ForeColor", string.Format("{0},{1},{2}", Stile.ForeColor.R, Stile.ForeColor.G, Stile.ForeColor.B));
			// Writes the nested Carattere element that FromXmlNode reads back through ReadFont.
			WriteFont(NodoStile, Stile.Carattere);
			StyleManager.AppendElement(NodoStile, "IsParagraph", Stile.IsParagraph.ToString());
			StyleManager.AppendElement(NodoStile, "TestoAnteprima", Stile.TestoAnteprima);
			StyleManager.AppendElement(NodoStile, "IdTestoAnteprima", ((int)Stile.IdTestoAnteprima).ToString());
			StyleManager.AppendElement(NodoStile, "BorderTop", Stile.BorderTop.ToString());
			StyleManager.AppendElement(NodoStile, "BorderRight", Stile.BorderRight.ToString());
			StyleManager.AppendElement(NodoStile, "BorderBottom", Stile.BorderBottom.ToString());
			StyleManager.AppendElement(NodoStile, "BorderLeft", Stile.BorderLeft.ToString());
			StyleManager.AppendElement(NodoStile, "PosizioneTesto", ((int)Stile.PosizioneTesto).ToString());
			StyleManager.AppendElement(NodoStile, "BorderColor", string.Format("{0},{1},{2}", Stile.BorderColor.R, Stile.BorderColor.G, Stile.BorderColor.B));
			XmlNode N = Radice.AppendChild(NodoStile);
		}

		/// <summary>
		/// Returns Black when the node or tag is missing. Text that splits into fewer than three
		/// parts, or holds non-numbers, throws and is wrapped; parts after the third are ignored.
		/// </summary>
		private static Color ReadColor(XmlNode Nodo, string Tag) {
			Color ritorno = Color.Black;
			try {
				if (Nodo != null) {
					if (Nodo.SelectSingleNode(Tag) != null) {
						string[] cad = StyleManager.GetNodeText(Nodo, Tag).Split(new char[] { ',' });
						// int.Parse accepts surrounding spaces, so "255, 0, 0" gives red. A value
						// above 255 makes FromArgb throw, and that error is wrapped too.
						ritorno = Color.FromArgb(int.Parse(cad[0]), int.Parse(cad[1]), int.Parse(cad[2]));
					}
				}
			} catch (Exception ex) {
				throw new Exception(MessageTexts.ErroreNellaLetturaDelFileXML + ex.Message);
			}
			return ritorno;
		}

		/// <summary>
		/// Returns null for a null node. Size is read as an integer and Mode as FontStyle bits: 3
		/// means Bold (1) plus Italic (2). A missing Size defaults to 0, which the Font constructor
		/// rejects, and that error is wrapped.
		/// </summary>
		private static Font ReadFont(XmlNode Nodo) {
			Font f = null;
			try {
				if (Nodo != null) {
					string fontn = StyleManager.GetNodeText(Nodo, "Nome");
					int fonts = StyleManager.GetNodeInt(Nodo, "Size", 0);
					int fontm = StyleManager.GetNodeInt(Nodo, "Mode", 0);
					f = new Font(fontn, fonts, (FontStyle)fontm);
				}
			} catch (Exception ex) {
				throw new Exception(MessageTexts.ErroreNellaLetturaDelFileXML + ex.Message);
			}
			return f;
		}

		private static void WriteFont(XmlNode ModelliXml, Font font) {
			XmlNode nodo = ModelliXml.OwnerDocument.CreateNode(XmlNodeType.Element, "Carattere", string.Empty);
			StyleManager.AppendElement(nodo, "Nome", font.Name);
			// The size is cast to int, so 10.5 is written as 10 and a saved-then-loaded style
			// loses the fraction.
			StyleManager.AppendElement(nodo, "Size", ((int)font.Size).ToString());
			// Stores the FontStyle flags as an integer, which ReadFont casts back.
			StyleManager.AppendElement(nodo, "Mode", ((int)font.Style).ToString());
			ModelliXml.AppendChild(nodo);
		}
		#endregion
	}
}
