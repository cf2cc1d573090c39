/*
 * Extends the Solrozo.Stampa RTF manager with helpers that write RTF text into StringBuilder
 * buffers: they load a template file as one string, write bracketed check marks, build tables from
 * captions, widths and records, and embed images. ComponiTabella builds on
 * ComponiTabellaCaratteristicheTecniche and reuses the row object it returns for every record.
 * StringBuilder.Append converts the row to text at the moment of the call, so refilling it does
 * not change rows already written.
 */
using Solrozo.Stampa;
using Solrozo.Stampa.RTF;
using Praticus.Common;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;

namespace Praticus.RTF
{
    public class RTFManagerBase : Solrozo.Stampa.RTF.RTFManagerBase
    {
        #region Variabili di classe
        protected static HorizontalAlignment LEFT;
        protected static HorizontalAlignment CENTER;
        protected static HorizontalAlignment RIGHT;
        protected static int MaxWidthTableLandscape;
        protected static int MaxWidthTablePortrait;

        protected static string X;
        protected static string NotX;
        protected static string N;
        protected readonly Color RowColor = Color.Transparent;
        protected Documento documento = null;
        #endregion

        public string FileDocumento { get; set; }
        /// <summary>
        /// Exposes the inherited showCompilationError flag through a public property; getting and
        /// setting go straight to that field.
        /// </summary>
        public bool ShowCompilationError
        {
            get
            {
                return showCompilationError;
            }
            set
            {
                showCompilationError = value;
            }
        }

        /// <summary>
        /// Returns the file's whole content as a single string, read with the platform default
        /// encoding; errors from the file read pass to the caller.
        /// </summary>
        public string LoadFromFile(string filePath)
        {
            StringBuilder result = GetFileRTF(filePath);
            return result.ToString();
        }

        protected void WriteCheck(StringBuilder sb, bool isChecked = false)
        {
            sb.Append(WriteCheck(isChecked));
        }
        /// <summary>
        /// A checked box gives a bracket pair around an RTF group that prints X in bold; an
        /// unchecked box gives two spaces between the brackets, so both take similar width.
        /// </summary>
        protected string WriteCheck(bool isChecked = false)
        {
            if (isChecked)
                return "[{\\b X}]";
            else
                return "[  ]";
        }

        protected StringBuilder GetFileRTF(string filePath)
        {
            return new StringBuilder(File.ReadAllText(filePath, Encoding.Default));
        }

        /// <summary>
        /// Writes the table's title and its bold header row (repeated on each page) and returns a
        /// row of the same columns for the caller to fill and append once per record.
        /// </summary>
        protected RTFTableRow ComponiTabellaCaratteristicheTecniche(StringBuilder buffer, string titolo, string intestazioni, int[] larghezze, int numeroColonne)
        {
            if (!string.IsNullOrEmpty(titolo))
                buffer.Append(RTFComposerBase.Bold(titolo)).Append(RTFComposerBase.EnterString);
            // The header row and the returned row get the same width array, so their column edges
            // line up.
            RTFTableRow intestazione = new RTFTableRow(numeroColonne);
            intestazione.CellsWidth(larghezze);
            intestazione.CellsText(intestazioni);
            intestazione.RowBold = true;
            intestazione.RepeatAllPages = true;
            buffer.Append(intestazione);
            // Only the widths are set on this row; its text is left for the caller to fill per
            // record.
            RTFTableRow riga = new RTFTableRow(numeroColonne);
            riga.CellsWidth(larghezze);
            return riga;
        }

        /// <summary>
        /// Writes a table: a bold header row from the piped captions, repeated on each page, then
        /// one row per record, and closes it so the following text is not drawn in the last row.
        /// </summary>
        protected void ComponiTabella(StringBuilder buffer, string intestazioni, int[] larghezze, IEnumerable<string[]> righe)
        {
            RTFTableRow riga = ComponiTabellaCaratteristicheTecniche(buffer, string.Empty, intestazioni, larghezze, larghezze.Length);
            // With no records, only the header row and the table end are written.
            foreach (string[] valori in righe)
            {
                riga.CellsText(valori);
                buffer.Append(riga);
            }
            buffer.Append(RTFComposerBase.EndTableString);
        }

        /// <summary>
        /// Both flags start true for every new manager; callers may change them before composing.
        /// </summary>
        public RTFManagerBase()
        {
            IsComposizioneChiamata = true;
            ImpostaSuA4DopoComposizione = true;
        }

        public bool IsComposizioneChiamata { get; set; }

        #region Metodi comuni pratica
        protected void InserisciImmagine(StringBuilder buffer, Image immagine, int x, int y, HorizontalAlignment allineamento)
        {
            buffer.Append(DocumentEditor.RtfImageComposer.ImageToRtf(immagine, new Size(x, y), default(HorizontalAlignment)));
        }
        /// <summary>
        /// The image is scaled by the perc percentage.
        /// </summary>
        protected void InserisciImmagine(StringBuilder buffer, Image immagine, int perc, bool adatta)
        {
            buffer.Append(DocumentEditor.RtfImageComposer.ImageToRtf(immagine, perc, default(HorizontalAlignment)));
        }
        /// <summary>
        /// Image.FromFile throws if the path is missing or is not a supported image format, and
        /// nothing is appended then.
        /// </summary>
        protected void InserisciImmagine(StringBuilder buffer, string pathImmagine, int perc, bool adatta = false)
        {
            InserisciImmagine(buffer, Image.FromFile(pathImmagine), perc, adatta);
        }
        #endregion
    }
}
