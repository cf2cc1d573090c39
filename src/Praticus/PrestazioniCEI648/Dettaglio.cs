/*
 * Dettaglio holds a description, a separate description for the report, and two flags that both
 * start false. Copy and Clone duplicate all four values, and Save and Load round-trip them as XML
 * child nodes.
 */
using System;
using System.Text;
using System.Xml;

namespace Praticus.PrestazioniCEI648
{
    public class Dettaglio
    {
        public Dettaglio(String descrizione)
        {
            Descrizione = descrizione;
            Presente = false;
            Modificabile = false;
            // With one argument, the report description is the same text as the description.
            DescrizioneRelazione = descrizione;
        }

        public Dettaglio(String descrizione, String descrizioneRelazione)
        {
            Descrizione = descrizione;
            Presente = false;
            Modificabile = false;
            DescrizioneRelazione = descrizioneRelazione;
        }

        public String Descrizione { get; set; }

        /// <summary>
        /// The private setter means only the constructors, Copy and Load can change this value.
        /// </summary>
        public String DescrizioneRelazione { get; private set; }
        public Boolean Presente { get; set; }

        public Boolean Modificabile { get; set; }
        #region Copy, Clone

        public void Copy(Dettaglio dettaglio)
        {
            Descrizione = dettaglio.Descrizione;
            Presente = dettaglio.Presente;
            Modificabile = dettaglio.Modificabile;
            DescrizioneRelazione = dettaglio.DescrizioneRelazione;
        }

        public object Clone()
        {
            // Copy then overwrites every property, including the report description, so the
            // constructor argument matters only briefly.
            Dettaglio d = new Dettaglio(Descrizione);
            d.Copy(this);
            return d;
        }

        #endregion Copy, Clone

        #region Save, Load

        /// <summary>
        /// The four child node names must match those read in Load, or values are lost on reload.
        /// </summary>
        public void Save(XmlNode xmlNode)
        {
            DAL.XmlHelper.AddNode(xmlNode, "Descrizione", Descrizione);
            DAL.XmlHelper.AddNode(xmlNode, "Presente", Presente);
            DAL.XmlHelper.AddNode(xmlNode, "Modificabile", Modificabile);
            DAL.XmlHelper.AddNode(xmlNode, "DescrizioneRelazione", DescrizioneRelazione);
        }

        public void Load(XmlNode xmlNode)
        {
            Descrizione = DAL.XmlHelper.GetString(xmlNode, "Descrizione");
            // false is passed as the default, the same value the constructors set.
            Presente = DAL.XmlHelper.GetBool(xmlNode, "Presente", false);
            Modificabile = DAL.XmlHelper.GetBool(xmlNode, "Modificabile", false);
            DescrizioneRelazione = DAL.XmlHelper.GetString(xmlNode, "DescrizioneRelazione");
        }

        #endregion Save, Load
    }
}
