/*
 * Keeps the archive of F-gas operators (Operatore) and converts it to and from XML. Load replaces
 * the list with one Operatore per child of the Operatori element. Save returns a detached
 * Operatori element with an Operatore child for each entry.
 */
using System.Collections.Generic;
using System.Xml;

using Praticus.FGas.Common;

namespace Praticus.Biz
{
    public class ArchivioOperatoriFGasManager
    {
        private List<Operatore> listaOperatori = new List<Operatore>();

        public ArchivioOperatoriFGasManager()
        {
        }

        #region Properties

        public List<Operatore> ListaOperatori { get => listaOperatori; set => listaOperatori = value; }

        #endregion

        #region Serializzazione

        public void Load(XmlNode nodoXml)
        {
            // Clearing before the element check means a node without Operatori yields an empty
            // archive, not the previous contents.
            listaOperatori.Clear();

            XmlNode operatori = nodoXml["Operatori"];
            if (operatori != null)
            {
                foreach (XmlNode operatoreInterventoNode in operatori.ChildNodes)
                {
                    Operatore operatoreIntervento = new Operatore();
                    operatoreIntervento.Load(operatoreInterventoNode);

                    listaOperatori.Add(operatoreIntervento);
                }
            }
        }

        public XmlNode Save(XmlDocument document)
        {
            XmlNode nodoApparecchiature = document.CreateElement("Operatori");

            foreach (Operatore operatoreIntervento in ListaOperatori)
            {
                XmlNode operatoreInterventoNode = document.CreateElement("Operatore");
                // Operatore.Save fills the child node in place before it is attached. The list is
                // read through the property, so a replacement list assigned by a caller is what
                // gets written.
                operatoreIntervento.Save(operatoreInterventoNode);
                XmlNode nodoOperatore = nodoApparecchiature.AppendChild(operatoreInterventoNode);
            }

            return nodoApparecchiature;
        }

        #endregion

    }
}
