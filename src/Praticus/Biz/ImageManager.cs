/*
 * Static helpers around System.Drawing images. They build an open-file dialog filter from the
 * installed image encoders, load an image without keeping its file open, shrink an image file into
 * a bounding box, make a grayscale JPEG copy, and classify a path as an image or CAD file by its
 * extension. Resize calls LoadImage and passes its result to SaveImage; the other helpers stand
 * alone. GetThumbnail is the only instance method and relies on the private abort callback.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Praticus.Biz
{
    /// <summary>
    /// Static helpers for image dialogs, loading, resizing and file-type checks.
    /// </summary>
    public class ImageManager
    {
        // ************************************************************************* //
        private static int maxWidth;
        private static int maxHeight;

        // ************************************************************************* //
        public ImageManager()
        {
        }

        // ************************************************************************* //
        public static string GetFilterString()
        {
            // Builds a Windows Forms filter string with one combined entry first, followed by one
            // entry per encoder. Traced for two encoders whose trimmed names are A and B, with
            // extensions *.A and *.B, the result is Immagini (*.A;*.B)|*.A;*.B|A (*.A)|*.A|B
            // (*.B)|*.B. With no encoders it is Immagini ()|.
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();

            string divider = string.Empty;
            string allFilter = string.Empty;
            string filter = string.Empty;

            foreach (ImageCodecInfo codec in codecs)
            {
                // The display name drops the first eight characters of CodecName and replaces
                // Codec with Files. CodecName must be at least eight characters long, or Substring
                // throws.
                string codecName = codec.CodecName.Substring(8).Replace("Codec", "Files").Trim();
                filter = String.Format(@"{0}{1}{2} ({3})|{3}", filter, divider, codecName, codec.FilenameExtension);
                // divider is empty only before the first entry, so the list has no leading |.
                // After the loop, the same divider joins the combined entry to the list.
                divider = "|";
                if (!string.IsNullOrEmpty(allFilter))
                    allFilter += ";";
                allFilter += codec.FilenameExtension;
            }

            filter = String.Format(@"{2} ({3})|{3}{1}{0}", filter, divider, "Immagini", allFilter);
            return filter;
        }

        // ************************************************************************* //
        public Image GetThumbnail(Image imageToThumbnail, int width, int height)
        {
            // GetThumbnailImage requires the abort callback, and this one always returns false, so
            // generation is never cancelled. The caller owns the returned Image.
            return imageToThumbnail.GetThumbnailImage(width,
                       height,
                       new Image.GetThumbnailImageAbort(
                      this.abortThumbNailCallBack), IntPtr.Zero);
        }

        // ************************************************************************* //
        public static void SaveImage(Image imageToSave, string filePath, ImageFormat format)
        {
            // CreateNew makes this throw IOException when filePath already exists, so an existing
            // file is never overwritten here.
            FileStream fs = new FileStream(filePath, FileMode.CreateNew); 
            imageToSave.Save(fs, format);
            fs.Close();            
        }

        // ************************************************************************* //
        public static Image LoadImage(string fileName)
        {
            // Returns null when the file is missing or cannot be decoded. Reading into memory
            // first keeps the file itself from staying locked by the Image.
            if (!File.Exists(fileName))
                return null;

            try
            {
                using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    using (BinaryReader binaryReader = new BinaryReader(fileStream))
                    {
                        // The whole file is read into memory, with Length cast to Int32. The
                        // MemoryStream is left open because an Image created by FromStream needs
                        // its stream for as long as the Image lives.
                        MemoryStream memoryStream = new MemoryStream(binaryReader.ReadBytes((Int32)fileStream.Length));
                        return Image.FromStream(memoryStream);
                    }
                }
            }
            catch
            {
                return null;
            }
        }        

        // ************************************************************************* //
        public static bool IsImageFile(string strFullPath)
        {
            bool isImage = false;

            // Matches an extension anywhere after the first character, not only at the end.
            // "X.JPG.TXT" counts as an image.
            strFullPath = strFullPath.ToUpper();

            // IndexOf > 0 rejects a match at position 0, so a bare ".JPG" is not treated as an
            // image. The .TIF test alone would already match any .TIFF path.
            if (strFullPath.IndexOf(".JPG") > 0 || strFullPath.IndexOf(".GIF") > 0 || strFullPath.IndexOf(".PNG") > 0 ||
                strFullPath.IndexOf(".BMP") > 0 || strFullPath.IndexOf(".TIFF") > 0 || strFullPath.IndexOf(".TIF") > 0 ||
                strFullPath.IndexOf(".JPEG") > 0)
            {
                isImage = true;
            }

            return isImage;
        }

        // ************************************************************************* //
        public static bool IsCADFile(string strFullPath)
        {
            bool isCAD = false;

            // Uppercasing makes the checks case-insensitive, so both a.dwg and A.DWG count as CAD
            // files.
            strFullPath = strFullPath.ToUpper();

            // Unlike IsImageFile, this tests only the ending.
            if (strFullPath.EndsWith(".DXF") || strFullPath.EndsWith(".DWG") || strFullPath.EndsWith(".VDCL"))
            {
                isCAD = true;
            }

            return isCAD;
        }

        // ************************************************************************* //
        public static void Resize(string destinationFileName, ImageFormat format)
        {
            // Defaults to a 16x16 bound.
            Resize(destinationFileName, 16, 16, format);
        }

        // ************************************************************************* //
        public static void Resize(string destinationFileName, int maxWidth, int maxHeight, ImageFormat format)
        {
            // *************************
            // Get the image from file
            Image image = LoadImage(destinationFileName);

            if (image != null)
            {
                // Get the max size ratio
                double widthRatio = (double)image.Width / (double)maxWidth;
                double heightRatio = (double)image.Height / (double)maxHeight;
                // Dividing by the larger ratio keeps the aspect ratio and fits the longer side.
                // Example: 64x32 into 16x16 gives ratios 4 and 2, so maxRatio is 4 and the size
                // becomes 16+1 by 8+1 = 17x9. The +1 can make the result one pixel larger than the
                // bound. A ratio below 1 enlarges smaller images: 8x8 becomes 17x17. A zero bound
                // makes its ratio infinite, shrinking both sides to 1.
                double maxRatio = Math.Max(widthRatio, heightRatio);

                // Calculate new size
                int newWidth = (int)(image.Width / maxRatio) + 1;
                int newHeight = (int)(image.Height / maxRatio) + 1;

                try
                {
                    // Create a new bitmap and draw the new image
                    Bitmap smallImg = new Bitmap(newWidth, newHeight);
                    Graphics graphicsSmallImg = Graphics.FromImage(smallImg);

                    graphicsSmallImg.InterpolationMode = InterpolationMode.HighQualityBicubic;


                    graphicsSmallImg.DrawImage(image, 0, 0, newWidth, newHeight);
                    graphicsSmallImg.Dispose();

                    // The source image is released once it has been drawn into smallImg, before
                    // any save attempt.
                    image.Dispose();
                    image = null;

                    // The source path is also the destination, so the file normally exists and
                    // nothing is saved. SaveImage uses CreateNew, which fails on an existing file
                    // anyway. Errors are swallowed.
                    if (!File.Exists(destinationFileName))
                    {
                        SaveImage(smallImg, destinationFileName, format);

                    }

                }
                catch
                {
                }

            }

        }


        // ************************************************************************* //
        private bool abortThumbNailCallBack()
        {
            Debug.WriteLine("In abortThumbNailCallBack");

            // Returning false tells GDI+ to continue building the thumbnail.
            return false;
        }

        // ************************************************************************* //
        public static bool MakeGray2(string sourcefileName, string destinationFileName, bool overwrite, ref Bitmap imageGray)
        {
            bool res = true;
            // With overwrite set, the destination is deleted first. File.Delete does not throw for
            // a missing file, so only a failed delete, such as on a locked file, sets res to false
            // and skips the conversion.
            if (overwrite)
            {
                        try
                        {
                            System.IO.File.Delete(destinationFileName);
                        }
                        catch
                        {
                            res = false;
                        }
            }

            if (res)
            {

                try
                {
                    // The source Bitmap keeps its file open until the using block disposes it. The
                    // destination is 24-bit RGB, so any alpha from the source is dropped.
                    using (Bitmap source = new Bitmap(sourcefileName))
                    {
                        using (Bitmap dest = new Bitmap(source.Width, source.Height, PixelFormat.Format24bppRgb))
                        {
                            using (Graphics graphics = Graphics.FromImage(dest))
                            {
                                ImageAttributes imageAttributes = new ImageAttributes();
                                // The rows are input R, G, B and A plus a translation row, and the
                                // columns are the output channels. Each of R, G and B becomes 0.3R
                                // + 0.59G + 0.11B, so the three are equal and the pixel is gray.
                                // Example: pure red 255,0,0 gives about 76 in every channel. Alpha
                                // passes through unchanged.
                                ColorMatrix colorMatrix = new ColorMatrix(new float[][]
                                {
                                    new float[] { .3f, .3f, .3f, 0, 0 },
                                    new float[] { .59f, .59f, .59f, 0, 0 },
                                    new float[] { .11f, .11f, .11f, 0, 0 },
                                    new float[] { 0, 0, 0, 1, 0 },
                                    new float[] { 0, 0, 0, 0, 1 }
                                });
                                imageAttributes.SetColorMatrix(colorMatrix);
                                graphics.DrawImage(source,
                                   new Rectangle(0, 0, source.Width, source.Height),
                                   0, 0, source.Width, source.Height,
                                   GraphicsUnit.Pixel, imageAttributes);
                            }

                            // The file is always written as JPEG, whatever extension
                            // destinationFileName has.
                            dest.Save(destinationFileName, ImageFormat.Jpeg);
                            // dest is disposed at the end of its using block, so the caller
                            // receives a separate clone and must dispose it. If any earlier step
                            // throws, imageGray keeps whatever value it had on entry.
                            imageGray = dest.Clone(new Rectangle(0, 0, dest.Width, dest.Height), PixelFormat.Format24bppRgb);
                            res = true;
                        }
                    }
                }
                catch
                {
                    res = false;
                }
            }

            // The result is true when no step failed. It is false when the delete failed or when
            // loading, drawing or saving threw, including for a missing or unreadable source.
            return res;
        }
    }
}
