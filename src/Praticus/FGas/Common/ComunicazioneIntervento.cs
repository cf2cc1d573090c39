/*
 * Groups one Operatore with a list of Intervento records and exposes the operator's fields as flat
 * read-only properties. It also tracks selection and export flags. In XML the interventions nest
 * inside the "operatore" element: Save appends operatore to the given node and puts an
 * "interventi" child under it, and Load looks for "interventi" in the same place. Copy and Clone
 * deep-copy the list by cloning each Intervento, but Copy does not carry over Esportato or
 * Selezionato.
 */
using System.Collections.Generic;
using System.Xml;

namespace Praticus.FGas.Common
{
    public class ComunicazioneIntervento
    {
        private List<Intervento> interventi;
        private Operatore operatore = new Operatore();
        private bool esportato = false;

        public ComunicazioneIntervento()
        {
            interventi = new List<Intervento>();
        }

        public Operatore Operatore
        {
            get => operatore;
            set => operatore = value;
        }

        public List<Intervento> Interventi
        {
            get => interventi;
            set => interventi = value;
        }

        public string Profilo
        {
            // Converts the operator's profile enum value into its description text through the
            // utility helper.
            get => Utility.Enum.GetDescription<Operatore.EnumProfili>(operatore.Profilo);
        }

        public string Denominazione
        {
            get => operatore.Denominazione;
        }

        public string CodiceFiscale
        {
            get => operatore.CodiceFiscale;
        }

        public string Email
        {
            get => operatore.Email;
        }

        public string Referente
        {
            get => operatore.Referente;
        }

        public bool Estero
        {
            get => operatore.Estero;
        }

        /// <summary>
        /// Selezionato has no XML counterpart and is not handled by Copy, so it is neither
        /// persisted nor cloned.
        /// </summary>
        public bool Selezionato { get; set; }

        public bool Esportato
        {
            get => esportato;
            set => esportato = value;
        }

        public void Load(XmlNode nodoXml)
        {
            // The export flag is read first; it is present only if the XML was written by Save
            // with save true.
            esportato = Utility.XM.GetBool(nodoXml, "esportato");
            XmlNode node = nodoXml["operatore"];
            // The "operatore" element must exist: node is passed on directly, and
            // node["interventi"] is dereferenced just below.
            operatore.Load(node);
            // Clearing first makes Load replace the current list rather than append to it.
            interventi.Clear();
            XmlNode xmlNode = node["interventi"];
            if (xmlNode != null)
            {
                // Every child node of "interventi" becomes an Intervento, whatever its element
                // name.
                foreach (XmlNode childNode in xmlNode.ChildNodes)
                {
                    XmlNode nodoXml1 = childNode;
                    if (nodoXml1 != null)
                    {
                        Intervento intervento = new Intervento();
                        intervento.Load(nodoXml1);
                        Interventi.Add(intervento);
                    }
                }
            }
        }

        public XmlNode Save(XmlNode xmlNode, bool save)
        {
            if (save)
                Utility.XM.SetValue(xmlNode, "esportato", esportato);
            // Elements are created from xmlNode's owner document so they can be appended under it.
            XmlNode node1 = xmlNode.OwnerDocument.CreateElement("operatore");
            Operatore.Save(node1);
            XmlNode xmlNode1 = xmlNode.AppendChild(node1);
            XmlNode node2 = xmlNode.OwnerDocument.CreateElement("interventi");
            using (List<Intervento>.Enumerator enumerator = interventi.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Intervento current = enumerator.Current;
                    XmlNode node3 = xmlNode.OwnerDocument.CreateElement("intervento");
                    // The save flag is passed through, so each intervention writes its own
                    // TipoImpianto only under the same condition.
                    current.Save(node3, save);
                    XmlNode xmlNode2 = node2.AppendChild(node3);
                }
            }
            // The list is attached under operatore, which is where Load reads it from.
            XmlNode xmlNode3 = node1.AppendChild(node2);
            // Returns the operatore element, not the node that was passed in.
            return node1;
        }

        public void Copy(ComunicazioneIntervento comunicazioneIntervento)
        {
            Operatore.Copy(comunicazioneIntervento.Operatore);
            // Clearing and filling with clones means the two objects share no Intervento
            // instances; Operatore, by contrast, is copied into the existing instance.
            Interventi.Clear();
            foreach (Intervento intervento in comunicazioneIntervento.Interventi)
                interventi.Add(intervento.Clone());
        }

        public ComunicazioneIntervento Clone()
        {
            ComunicazioneIntervento comunicazioneIntervento = new ComunicazioneIntervento();
            comunicazioneIntervento.Copy(this);
            return comunicazioneIntervento;
        }
    }
}
