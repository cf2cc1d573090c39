// Stand-in for DevExpress.Pdf.PdfDocumentProcessor and its document's properties: loads a PDF file
// with PDFsharp, lets the document information be changed and saves it.
using System;
using System.IO;
using PdfSharp.Pdf.IO;

namespace DevExpress.Pdf
{
    public class PdfDocumentProcessor : IDisposable
    {
        PdfSharp.Pdf.PdfDocument pdf;
        public PdfDocument Document { get; private set; }

        public void LoadDocument(string path)
        {
            pdf?.Dispose();
            pdf = PdfReader.Open(new MemoryStream(File.ReadAllBytes(path)), PdfDocumentOpenMode.Modify);
            var i = pdf.Info;
            Document = new PdfDocument { Creator = i.Creator, Author = i.Author, Title = i.Title, Subject = i.Subject, Keywords = i.Keywords, Producer = i.Producer };
        }

        public void SaveDocument(string path)
        {
            var i = pdf.Info;
            i.Creator = Document.Creator; i.Author = Document.Author; i.Title = Document.Title;
            i.Subject = Document.Subject; i.Keywords = Document.Keywords;
            i.Elements.SetString("/Producer", Document.Producer ?? "");
            pdf.Save(path);
        }

        public void Dispose() { pdf?.Dispose(); pdf = null; }
    }

    public class PdfDocument
    {
        public string Creator { get; set; }
        public string Author { get; set; }
        public string Title { get; set; }
        public string Subject { get; set; }
        public string Keywords { get; set; }
        public string Producer { get; set; }
    }
}
