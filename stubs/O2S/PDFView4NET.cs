// Stand-in for the PDFView4NET viewer: a document component that loads a PDF (through PDFsharp)
// to know its file name and page count, and a page view that shows those two. Drawing the pages
// needs a PDF renderer that no package serves for this platform, so the view draws none, and
// printing is not available.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using O2S.Components.PDFView4NET.Printing;
using PdfSharp.Pdf.IO;

namespace O2S.Components.PDFView4NET
{
	public enum PDFPageDisplayLayout { EntireFile }

	public enum UserInteractiveWorkMode { None, RegularMode }

	public enum PDFPageLayout { SinglePage }

	public enum PDFPageMode { None, UseNone }

	public enum PDFZoomMode { FitToWidth }

	public class PDFDocument : Component
	{
		public PDFDocument(IContainer container)
		{
			container?.Add(this);
		}

		public PDFPageLayout PageLayout { get; set; }
		public PDFPageMode PageMode { get; set; }
		public string SerialNumber { get; set; }
		public string FileName { get; private set; }
		public int PageCount { get; private set; }
		// The attachments of the file are not read.
		public System.Collections.Generic.List<string> FileAttachments { get; } = new System.Collections.Generic.List<string>();

		internal event EventHandler Changed;

		public void Load(string fileName)
		{
			using (var stream = File.OpenRead(fileName))
				Load(stream);
		}

		public void Load(Stream stream)
		{
			using (var pdf = PdfReader.Open(stream, PdfDocumentOpenMode.Import))
				PageCount = pdf.PageCount;
			FileName = (stream as FileStream)?.Name;
			Changed?.Invoke(this, EventArgs.Empty);
		}

		public void Close()
		{
			FileName = null;
			PageCount = 0;
			Changed?.Invoke(this, EventArgs.Empty);
		}

		public void Print(PDFPrintSettings settings)
		{
			throw new NotSupportedException("La stampa delle pagine PDF non è disponibile.");
		}
	}

	public class PDFPageView : Panel
	{
		PDFDocument document;

		public PDFDocument Document
		{
			get { return document; }
			set
			{
				if (document != null) document.Changed -= OnDocumentChanged;
				document = value;
				if (document != null) document.Changed += OnDocumentChanged;
				Invalidate();
			}
		}

		public PDFPageDisplayLayout PageDisplayLayout { get; set; }
		public int PageNumber { get; set; }
		public UserInteractiveWorkMode WorkMode { get; set; }
		public float Zoom { get; set; } = 100F;
		public PDFZoomMode ZoomMode { get; set; }

		public void GoToNextPage()
		{
			if (document != null && PageNumber < document.PageCount - 1) PageNumber++;
		}

		public void GoToPrevPage()
		{
			if (PageNumber > 0) PageNumber--;
		}

		void OnDocumentChanged(object sender, EventArgs e)
		{
			PageNumber = 0;
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (document?.FileName == null) return;
			string text = Path.GetFileName(document.FileName) + Environment.NewLine + document.PageCount + " pagine";
			TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor,
				TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
		}
	}
}

namespace O2S.Components.PDFView4NET.Printing
{
	public enum PageScaling { FitContent }

	public class PDFPrintSettings
	{
		public PageScaling PageScaling { get; set; }
	}
}
