using Solrozo.Stampa.Common;
using System;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;

namespace Solrozo.Stampa.RTF
{
    /// <summary>
    /// All members except one BoldInCell overload are static, so these helpers are used without
    /// creating an instance.
    /// </summary>
    public class RTFComposerBase
    {
        #region Vars

        /// <summary>
        /// The markup strings below end with a space so that the text that follows is not taken as
        /// part of the control word.
        /// </summary>
        public const string CARRIAGE_RETURN = "\r";
        public const string LINE_FEED = "\n";

        public const string EnterString = @"\par ";
        public const string Endl = EnterString;
        public const HorizontalAlignment Left = HorizontalAlignment.LEFT;
        public const HorizontalAlignment Center = HorizontalAlignment.CENTER;

        public const string TabString = @"\tab ";

        public const string PageBreakString = @"\page ";

        public const string EndTableString = @"\pard\s0\ql ";

        public const string ParagraphBoxString = @"\box\brdrs ";

        public const string BoldStartString = "\\b ";
        public const string BoldEndString = "\\b0 ";

        /// <summary>
        /// Alfabeto Esadecimale da 0 a 9 e da A a F
        /// </summary>
        public const string HexAlphabet = "0123456789ABCDEF";

        #endregion

        #region Definizioni coefficienti per le conversioni delle dimensioni di pagina

        /// <summary>
        /// This coefficient used to convert millimeters to twips (uses for computing of page size) 
        /// </summary>
        public const double mm2twips = 56.7; //1 mm = 56.7 twips 

        /// <summary>
        /// This coefficient used to convert centimeters to twips (uses for computing of page size) 
        /// </summary>
        public const double cm2twips = 567.0; //1 cm = 567 twips

        /// <summary>
        /// This coefficient used to convert twips to millimeters (uses for computing of page size) 
        /// </summary>
        public const double twips2mm = 0.01763668430335097;

        /// <summary>
        /// This coefficient used to convert twips to centimeters (uses for computing of page size) 
        /// </summary>
        public const double twips2cm = 0.001763668430335097;



        /// <summary>
        /// Stato delle impostazioni delle dimensioni del foglio da stampare
        /// </summary>
        public static PageParameter PageParameter = new PageParameter();

        #endregion

        #region Metodi generali utilizzati dai form filler

        #region Metodi generici

        /// <summary>
        /// Metodo di servizio che rimpiazza i caratteri non validi in RTF
        /// </summary>
        /// <param name="buffer"></param>
        public static void ReplaceSpecialChar(StringBuilder buffer)
        {
            // Characters 92, 123 and 125 are the backslash and the two curly braces, the three
            // characters that RTF gives a control meaning. The buffer passed in is changed in
            // place.
            string backSlash = Convert.ToString((char)92);
            string leftBracket = Convert.ToString((char)123);
            string rightBracket = Convert.ToString((char)125);

            // Backslash, Left and Right brackets require special handeling.
            buffer = buffer.Replace(backSlash, backSlash + backSlash);
            buffer.Replace(leftBracket, backSlash + leftBracket);
            buffer.Replace(rightBracket, backSlash + rightBracket);

            // This runs after the escaping, so the backslash inside the paragraph mark is not
            // doubled. Only the platform newline sequence is replaced; a lone "\n" or "\r" from
            // another platform stays in the text.
            buffer.Replace(Environment.NewLine, EnterString);
        }

        #endregion

        #region Metodi per la formattazione di testi RTF 
        /// <summary>
        /// Grassetto
        /// </summary>
		public static string Bold(string text)
		{
			return Formattazione(text, true, false, false);
		}
		/// <summary>
		/// Grassetto
		/// </summary>
		/// <param name="sb"></param>
		/// <param name="text"></param>
		public static void Bold(StringBuilder sb, string text)
		{
			Formattazione(sb, text, true, false, false);
		}

