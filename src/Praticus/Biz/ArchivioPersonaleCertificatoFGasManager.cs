/*
 * Keeps the archive of certified staff (ElencoPersonale) and serializes it through an
 * ElencoPersonaleCertificato XML element, with one PersonaleCertificato child per entry. Load
 * replaces the current list, and Save builds a fresh detached element for the caller to insert.
 */
using System.Collections.Generic;
using System.Xml;

using Praticus.FGas.Common;

namespace Praticus.Biz
{


    public class ArchivioPersonaleCertificatoFGasManager
    {
        private List<ElencoPersonale> listaPersonaleCertificato = new List<ElencoPersonale>();

        public ArchivioPersonaleCertificatoFGasManager()
        {
        }

        #region Properties

        public List<ElencoPersonale> ListaPersonaleCertificato { get => listaPersonaleCertificato; set => listaPersonaleCertificato = value; }

        #endregion

        #region Serializzazione

        public void Load(XmlNode nodoXml)
        {
            listaPersonaleCertificato.Clear();

            // If ElencoPersonaleCertificato is absent, the list simply stays empty after the Clear
            // above.
            XmlNode personaleCertificato = nodoXml["ElencoPersonaleCertificato"];
            if (personaleCertificato != null)
            {
                // Every child is loaded regardless of its element name, so Load accepts the
                // PersonaleCertificato children that Save writes.
                foreach (XmlNode personaleCertificatoNode in personaleCertificato.ChildNodes)
                {
                    ElencoPersonale personaleIntervento = new ElencoPersonale();
                    personaleIntervento.Load(personaleCertificatoNode);

                    listaPersonaleCertificato.Add(personaleIntervento);
                }
            }
        }

        public XmlNode Save(XmlDocument document)
        {
            // Entries are written in list order, which is also the order Load restores them in.
            XmlNode nodoPersonaleCertificato = document.CreateElement("ElencoPersonaleCertificato");

            foreach (ElencoPersonale personaleIntervento in ListaPersonaleCertificato)
            {
                XmlNode personaleInterventoNode = document.CreateElement("PersonaleCertificato");
                personaleIntervento.Save(personaleInterventoNode);
                XmlNode nodoPersonaleCert = nodoPersonaleCertificato.AppendChild(personaleInterventoNode);
            }

            return nodoPersonaleCertificato;
        }

        #endregion

    }
}
