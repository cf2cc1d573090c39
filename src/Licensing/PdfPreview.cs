/*
 * Holds a base64-encoded PDF in content, alongside data and token properties that are only stored
 * and returned. ShowPdf decodes content through SavePdf into a temporary path ending in .pdf and,
 * only when that write succeeds, opens the file with the system's default handler. content must be
 * set before either call.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace Licensing
{
    public class PdfPreview
    {
        private GeoSubCell globalDataValue;
        private GeoCell ngDataValue;
        private string ngDataExpirationDateValue;
        private string nsgDataExpirationDateValue;
        private int tokensAfterConsultationValue;
        private string tokensPurchaseUrlValue;
        private string contentValue;

        public PdfPreview()
        {
        }

        public GeoSubCell globalData
        {
            get { return globalDataValue; }
            set { globalDataValue = value; }
        }
        public GeoCell ngData
        {
            get { return ngDataValue; }
            set { ngDataValue = value; }
        }
        public string ngDataExpirationDate
        {
            get { return ngDataExpirationDateValue; }
            set { ngDataExpirationDateValue = value; }
        }
        public string nsgDataExpirationDate
        {
            get { return nsgDataExpirationDateValue; }
            set { nsgDataExpirationDateValue = value; }
        }
        public int tokensAfterConsultation
        {
            get { return tokensAfterConsultationValue; }
            set { tokensAfterConsultationValue = value; }
        }
        public string tokensPurchaseUrl
        {
            get { return tokensPurchaseUrlValue; }
            set { tokensPurchaseUrlValue = value; }
        }
        public string content
        {
            get { return contentValue; }
            set { contentValue = value; }
        }
        public void ShowPdf()
        {
            // GetTempFileName returns a new temp path, and the .pdf suffix gives the shell an
            // extension to pick a viewer by.
            string pdfFile = Path.GetTempFileName() + ".pdf";

            if (SavePdf(pdfFile))
            {
                System.Diagnostics.Process.Start(pdfFile);
            }
        }

        public bool SavePdf(string pdfFile)
        {
            bool output = false;
            // Null or empty content returns false without showing any dialog.
            if (!string.IsNullOrEmpty(content))
            {
                try
                {
                    // Invalid base64 throws FormatException and a failed write throws an IO
                    // exception; the catch turns any exception into an error dialog and a false
                    // result.
                    var vs = Convert.FromBase64String(content);
                    File.WriteAllBytes(pdfFile, vs);
                    output=true;
                }
                catch
                {
                    MessageDialogs.ShowError(ErrorCode.ErrorePDF);
                }
            }
            return output;
        }
    }
}