		/// <summary>
		/// Grassetto formattazione per testi contenuti in celle di tabelle
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		public static string BoldInCell(string text)
		{
			return FormattazioneInCell(text, true, false, false);
		}
		/// <summary>
		/// Grassetto formattazione per testi contenuti in celle di tabelle
		/// </summary>
		/// <param name="sb"></param>
		/// <param name="text"></param>
		public void BoldInCell(StringBuilder sb, string text)
		{
			// This overload is an instance method, unlike its string counterpart, so it needs an
			// object to be called.
			FormattazioneInCell(sb, text, true, false, false);
		}

		/// <summary>
		/// Cambio il colore del carattere: Devo definire il testo relativo alla tabella dei colori che il programma utilizzerà per codificare il colore
		/// </summary>
		/// <param name="text">testo da colorare</param>
		/// <param name="color">colore del carattere</param>
		/// <returns></returns>
		public static string ColorText(string text, Color color)
		{
			// The colour index comes from RTFManagerBase, so the colour must already be in the
			// document's colour table or the index will not match the colour intended.
			return string.Format(@"{{\cf{0} {1}}}", RTFManagerBase.GetColorIndex(color), text);
		}
		/// <summary>
		/// Cambio il colore del carattere: Devo definire il testo relativo alla tabella dei colori che il programma utilizzerà per codificare il colore
		/// </summary>
		/// <param name="sb"></param>
		/// <param name="text"></param>
		/// <param name="color"></param>
		public static void ColorText(StringBuilder sb, string text, Color color)
		{
			// Same output as the string overload.
			sb.AppendFormat(@"{{\cf{0} {1}}}", RTFManagerBase.GetColorIndex(color), text);
		}

		/// <summary>
		/// Corsivo
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		public static string ItalicInCell(string text)
		{
			return FormattazioneInCell(text, false, true, false);
		}
		/// <summary>
		/// Corsivo
		/// </summary>
		/// <param name="sb"></param>
		/// <param name="text"></param>
		public static void ItalicInCell(StringBuilder sb, string text)
		{
			FormattazioneInCell(sb, text, false, true, false);
		}

		/// <summary>
		/// Sottolineato
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		public static string UnderlinedInCell(string text)
		{
			return FormattazioneInCell(text, false, false, true);
		}
		/// <summary>
		/// Sottolineato
		/// </summary>
		/// <param name="sb"></param>
		/// <param name="text"></param>
		public static void UnderlinedInCell(StringBuilder sb, string text)
		{
			FormattazioneInCell(sb, text, false, false, true);
		}

		/// <summary>
		/// Formattazione di testi per celle di tabella
		/// </summary>
		/// <param name="text"></param>
		/// <param name="bold"></param>
		/// <param name="italic"></param>
		/// <param name="underlined"></param>
		/// <returns></returns>
		public static string FormattazioneInCell(string text, bool bold, bool italic, bool underlined)
		{
			// This overload uses explicit off switches instead of a group, so the formatting stops
			// after the text without adding braces. An empty text still produces the on and off
			// switches.
			string inizio = string.Empty;
			string fine = string.Empty;

			if (bold)
			{
				inizio += BoldStartString;
				fine += BoldEndString;
			}

			if (italic)
			{
				inizio += @"\i ";
				fine += @"\i0 ";
			}

			if (underlined)
			{
				inizio += @"\ul ";
				fine += @"\ul0\ulnone ";
			}

			return inizio + text + fine;
		}
		/// <summary>
		/// Formattazione di testi per celle di tabella
		/// </summary>
		/// <param name="sb"></param>
		/// <param name="text"></param>
		/// <param name="bold"></param>
		/// <param name="italic"></param>
		/// <param name="underlined"></param>
		public static void FormattazioneInCell(StringBuilder sb, string text, bool bold, bool italic, bool underlined)
		{
			StringBuilder inizio = new StringBuilder();
			StringBuilder fine = new StringBuilder();

			if (bold)
			{
				inizio.Append(BoldStartString);
				fine.Append(BoldEndString);
			}

			if (italic)
			{
                inizio.Append(@"\i ");
                fine.Append(@"\i0 ");
			}

			if (underlined)
			{
                inizio.Append(@"\ul ");
                fine.Append(@"\ul0\ulnone ");
			}

            Helper.AppendAnother(sb, inizio);
            sb.Append(text);
            Helper.AppendAnother(sb, fine);
		}

