/*
 * Holds the certificate archive entries and looks up the XML source or RTF regulation text for a
 * certificate type, using a linear search that takes the first entry whose TipoCertificazione
 * matches.
 */
using Praticus.Common;
using Praticus.Common.Enums;
using System.Collections.Generic;

namespace Praticus.Biz
{
    public class ArchivioCertificazioniManager
    {
        internal ArchivioCertificazioniManager()
        {
            // The list starts empty, and because its setter is private, callers can change it in
            // place but cannot replace it.
            this.Certificazioni = new List<CertificazioneInArchivio>();
        }

        public List<CertificazioneInArchivio> Certificazioni { get; private set; }

        /// <summary>
        /// IMPIANTO_ELETTRICO_INDUSTRIALE_NonUsato is served with the IMPIANTO_ELETTRICO text. A
        /// type with no entry (NON_INDICATO) has none: null.
        /// </summary>
        public string GetXmlCertificazione(TipoCertificazione tipoCertificazione)
        {
            if (tipoCertificazione == TipoCertificazione.IMPIANTO_ELETTRICO_INDUSTRIALE_NonUsato)
                tipoCertificazione = TipoCertificazione.IMPIANTO_ELETTRICO;

            return this.Certificazioni.Find(item => item.TipoCertificazione == tipoCertificazione)?.SourceXML;
        }

        public string GetRTFCertificazione(TipoCertificazione tipoCertificazione)
        {
            // The first match is dereferenced directly, so a type with no entry throws
            // NullReferenceException; the remapping done in GetXmlCertificazione does not happen
            // here.
            return this.Certificazioni.Find(item => item.TipoCertificazione == tipoCertificazione).RTFNormativa;
        }
    }
}
