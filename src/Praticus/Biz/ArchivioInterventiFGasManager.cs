/*
 * Keeps the archive of F-gas intervention notices (ComunicazioneIntervento) and moves it to and
 * from XML. Load rebuilds the list from the children of ListComunicazioneInterventi. Save builds a
 * detached element of that name with one ComunicazioneInterventi child per notice, for the caller
 * to insert.
 */
using System.Collections.Generic;
using System.Xml;

using Praticus.FGas.Common;

namespace Praticus.Biz
{
    public class ArchivioInterventiFGasManager
    {
        private List<ComunicazioneIntervento> listaComunicazioneInterventi = new List<ComunicazioneIntervento>();

        public ArchivioInterventiFGasManager()
        {
        }

        #region Properties

        public List<ComunicazioneIntervento> ListaComunicazioneInterventi { get => listaComunicazioneInterventi; set => listaComunicazioneInterventi = value; }

        #endregion

        #region Serializzazione

        public void Load(XmlNode nodoXml)
        {
            listaComunicazioneInterventi.Clear();

            // A missing ListComunicazioneInterventi element is allowed and, after the Clear above,
            // leaves the archive empty.
            XmlNode intervento = nodoXml["ListComunicazioneInterventi"];
            if (intervento != null)
            {
                foreach (XmlNode interventoInterventoNode in intervento.ChildNodes)
                {
                    ComunicazioneIntervento interventoIntervento = new ComunicazioneIntervento();
                    interventoIntervento.Load(interventoInterventoNode);

                    listaComunicazioneInterventi.Add(interventoIntervento);
                }
            }
        }

        public XmlNode Save(XmlDocument document)
        {
            XmlNode nodoComunicazioneInterventi = document.CreateElement("ListComunicazioneInterventi");

            foreach (ComunicazioneIntervento interventoIntervento in listaComunicazioneInterventi)
            {
                // Children are written as ComunicazioneInterventi, and Load takes children of any
                // name, so saved files read back. Save iterates the private field, which is the
                // same list the property exposes.
                XmlNode interventoInterventoNode = document.CreateElement("ComunicazioneInterventi");
                XmlNode intervento = interventoIntervento.Save(interventoInterventoNode, true);
                XmlNode nodoInterventoIntervento = nodoComunicazioneInterventi.AppendChild(interventoInterventoNode);
            }

            return nodoComunicazioneInterventi;
        }
        #endregion
    }
}