		/// <summary>
		/// Tipo di allineamento del testo, allineato prendendo come riferimento i margini del foglio
		/// </summary>
		/// <param name="text"></param>
		/// <param name="alignment"></param>
		/// <returns></returns>
		public static string TextAlign(string text, HorizontalAlignment alignment)
		{
			switch (alignment)
			{
				case HorizontalAlignment.LEFT: return @"\ql " + text;
				case HorizontalAlignment.CENTER: return @"\qc " + text;
				case HorizontalAlignment.RIGHT: return @"\qr " + text;
				// An alignment not listed here returns the text with no alignment switch.
				default: return text;
			}
		}
		/// <summary>
		/// Tipo di allineamento del testo, allineato prendendo come riferimento i margini del foglio
		/// </summary>
		/// <param name="sb"></param>
		/// <param name="text"></param>
		/// <param name="alignment"></param>
		public static void TextAlign(StringBuilder sb, string text, HorizontalAlignment alignment)
		{
			switch (alignment)
			{
				case HorizontalAlignment.LEFT: sb.Append(@"\ql "); break;
				case HorizontalAlignment.CENTER: sb.Append(@"\qc "); break;
				case HorizontalAlignment.RIGHT: sb.Append(@"\qr "); break;
			}
			sb.Append(text);
		}

		/// <summary>
		/// Tipo di allineamento del testo, allineato prendendo come riferimento i margini del foglio
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		public static string TextAlignLeft(string text)
		{
			return TextAlign(text, HorizontalAlignment.LEFT);
		}
		/// <summary>
		/// Tipo di allineamento del testo, allineato prendendo come riferimento i margini del foglio
		/// </summary>
		/// <param name="sb"></param>
		/// <param name="text"></param>
		public static void TextAlignLeft(StringBuilder sb, string text)
		{
			TextAlign(sb, text, HorizontalAlignment.LEFT);
		}

		/// <summary>
		/// Tipo di allineamento del testo, allineato prendendo come riferimento i margini del foglio
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		public static string TextAlignCenter(string text)
		{
			return TextAlign(text, HorizontalAlignment.CENTER);
		}
		/// <summary>
		/// Tipo di allineamento del testo, allineato prendendo come riferimento i margini del foglio
		/// </summary>
		/// <param name="sb"></param>
		/// <param name="text"></param>
		public static void TextAlignCenter(StringBuilder sb, string text)
		{
			TextAlign(sb, text, HorizontalAlignment.CENTER);
		}

		/// <summary>
		/// Tipo di allineamento del testo, allineato prendendo come riferimento i margini del foglio
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		public static string TextAlignRight(string text)
		{
			return TextAlign(text, HorizontalAlignment.RIGHT);
		}
		/// <summary>
		/// Tipo di allineamento del testo, allineato prendendo come riferimento i margini del foglio
		/// </summary>
		/// <param name="sb"></param>
		/// <param name="text"></param>
		public static void TextAlignRight(StringBuilder sb, string text)
		{
			TextAlign(sb, text, HorizontalAlignment.RIGHT);
		}

		/// <summary>
		/// Scrivo il testo in pedice
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		public static string SubString(string text)
		{
			return @"{\sub " + text + "}";
		}
		/// <summary>
		/// Scrivo il testo in pedice
		/// </summary>
		/// <param name="sb"></param>
		/// <param name="text"></param>
		public static void SubString(StringBuilder sb, string text)
		{
			sb.Append(@"{\sub ");
			sb.Append(text);
			sb.Append("}");
		}

        /// <summary>
        /// Testo in Corsivo
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string Italic(string text)
        {
            return Formattazione(text, false, true, false);
        }
        /// <summary>
        /// Testo in Corsivo
        /// </summary>
        /// <param name="sb"></param>
        /// <param name="text"></param>
        public static void Italic(StringBuilder sb, string text)
        {
            Formattazione(sb, text, false, true, false);
        }

