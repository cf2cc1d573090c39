// Stand-in for the PDF4NET library: documents that load, take pages from other PDFs and save.
// Loading, page import and saving are handed on to PDFsharp. The PDF/A options (output intents)
// and the XMP metadata are only stored: nothing writes them into the saved file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using O2S.Components.PDF4NET.Graphics.ColorSpaces;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace O2S.Components.PDF4NET
{
	public class PDFDocumentLoadOptions
	{
		public bool LoadPageContent { get; set; }
	}

	public enum PDFDocumentSaveFormat { Pdf14 }

	public class PDFDocumentSaveOptions
	{
		public PDFDocumentSaveFormat SaveFormat { get; set; }
	}

	public enum PDFOutputIntentType { GtsPdfA1 }

	public class PDFOutputIntent
	{
		public PDFOutputIntentType Type { get; set; }
		public string Info { get; set; }
		public string OutputConditionIdentifier { get; set; }
		public PDFICCColorSpace DestinationOutputProfile { get; set; }
	}

	public class PDFOutputIntentCollection : List<PDFOutputIntent>
	{
	}

	public class PDFXMPMetadata
	{
	}

	// Thrown when a file cannot be read as a PDF.
	public class PDFParserException : Exception
	{
		public PDFParserException(string message, Exception inner) : base(message, inner) { }
	}

	public class PDFDocumentInformation
	{
		public string Author { get; set; }
		public string Producer { get; set; }
		public string Keywords { get; set; }
		public string Title { get; set; }
	}

	public class PDFPage
	{
		internal readonly PDFDocument Owner;
		internal readonly int Index;

		internal PDFPage(PDFDocument owner, int index)
		{
			Owner = owner;
			Index = index;
		}
	}

	public class PDFPageCollection : IEnumerable<PDFPage>
	{
		readonly PDFDocument document;

		internal PDFPageCollection(PDFDocument document)
		{
			this.document = document;
		}

		// A page of another document is copied into this one.
		public void Add(PDFPage page)
		{
			document.Pdf.AddPage(page.Owner.PageToImport(page.Index));
		}

		public IEnumerator<PDFPage> GetEnumerator()
		{
			for (int i = 0; i < document.Pdf.PageCount; i++)
				yield return new PDFPage(document, i);
		}

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class PDFDocument
	{
		internal readonly PdfDocument Pdf;
		readonly byte[] loaded;
		PdfDocument importable;

		public PDFDocument()
		{
			Pdf = new PdfDocument();
			Pages = new PDFPageCollection(this);
			DocumentInformation = new PDFDocumentInformation();
		}

		// The file is read whole, so it may be overwritten by Save.
		public PDFDocument(string fileName, PDFDocumentLoadOptions loadOptions)
		{
			loaded = File.ReadAllBytes(fileName);
			Pdf = Open(loaded, PdfDocumentOpenMode.Modify);
			Pages = new PDFPageCollection(this);
			DocumentInformation = new PDFDocumentInformation
			{
				Author = Pdf.Info.Author,
				Producer = Pdf.Info.Producer,
				Keywords = Pdf.Info.Keywords,
				Title = Pdf.Info.Title
			};
		}

		public PDFPageCollection Pages { get; }
		public PDFDocumentInformation DocumentInformation { get; }
		public PDFOutputIntentCollection OutputIntents { get; set; }
		public PDFXMPMetadata Metadata { get; set; }

		public void Save(string fileName)
		{
			Save(fileName, null);
		}

		public void Save(string fileName, PDFDocumentSaveOptions saveOptions)
		{
			if (saveOptions != null && saveOptions.SaveFormat == PDFDocumentSaveFormat.Pdf14)
				Pdf.Version = 14;
			if (DocumentInformation.Author != null) Pdf.Info.Author = DocumentInformation.Author;
			if (DocumentInformation.Keywords != null) Pdf.Info.Keywords = DocumentInformation.Keywords;
			if (DocumentInformation.Title != null) Pdf.Info.Title = DocumentInformation.Title;
			Pdf.Save(fileName);
		}

		// PDFsharp copies pages only out of a document opened for import.
		internal PdfPage PageToImport(int index)
		{
			if (loaded == null)
				return Pdf.Pages[index];
			if (importable == null)
				importable = Open(loaded, PdfDocumentOpenMode.Import);
			return importable.Pages[index];
		}

		static PdfDocument Open(byte[] bytes, PdfDocumentOpenMode mode)
		{
			try
			{
				return PdfReader.Open(new MemoryStream(bytes), mode);
			}
			catch (Exception e)
			{
				throw new PDFParserException(e.Message, e);
			}
		}
	}
}

namespace O2S.Components.PDF4NET.PDFFile
{
	public static class PDFFile
	{
		public static string SerialNumber { get; set; }

		// Writes the pages of all the files, in order, into one new file.
		public static void MergeFiles(string destinationFile, string[] sourceFiles)
		{
			var merged = new PDFDocument();
			foreach (string file in sourceFiles)
				foreach (PDFPage page in new PDFDocument(file, null).Pages)
					merged.Pages.Add(page);
			merged.Save(destinationFile);
		}
	}
}

namespace O2S.Components.PDF4NET.Graphics.ColorSpaces
{
	public class PDFICCColorSpace
	{
		public byte[] ProfileData { get; set; }
	}
}

// The callers import these namespaces but use no type of them.
namespace O2S.Components.PDF4NET.IO { internal static class Unused { } }
namespace O2S.Components.PDF4NET.Graphics.Colors { internal static class Unused { } }
namespace O2S.Components.PDF4NET.Graphics.Shading { internal static class Unused { } }
