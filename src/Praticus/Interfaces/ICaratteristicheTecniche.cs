/*
 * Declares what every installation's technical characteristics provide, whatever the kind of
 * installation: loading from and saving to XML nodes, copying from another instance, aligning
 * materials and RTF data with a certification, and listing rows by typology.
 */
using System.Collections.Generic;
using System.Xml;
using Praticus.Common;
using Praticus.Common.RelazioneTipologica;

namespace Praticus.Interfaces
{
    /// <summary>The technical characteristics of an installation, whatever its kind.</summary>
    public interface ICaratteristicheTecniche
    {
        void Load(XmlNode node);
        XmlNode Save(XmlDocument document, string nodeName);
        void Copy(ICaratteristicheTecniche ict);
        void AllineaMateriali(CertificazioneImpianto c);
        List<RiferimentoMaterialeUM> GetRighe(CertificazioneImpianto certificazioneImpianto, int tipologia);
        void AllineaDatiRTF(string valore);
    }
}