        /// <summary>
        /// Metodo generico di formattazione di un testo o parte di un testo
        /// </summary>
        /// <param name="text"></param>
        /// <param name="bold"></param>
        /// <param name="italic"></param>
        /// <param name="underlined"></param>
        /// <returns></returns>
        public static string Formattazione(string text, bool bold, bool italic, bool underlined)
        {
            // The switches are placed inside a brace group, so they end with the closing brace.
            // When no flag is set, the text is returned without any group.
            string start = string.Empty;
            string formattazione = string.Empty;

            if (bold)
            {
                formattazione += BoldStartString;
            }
            if (italic)
            {
                formattazione += @"\i ";
            }
            if (underlined)
            {
                formattazione += @"\ul ";
            }

            if (formattazione.Length > 0)
            {
                start += "{";
                start += formattazione;
            }

            start += text;

            if (formattazione.Length > 0)
            {
                start += "}";
            }

            return start;
        }
        /// <summary>
        /// Metodo generico di formattazione di un testo o parte di un testo
        /// </summary>
        /// <param name="sb"></param>
        /// <param name="text"></param>
        /// <param name="bold"></param>
        /// <param name="italic"></param>
        /// <param name="underlined"></param>
		public static void Formattazione(StringBuilder sb, string text, bool bold, bool italic, bool underlined)
		{
			StringBuilder formattazione = new StringBuilder();

			if (bold)
			{
				formattazione.Append(BoldStartString);
			}
			if (italic)
			{
                formattazione.Append(@"\i ");
			}
			if (underlined)
			{
                formattazione.Append(@"\ul ");
			}

			// The braces are added only when at least one switch was appended.
			if (formattazione.Length > 0)
			{
				sb.Append("{");
				Helper.AppendAnother(sb, formattazione);
			}

			sb.Append(text);

            if (formattazione.Length > 0)
			{
				sb.Append("}");
			}
		}

        /// <summary>
        /// Testo Sottolineato
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string Underlined(string text)
        {
            return Formattazione(text, false, false, true);
        }
        /// <summary>
        /// Testo Sottolineato
        /// </summary>
        /// <param name="sb"></param>
        /// <param name="text"></param>
        public static void Underlined(StringBuilder sb, string text)
        {
            Formattazione(sb, text, false, false, true);
        }

        public static string ItalicUnderlined(string text)
        {
            return Formattazione(text, false, true, true);
        }

        public static void ItalicUnderlined(StringBuilder sb, string text)
        {
            Formattazione(sb, text, false, true, true);
        }

        #endregion

        #region Metodi per la stampa di testo senza formattazione grafica

        /// <summary>
        /// Invia il testo a capo
        /// </summary>
        /// <param name="n"></param>
        public static string Enter(int n = 1)
        {
            string tmp = string.Empty;
            // A value of n that is zero or negative produces an empty string.
            for (int i = 0; i < n; i++) tmp += EnterString;
            return tmp;
        }
        /// <summary>
        /// Invia il testo a capo
        /// </summary>
        /// <param name="sb"></param>
        /// <param name="n"></param>
        public static void Enter(StringBuilder sb, int n = 1)
        {
            for (int i = 0; i < n; i++) sb.Append(EnterString);
        }
        #endregion

        #region Metodi check box

        /// <summary>
        /// La checkbox bisogna che sia presente nel frammento.rtf come una formula o testo
        /// in modo che venga invece ignorata perchè nascosta
        /// Completamente scritto done end per poter contenere l'attributo bold o italic sul valore
        /// </summary>
        /// <param name="nomeCheck"></param>
        /// <param name="selezionato"></param>
        /// <returns></returns>
        public static string CheckField(string nomeCheck, bool selezionato)
        {
            // The checked and unchecked values and the field pieces come from RTFFrammentiBase.
            // The field name is concatenated without escaping.
            string valore = selezionato ? RTFFrammentiBase.CheckFieldCheckedValue : RTFFrammentiBase.CheckFieldNotValue;
            return RTFFrammentiBase.CheckFieldStartValue + valore + RTFFrammentiBase.CheckFieldNamePart + nomeCheck + RTFFrammentiBase.CheckFieldFunctionPart;
        }

