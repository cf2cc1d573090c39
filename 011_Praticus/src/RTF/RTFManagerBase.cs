using Solrozo.Stampa;
using Praticus.Common;
using System.Drawing;
using System.Linq;
using System.Text;

namespace Praticus.RTF
{
    /// <summary>
    /// Base for case-file RTF builders; the constructor turns on both report-composition and
    /// A4-after-composition flags, so subclasses get them unless they clear them.
    /// </summary>
    public class RTFManagerBase : ModuliRad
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
        /// The ticked marker puts a bold X between brackets using an RTF group; the empty one is
        /// two spaces, so both render at similar width.
        /// </summary>
        protected string WriteCheck(bool isChecked = false)
        {
            if (isChecked)
                return "[{\\b X}]";
            else
                return "[  ]";
        }

        public RTFManagerBase()
        {
            IsComposizioneChiamata = true;
            ImpostaSuA4DopoComposizione = true;
        }

        public bool IsComposizioneChiamata { get; set; }

        #region Metodi comuni pratica
        protected void InserisciImmagine(StringBuilder buffer, Image immagine, int x, int y, HorizontalAlignment allineamento)
        {
            // The alignment argument is ignored; the image is always placed with the default
            // alignment at exactly x by y.
            buffer.Append(RTF.SetImageRTF(immagine, new Size(x, y), default(HorizontalAlignment)));
        }
        protected void InserisciImmagine(StringBuilder buffer, Image immagine, int perc, bool adatta)
        {
            // The adatta flag has no effect here; only the percentage scale and the default
            // alignment reach SetImageRTF.
            buffer.Append(RTF.SetImageRTF(immagine, perc, default(HorizontalAlignment)));
        }
        protected void InserisciImmagine(StringBuilder buffer, string pathImmagine, int perc, bool adatta)
        {
            // Image.FromFile throws if the path is missing or not an image, and the loaded image
            // is never disposed here.
            InserisciImmagine(buffer, Image.FromFile(pathImmagine), perc, adatta);
        }
        #endregion
    }
}
