/*
 * Turns images into RTF picture groups and wraps two RtfFixManager merge calls. Each public
 * ImageToRtf or FileToRtf path ends in the private ImageToRtf. That method measures the image in
 * twips from its pixel size and resolution. It shrinks the image to fit the editable page width
 * (wide or square images) or height (tall ones) and re-encodes it. It then emits a hex-encoded
 * \pict group with a \picscalex/\picscaley percentage and optional alignment codes. The only
 * outside state read is PageParameter's editable page size; the methods are static and each call
 * allocates its own bitmaps, streams and merge manager.
 */
using Solrozo.Stampa;
using Solrozo.Stampa.RTF;
using Solrozo.Stampa.RtfFix;

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace DocumentEditor
{
    /// <summary>
    /// Classe di estensione ai metodi di Solrozo.Stampa, per la gestione e la generazione
    /// dei file degli stili.
    /// </summary>
    public sealed class RtfImageComposer : RTFComposerBase
    {
        /// <summary>
        /// Inizializzazione classe.
        /// </summary>
        public RtfImageComposer() : base() { }

        /// <summary>
        /// Restituisce un geometria base relativamente ad una immagine passata
        /// tramite parametro di input.
        /// </summary>
        private static Size GetImageSize(Image input)
        {
            // For a bitmap, PhysicalDimension is the pixel size, so this gives twips at 1440 per
            // inch. For example, 960 pixels at 96 dpi gives 960 * 1440 / 96 = 14400 twips, ten
            // inches; the height uses the vertical resolution the same way.
            int width = (int)Math.Round(input.PhysicalDimension.Width * 1440D / input.HorizontalResolution);
            int height = (int)Math.Round(input.PhysicalDimension.Height * 1440D / input.VerticalResolution);

            return new Size(width, height);
        }
        /// <summary>
        /// Restituisce la percentuale minima di allargamento di una immagine.
        /// </summary>
        private static int GetPercentualZoom(Image image, int maximumWidth, int maximumHeight)
        {
            // Both percentages come from twip sizes, so the limits should be in the same unit.
            // Truncation rounds down: an image of 14400 by 9600 against a 7200 by 7200 limit gives
            // 50 and 75. The smaller value, 50, is returned so both sides fit.
            Size imageSize = GetImageSize(image);

            var percentWidth = (int)((double)maximumWidth / (double)imageSize.Width * 100);
            var percentHeight = (int)((double)maximumHeight / (double)imageSize.Height * 100);

            return Math.Min(percentWidth, percentHeight);
        }
        /// <summary>
        /// Rimodulazione delle dimensioni di una immagine.
        /// </summary>
        private static Image GetImage(Image input)
        {
            // The input object itself is returned unless it gets resized, so the caller may get
            // back the same instance it passed in.
            var imageToCompile = input;
            using (var memoryStream = new MemoryStream())
            {
                // The image is encoded to PNG here only to measure its byte count. Images whose
                // encoded size is within RTFManagerBase.MaxImageDimensionSizeForAdattamentoFoglio
                // skip resizing.
                input.Save(memoryStream, ImageFormat.Png);
                if (memoryStream.Length > RTFManagerBase.MaxImageDimensionSizeForAdattamentoFoglio)
                {
                    var newImageSize = GetImageSize(input);
                    double reModelFactor = 1;

                    // Wide or square images are fitted to the page width and tall ones to its
                    // height. The factor stays 1 when the image already fits, so an image is never
                    // enlarged.
                    if (newImageSize.Width >= newImageSize.Height)
                    {
                        var pageWidth = PageParameter.EditablePageWidth;
                        if (newImageSize.Width > pageWidth)
                        {
                            reModelFactor = ((double)pageWidth / (double)newImageSize.Width);
                        }
                    }
                    else
                    {
                        var pageHeight = PageParameter.EditablePageHeight;
                        if (newImageSize.Height > pageHeight)
                        {
                            reModelFactor = ((double)pageHeight / (double)newImageSize.Height);
                        }
                    }

                    // The factor is a ratio of twips but is applied to the pixel size. For
                    // example, 1920 pixels at 96 dpi is 28800 twips; against a page width of 9000
                    // the factor is 0.3125, giving 600 pixels. Truncation can turn a very thin
                    // side into 0.
                    var reModelImageSize = new Size((int)((double)input.PhysicalDimension.Width * reModelFactor),
                                                    (int)((double)input.PhysicalDimension.Height * reModelFactor));

                    // If either side truncated to zero, no bitmap is made and the input is
                    // returned unchanged.
                    if (reModelImageSize.Width > 0 && reModelImageSize.Height > 0)
                    {
                        using (Bitmap bitmap = new Bitmap(reModelImageSize.Width, reModelImageSize.Height))
                        {
                            // Copying the source resolution keeps the twip size of the new bitmap
                            // proportional to its reduced pixel count.
                            bitmap.SetResolution(input.HorizontalResolution, input.VerticalResolution);

                            using (Graphics graphics = Graphics.FromImage(bitmap))
                            {
                                // These three settings select GDI+'s high-quality smoothing,
                                // bicubic resampling and pixel offset for the shrink.
                                graphics.SmoothingMode = SmoothingMode.HighQuality;
                                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                                graphics.DrawImage(input, new Rectangle(0, 0, reModelImageSize.Width, reModelImageSize.Height));

                                // catch del formato in modo da realizzare (se tutto OK)
                                // una nuova immagine da restituire al chiamante.
                                using (var memStream = new MemoryStream())
                                {
                                    bitmap.Save(memStream, ImageFormat.Png);
                                    imageToCompile = Image.FromStream(memStream);
                                }
                            }
                        }
                    }
                }
            }

            return imageToCompile;
        }
        /// <summary>
        /// Stringa dei caratteri RTF che rappresentano l'immagine.
        /// </summary>
        public static string ImageToRtf(Image image,
                                        Size maximumImageSize = default,
                                        HorizontalAlignment alignment = HorizontalAlignment.Left)
        {
            // The public entry always passes PNG, which matches the \pngblip keyword that the
            // private overload writes.
            return ImageToRtf(image, ImageFormat.Png, maximumImageSize, alignment);
        }
        /// <summary>
        /// Estrazione dei caratteri RTF che rappresentano l'immagine con parametri 
        /// di dimensioni e formato.
        /// </summary>
        private static string ImageToRtf(Image image,
                                         ImageFormat imageFormat,
                                         Size maximumImageSize = default,
                                         HorizontalAlignment alignment = HorizontalAlignment.Left)
        {
            string resultString = string.Empty;

            // Uses the same page-fitting rule as GetImage, but applies it whatever the encoded
            // size of the image.
            Size imageSize = GetImageSize(image);

            var reModelFactor = 1.0D;

            if (imageSize.Width >= imageSize.Height)
            {
                var pageWidth = PageParameter.EditablePageWidth;
                if (imageSize.Width > pageWidth)
                {
                    reModelFactor = ((double)pageWidth / (double)imageSize.Width);
                }
            }
            else
            {
                var pageHeight = PageParameter.EditablePageHeight;
                if (imageSize.Height > pageHeight)
                {
                    reModelFactor = ((double)pageHeight / (double)imageSize.Height);
                }
            }

            var reModelImageSize = new Size((int)((double)image.PhysicalDimension.Width * reModelFactor),
                                            (int)((double)image.PhysicalDimension.Height * reModelFactor));

            // If either side truncated to zero, no picture is built and the empty string is
            // returned.
            if (reModelImageSize.Width > 0 && reModelImageSize.Height > 0)
            {
                using (var memoryStream = new MemoryStream())
                {
                    using (Bitmap bitmap = new Bitmap(reModelImageSize.Width, reModelImageSize.Height))
                    {
                        // Gives the new bitmap the source resolution, so GetPercentualZoom below
                        // measures the reduced size in twips.
                        bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);

                        using (Graphics graphics = Graphics.FromImage(bitmap))
                        {
                            graphics.SmoothingMode = SmoothingMode.HighQuality;
                            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                            graphics.DrawImage(image, new Rectangle(0, 0, reModelImageSize.Width, reModelImageSize.Height));

                            bitmap.Save(memoryStream, imageFormat);
                        }
                        // The scale defaults to 100, and a default Size is empty, so then no limit
                        // applies. The zoom is capped at 100, so the display is only ever scaled
                        // down. For example, a 4500-wide limit on a 9000-wide picture gives 50.
                        var imgPercentual = 100;
                        if (!maximumImageSize.IsEmpty)
                        {
                            imgPercentual = Math.Min(GetPercentualZoom(bitmap, maximumImageSize.Width, maximumImageSize.Height), 100);
                        }

                        var prefix = string.Empty;
                        var postfix = string.Empty;

                        // Left, and any other value, adds no codes. Center and Right put \qc or
                        // \qr before the picture and \par\ql after it, which ends the paragraph
                        // and returns the following text to left alignment.
                        switch (alignment)
                        {
                            case HorizontalAlignment.Center:
                                prefix = "\\qc";
                                postfix = "\\par\\ql";
                                break;

                            case HorizontalAlignment.Right:
                                prefix = "\\qr";
                                postfix = "\\par\\ql";
                                break;
                        }

                        // BitConverter writes the bytes as dash-separated hex pairs. Removing the
                        // dashes leaves plain hex digits, two per byte, for the \pict data.
                        string convertedImage = BitConverter.ToString(memoryStream.ToArray()).Replace("-", "");
                        // The doubled braces are literal braces, so the picture sits in its own
                        // RTF group between the prefix and the postfix. The space separates the
                        // last control word from the hex data.
                        resultString = $"{prefix}{{\\pict\\pngblip\\picscalex{imgPercentual}\\picscaley{imgPercentual} {convertedImage}}}{postfix}";
                    }

                }
            }

            return resultString;
        }

        /// <summary>
        /// Stringa dei caratteri RTF che rappresentano l'immagine, ridotta alla
        /// percentuale indicata della pagina modificabile.
        /// </summary>
        public static string ImageToRtf(Image image, int percentual, HorizontalAlignment alignment = HorizontalAlignment.Left)
        {
            // The limit is that percentage of the editable page, computed with integer division:
            // 9000 * 50 / 100 = 4500. A percentual of 0 gives Size(0, 0), which is empty, so the
            // picture then keeps scale 100.
            return ImageToRtf(image, new Size(PageParameter.EditablePageWidth * percentual / 100, PageParameter.EditablePageHeight * percentual / 100), alignment);
        }

        /// <summary>
        /// Gestione chiamate a Solrozo.Stampa per l'unione dei codici 
        /// RTF del documento.
        /// </summary>
        public static string MergeRtf(string mainRTF, string rt2)
        {
            // A fresh RtfFixManager is created per call, and the result is whatever UnisciRTF
            // returns for the two strings.
            RtfFixManager fixManager = new RtfFixManager();
            return fixManager.UnisciRTF(mainRTF, rt2);
        }
        /// <summary>
        /// Gestione chiamate a Solrozo.Stampa per l'unione dei codici 
        /// RTF dell'intestazione del documento.
        /// </summary>
        public static string MergeHeader(string mainRTF, string rtfString)
        {
            // Follows the same pattern as MergeRtf but delegates to UnisciTestata.
            RtfFixManager fixManager = new RtfFixManager();
            return fixManager.UnisciTestata(mainRTF, rtfString);
        }

        /// <summary>
        /// = ADT-175 - Stringa dei caratteri RTF che rappresentano l'immagine
        /// inviata per parametro.
        /// </summary>
        public static string FileToRtf(string imgPath, int percentual, HorizontalAlignment alignment = HorizontalAlignment.Left)
        {
            string resultString = string.Empty;

            // The file stays open until the image is disposed at the end of this block. The RTF
            // string is fully built before then, as a plain string.
            using (var image = Image.FromFile(imgPath))
            {
                resultString = ImageToRtf(image, percentual, alignment);
            }

            return resultString;
        }

        /// <summary>
        /// = ADT-175 - Stringa dei caratteri RTF che rappresentano l'immagine
        /// inviata per parametro.
        /// </summary>
        public static string FileToRtf(string imgPath, Size maximumImageSize = default, HorizontalAlignment alignment = HorizontalAlignment.Left)
        {
            string resultString = string.Empty;

            // Same as the percentage overload, but the size limit is passed straight through; a
            // default size means the display is not scaled.
            using (var image = Image.FromFile(imgPath))
            {
                resultString = ImageToRtf(image, maximumImageSize, alignment);
            }

            return resultString;
        }
    }
}