        /// <summary>
        ///La checkbox bisogna che sia presente nel frammento.rtf come una formula o testo
        ///in modo che venga invece ignorata perchè nascosta
        /// </summary>
        /// <param name="sb"></param>
        /// <param name="nomeCheck"></param>
        /// <param name="selezionato"></param>
        public static void CheckField(StringBuilder sb, string nomeCheck, bool selezionato)
        {
            string valore = selezionato ? RTFFrammentiBase.CheckFieldCheckedValue : RTFFrammentiBase.CheckFieldNotValue;
            // This overload writes its own field markup inline instead of using the
            // RTFFrammentiBase parts, so its output can differ from the string overload. The name
            // is used for both the start and the end bookmark.
            sb.AppendFormat(@"{{\field{{\*\fldinst {{ FORMCHECKBOX}} {{\*\fldrslt {0} }} }}}} {{\*\bkmkstart {1}}}{{\*\bkmkend {1}}} ", valore, nomeCheck);
        }

        #endregion

        #region Metodi di posizionamento
        /// <summary>
        /// Con questo metodo devo settare il TAB in testo aggiungendo un TAB in testo
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public static string Tab(int n = 1)
        {
            string tmp = string.Empty;
            // A value of n that is zero or negative produces an empty string.
            for (int i = 0; i < n; i++)
            {
                tmp += RTFComposerBase.TabString;
            }

            return tmp;
        }
        /// <summary>
        /// Con questo metodo devo settare il TAB in testo aggiungendo un TAB in testo
        /// </summary>
        /// <param name="sb"></param>
        /// <param name="n"></param>
        public static void Tab(StringBuilder sb, int n = 1)
        {
            for (int i = 0; i < n; i++)
            {
                sb.Append(RTFComposerBase.TabString);
            }
        }

        /// <summary>
        /// Font size
        /// </summary>
        /// <param name="value"></param>
        public static string FontSize(int value)
        {
            // RTF font sizes are given in half-points, so 12 becomes \fs24.
            return string.Format(@"\fs{0} ", value * 2);
        }
        /// <summary>
        /// Font size
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="value"></param>
        public static void FontSize(StringBuilder buffer, int value)
        {
            // Same conversion: the value is doubled to half-points.
            buffer.AppendFormat(@"\fs{0} ", value * 2);
        }

        /// <summary>
        /// Imposta il rientro a sinistra per tutto il paragrafo
        /// </summary>
        /// <param name="n"> n è l'indentazione del testo</param>
        public static string IndentLeftParagraph(int n = 0)
        {
            return string.Format(@"\li{0} ", n);
        }
        /// <summary>
        /// Imposta il rientro a sinistra per tutto il paragrafo
        /// </summary>
        /// <param name="n"> n è l'indentazione del testo</param>
        public static void IndentLeftParagraph(StringBuilder sb, int n = 0)
        {
            sb.AppendFormat(@"\li{0} ", n);
        }

        /// <summary>
        /// Imposta il rientro a destra per tutto il paragrafo
        /// </summary>
        /// <param name="n"> n è l'indentazione del testo</param>
        public static string IndentRightParagraph(int n = 0)
        {
            return string.Format(@"\ri{0} ", n);
        }
        /// <summary>
        /// Imposta il rientro a destra per tutto il paragrafo
        /// </summary>
        /// <param name="n"> n è l'indentazione del testo</param>
        public static void IndentRightParagraph(StringBuilder sb, int n = 0)
        {
            sb.AppendFormat(@"\ri{0} ", n);
        }

        /// <summary>
        /// Imposta la spaziatura da applicare prima di un paragrafo
        /// </summary>
        /// <param name="n"> n è la spaziatura in twips</param>
        public static string SpaceBeforeParagraph(int n = 0)
        {
            return string.Format(@"\sb{0} ", n);
        }
        /// <summary>
        /// Imposta la spaziatura da applicare prima di un paragrafo
        /// </summary>
        /// <param name="n"> n è la spaziatura in twips</param>
        public static void SpaceBeforeParagraph(StringBuilder sb, int n = 0)
        {
            sb.AppendFormat(@"\sb{0} ", n);
        }

