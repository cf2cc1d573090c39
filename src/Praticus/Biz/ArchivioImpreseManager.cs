/*
 * Keeps the archive of firms (Impresa) and serializes it to and from an Imprese XML element. It
 * follows the same Load, Save and Aggiungi pattern as the other archives, writing each entry under
 * the element name given by XMLConstants.NodoImpresa.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

using Praticus.Common;

namespace Praticus.Biz
{
    public class ArchivioImpreseManager
    {

        public List<Impresa> ListaImprese { get; set; } = new List<Impresa>();


        #region Serializzazione

        public ArchivioImpreseManager() { }

        public void Load(XmlNode nodoXml)
        {
            ListaImprese.Clear();

            // The node must contain an Imprese element; without one, ChildNodes is read on null
            // and throws, leaving the list already cleared.
            XmlNode imprese = nodoXml["Imprese"];
            foreach (XmlNode impresaNode in imprese.ChildNodes)
            {
                Impresa impresa = new Impresa();
                impresa.Load(impresaNode);
                ListaImprese.Add(impresa);
            }
        }

        public XmlNode Save(XmlDocument document)
        {
            XmlNode nodoImprese = document.CreateElement("Imprese");
            foreach (Impresa impresa in ListaImprese)
            {
                XmlNode node = document.CreateElement(XMLConstants.NodoImpresa);
                impresa.Save(node);
                XmlNode nodoImpresa = nodoImprese.AppendChild(node);
            }

            return nodoImprese;
        }

        internal void Aggiungi(Impresa impresa)
        {
            // The match uses DescrizioneEstesa alone, while the prompt text refers to company name
            // and VAT number. Only a Yes answer adds the repeated entry.
            if (ListaImprese.Find(its => its.DescrizioneEstesa == impresa.DescrizioneEstesa) != null)
            {
                DialogResult answer = MessageHelper.ShowQuestion("In archivio esiste già una impresa con uguale ragione sociale e partita iva. Aggiungere comunque la nuova impresa all'archivio personale?", false);
                if (answer == DialogResult.Yes)
                    ListaImprese.Add(impresa);
            }
            else
            {
                ListaImprese.Add(impresa);
            }
        }

        #endregion
    }
}
