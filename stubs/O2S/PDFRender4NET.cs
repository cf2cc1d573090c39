// Stand-in for the PDFRender4NET renderer: it opens a PDF (through PDFsharp) for its page count
// and page sizes. Rendering PDF pages needs a renderer that no package serves for this platform,
// so a page image is blank (white) at the page's size.
using System.Collections.Generic;
using System.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace O2S.Components.PDFRender4NET
{
	public class PDFFile
	{
		// Page sizes in points (1/72 inch).
		readonly List<SizeF> pageSizes = new List<SizeF>();

		public string SerialNumber { get; set; }
		public int PageCount => pageSizes.Count;

		public static PDFFile Open(string fileName)
		{
			var file = new PDFFile();
			using (var pdf = PdfReader.Open(fileName, PdfDocumentOpenMode.Import))
				foreach (PdfPage page in pdf.Pages)
					file.pageSizes.Add(new SizeF((float)page.Width.Point, (float)page.Height.Point));
			return file;
		}

		public Bitmap GetPageImage(int pageIndex, int dpi)
		{
			SizeF size = pageSizes[pageIndex];
			var bitmap = new Bitmap(
				System.Math.Max(1, (int)System.Math.Round(size.Width * dpi / 72)),
				System.Math.Max(1, (int)System.Math.Round(size.Height * dpi / 72)));
			using (var g = Graphics.FromImage(bitmap))
				g.Clear(Color.White);
			return bitmap;
		}
	}
}