        /// <summary>
        /// Imposta la spaziatura da applicare dopo un paragrafo
        /// </summary>
        /// <param name="n"> n è la spaziatura in twips</param>
        public static string SpaceAfterParagraph(int n = 0)
        {
            return string.Format(@"\sa{0} ", n);
        }

        /// <summary>
        /// Imposta la spaziatura da applicare dopo un paragrafo
        /// </summary>
        /// <param name="n"> n è la spaziatura in twips</param>
        public static void SpaceAfterParagraph(StringBuilder sb, int n = 0)
        {
            sb.AppendFormat(@"\sa{0} ", n);
        }
        #endregion

        #region HTML

        /// <summary>
        /// Trasformazione dei nomi dei campi in modo da stamparli nell'RTF, toglie tutte le tag HTML inserite per i campi in pedice
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string HtmlToRTFTextSubscript(string text)
        {
            string value = string.Empty;
            // Text with no "<sub>" tag is returned unchanged. A null text throws here.
            if (text.Contains("<sub>"))
            {
                // Splitting on the sub tags turns "H<sub>2</sub>O" into "H", "2", "O". Parts at
                // even positions are appended as plain text and parts at odd positions are wrapped
                // in a subscript group, so the pieces alternate as long as tags come in pairs.
                // Every part moves the index, so a blank part before or between tags keeps the
                // alternation; blank parts themselves are not written.
                string[] array = Regex.Split(text, "</?sub>");
                int index = 0;
                foreach (string s in array)
                {
                    if (!string.IsNullOrEmpty(s.Trim()))
                    {
                        // The pattern is a verbatim string, so this looks for a backslash followed
                        // by "/sub>". Parts that match are skipped.
                        if (!s.Contains(@"\/sub>"))
                        {
                            if (index % 2 == 0)
                            {
                                value += s;
                            }
                            else
                            {
                                value += SubString(s);
                            }
                        }
                    }
                    index++;
                }
            }
            else
            {
                value = text;
            }
            return value;
        }

        /// <summary>
        /// Trasformazione dei nomi dei campi in modo da stamparli nell'RTF, toglie tutte le tag HTML inserite per i campi in pedice
        /// </summary>
        /// <param name="sb"></param>
        /// <param name="text"></param>
        public static void HtmlToRTFTextSubscript(StringBuilder sb, string text)
        {
            // Same splitting rule as the string overload, but written straight into the
            // StringBuilder.
            if (text.Contains("<sub>"))
            {
                string[] array = Regex.Split(text, "</?sub>");
                int index = 0;
                foreach (string s in array)
                {
                    if (!string.IsNullOrEmpty(s.Trim()))
                    {
                        if (!s.Contains(@"\/sub>"))
                        {
                            if (index % 2 == 0)
                            {
                                sb.Append(s);
                            }
                            else
                            {
                                SubString(sb, s);
                            }
                        }
                    }
                    index++;
                }
            }
            else
            {
                sb.Append(text);
            }
        }

        #endregion

        #region Metodi tabulazione
        public static string Portrait()
        {
            // All values come from the shared static PageParameter, so a change made there by any
            // caller affects every page setup built afterwards.
            return string.Format(@"\paperw{0} " + "\r\n" + @"\paperh{1}\margl{2} " + "\r\n" + @"\margr{3}\margt{4} " + "\r\n" + @"\margb{5}\headery{6}" + "\r\n" + @"\footery{7}\landscape0 " + "\r\n",
                                      PageParameter.PageWidth,
                                      PageParameter.PageHeight,
                                      PageParameter.PageLeftMargin,
                                      PageParameter.PageRightMargin,
                                      PageParameter.PageTopMargin,
                                      PageParameter.PageBottomMargin,
                                      PageParameter.HeaderFromTop,
                                      PageParameter.FooterFromBottom
                                );
        }

