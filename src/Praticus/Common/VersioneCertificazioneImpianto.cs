/*
 * Stores a certificate version's description, version and release date as plain strings and moves
 * them to and from XML. Load reads three child values from a given node. Save writes the same
 * three values under a new element. Clone copies them into a new instance.
 */
using System;
using System.Xml;

namespace Praticus.Common
{
    /// <summary>
    /// Descrizione: versione di impianto
    /// </summary>
    public class VersioneCertificazioneImpianto : DatoConfiguratore, ICloneable
    {
        private string descrizione = string.Empty;
        private string versione = string.Empty;
        private string data = string.Empty;


        /// <summary>
        /// Descrizione della versione del certificato
        /// </summary>
        public string Descrizione
        {
            get { return descrizione; }
            set { descrizione = value; }
        }

        /// <summary>
        /// Versione del certificato
        /// </summary>
        public string Versione
        {
            get { return versione; }
            set { versione = value; }
        }

        /// <summary>
        /// Determina le date di rilascio
        /// </summary>
        public string Data
        {
            get { return data; }
            set { data = value; }
        }

        /// <summary>
        /// Sets only the three string fields on the new instance; inherited state is not copied
        /// here.
        /// </summary>
        public override object Clone()
        {
            VersioneCertificazioneImpianto v = new VersioneCertificazioneImpianto();
            v.Descrizione = this.descrizione;
            v.versione = this.versione;
            v.Data = this.data;
            return v;
        }

        public override void Load(XmlNode node)
        {
            // A null node leaves the current values unchanged instead of clearing them.
            if (node != null)
            {
                descrizione = DAL.XmlHelper.GetString(node, XMLConstants.NodoDescrizione);
                // The date stays as text with no parsing, so whatever format was stored comes back
                // unchanged on Save.
                data = DAL.XmlHelper.GetString(node, XMLConstants.NodoData);
                versione = DAL.XmlHelper.GetString(node, XMLConstants.NodoVersione);
            }
        }

        public override XmlNode Save(XmlDocument document)
        {
            // The element is named with NodoVersioneAttivita, so a matching Load must be given
            // that element.
            XmlNode n = document.CreateElement(XMLConstants.NodoVersioneAttivita);
            DAL.XmlHelper.AddNode(n, XMLConstants.NodoDescrizione, descrizione);
            DAL.XmlHelper.AddNode(n, XMLConstants.NodoData, data);
            DAL.XmlHelper.AddNode(n, XMLConstants.NodoVersione, versione);
            return n;
        }
    }
}
