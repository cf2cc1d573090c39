namespace Praticus.Common
{
    /// <summary>
    /// Identifica una certificazione NON associata ad un oggetto del progetto ma contenuta in un archivio documenti
    /// </summary>
    public class CertificazioneInArchivio
    {
        /// <summary>
        /// Holds a certification's source XML and RTF regulation text as given. None of these
        /// fields are defaulted, so the strings start null.
        /// </summary>
        public CertificazioneInArchivio()
        { }

        public string SourceXML { get; set; }
        public string RTFNormativa { get; set; }
        public Enums.TipoCertificazione TipoCertificazione { get; set; }
    }
}