        public static void Portrait(StringBuilder sb)
        {
            sb.AppendFormat(@"\paperw{0} " + "\r\n" + @"\paperh{1}\margl{2} " + "\r\n" + @"\margr{3}\margt{4} " + "\r\n" + @"\margb{5}\headery{6}" + "\r\n" + @"\footery{7}\landscape0 " + "\r\n",
                                      PageParameter.PageWidth,
                                      PageParameter.PageHeight,
                                      PageParameter.PageLeftMargin,
                                      PageParameter.PageRightMargin,
                                      PageParameter.PageTopMargin,
                                      PageParameter.PageBottomMargin,
                                      PageParameter.HeaderFromTop,
                                      PageParameter.FooterFromBottom
                                );
        }

        public static string Landscape()
        {
            // Landscape swaps the page width and height so the sheet is rotated, but leaves all
            // the margins in their portrait positions.
            return string.Format(@"\paperw{0} " + "\r\n" + @"\paperh{1}\margl{2} " + "\r\n" + @"\margr{3}\margt{4} " + "\r\n" + @"\margb{5}\headery{6}" + "\r\n" + @"\footery{7}\landscape1 " + "\r\n",
                                      PageParameter.PageHeight,
                                      PageParameter.PageWidth,
                                      PageParameter.PageLeftMargin,
                                      PageParameter.PageRightMargin,
                                      PageParameter.PageTopMargin,
                                      PageParameter.PageBottomMargin,
                                      PageParameter.HeaderFromTop,
                                      PageParameter.FooterFromBottom
                              );
        }

        public static void Landscape(StringBuilder sb)
        {
            sb.AppendFormat(@"\paperw{0} " + "\r\n" + @"\paperh{1}\margl{2} " + "\r\n" + @"\margr{3}\margt{4} " + "\r\n" + @"\margb{5}\headery{6}" + "\r\n" + @"\footery{7}\landscape1 " + "\r\n",
                                      PageParameter.PageHeight,
                                      PageParameter.PageWidth,
                                      PageParameter.PageLeftMargin,
                                      PageParameter.PageRightMargin,
                                      PageParameter.PageTopMargin,
                                      PageParameter.PageBottomMargin,
                                      PageParameter.HeaderFromTop,
                                      PageParameter.FooterFromBottom
                              );
        }

        public static string EndTabFormat()
        {
            // A tab stop at position 0 is written; it does not close the group that StartTabFormat
            // or StartParagraphTabs opened.
            return @"\tx0 ";
        }

        public static void EndTabFormat(StringBuilder sb)
        {
            sb.Append(@"\tx0 ");
        }

        public static string StartTabFormat(int fi, int li, params int[] tx)
        {
            string tmp = string.Empty;
            // Unlike StartParagraphTabs, fi and li are always written as given, even when they are
            // zero or negative.
            tmp += @"{\pard\li0\ri0 ";
            foreach (int item in tx)
            {
                tmp += string.Format(@"\tx{0} ", item);
            }
            tmp += string.Format(@"\fi{0}", fi);
            tmp += string.Format(@"\li{0}", li);
            tmp += @"\ql ";
            return tmp;
        }
        public static void StartTabFormat(StringBuilder sb, int fi, int li, params int[] tx)
        {
            // Same output as the string overload; the group brace stays open.
            sb.Append(@"{\pard\li0\ri0 ");
            foreach (int item in tx)
            {
                sb.Append(string.Format(@"\tx{0} ", item));
            }
            sb.Append(string.Format(@"\fi{0}", fi));
            sb.Append(string.Format(@"\li{0}", li));
            sb.Append(@"\ql ");
        }

        /// <summary>
        /// Valuta situazioni in cui applicare i rientri di paragrafo.
        /// I rientri vengono applicati solo se i valori passati sono positivi
        /// </summary>
        /// <param name="rientroPrimaRiga"></param>
        /// <param name="rientroSporgente"></param>
        /// <returns></returns>
        public static string StartParagraphTabs(int rientroPrimaRiga, int rientroSporgente, params int[] tabulazioniSinistra)
        {
            string tmp = string.Empty;
            // The paragraph is reset and opened with a group brace, and the tab stops are written
            // before the indents. The brace is not closed here or by EndTabFormat, so the caller
            // has to close it.
            tmp += @"{\pard\li0\ri0 ";
            foreach (int item in tabulazioniSinistra)
            {
                tmp += string.Format(@"\tx{0} ", item);
            }

            if (rientroPrimaRiga > 0)
            {
                // The first-line indent is written relative to the left indent: for example, first
                // line 720 and hanging 360 give \fi360 with \li360, which places the first line at
                // 720 twips. When the first-line value is not positive, no \fi is written and the
                // first line starts at the left indent.
                tmp += string.Format(@"\fi{0}", (rientroPrimaRiga - rientroSporgente));
            }

            // The hanging indent is emitted only when it is positive; a zero or negative value
            // leaves the \li0 from the reset in place.
            if (rientroSporgente > 0)
            {
                tmp += string.Format(@"\li{0}", rientroSporgente);
            }

            tmp += @"\ql ";

            return tmp;
        }
        /// <summary>
        /// Valuta situazioni in cui applicare i rientri di paragrafo.
        /// I rientri vengono applicati solo se i valori passati sono positivi
        /// </summary>
        /// <param name="rientroPrimaRiga"></param>
        /// <param name="rientroSporgente"></param>
        public static void StartParagraphTabs(StringBuilder sb, int rientroPrimaRiga, int rientroSporgente, params int[] tabulazioniSinistra)
        {
            // Same output as the string overload, including the group brace that stays open.
            sb.Append(@"{\pard\li0\ri0 ");
            foreach (int item in tabulazioniSinistra)
            {
                sb.Append(string.Format(@"\tx{0} ", item));
            }

            if (rientroPrimaRiga > 0)
            {
                sb.Append(string.Format(@"\fi{0}", (rientroPrimaRiga - rientroSporgente)));
            }

            if (rientroSporgente > 0)
            {
                sb.Append(string.Format(@"\li{0}", rientroSporgente));
            }

            sb.Append(@"\ql ");
        }

        /// <summary>
        /// Questo metodo permette di settare i parametri per gestire la tabulazione del testo
        /// </summary>
        /// <param name="text">Testo da stampare</param>
        /// <param name="rientroPrimaRiga">Indentazione prima del paragrafo</param>
        /// <param name="rientroSporgente">Indentazione dopo il paragrafo</param>
        /// <param name="tabulazioniSinistra">Array di tabulazioni sulla sinistra</param>
        /// <returns></returns>
        public static string TabulazioniTesto(StringBuilder text, int rientroPrimaRiga, int rientroSporgente, params int[] tabulazioniSinistra)
        {
            // The markup is built as the paragraph start, then the text, then \tx0. A null text
            // adds nothing to the middle.
            string tmp = string.Empty;
            tmp += StartParagraphTabs(rientroPrimaRiga, rientroSporgente, tabulazioniSinistra);
            tmp += text?.ToString();
            tmp += EndTabFormat();

            return tmp;
        }
        /// <summary>
        /// Questo metodo permette di settare i parametri per gestire la tabulazione del testo
        /// </summary>
        /// <param name="sb"></param>
        /// <param name="text">Testo da stampare</param>
        /// <param name="rientroPrimaRiga">Indentazione prima del paragrafo</param>
        /// <param name="rientroSporgente">Indentazione dopo il paragrafo</param>
        /// <param name="tabulazioniSinistra">Array di tabulazioni sulla sinistra</param>
		public static void TabulazioniTesto(StringBuilder sb, StringBuilder text, int rientroPrimaRiga, int rientroSporgente, params int[] tabulazioniSinistra)
		{
			StartParagraphTabs(sb, rientroPrimaRiga, rientroSporgente, tabulazioniSinistra);
			Helper.AppendAnother(sb, text);
			EndTabFormat(sb);
		}

		#endregion
		
		#endregion
    }
}
