/*
 * Represents one selectable option: a description, a Valore taken from the base class, a
 * Selezionato flag and a list of ProprietaOpzioneModello entries. Save writes an "Opzione" element
 * with the three fields and a "Proprieta" container holding each property's element; Load reads
 * the same layout back. Clone builds a full copy through Copy.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common.Termoidraulico
{
    internal sealed class OpzioneModello : DatoConfiguratore
    {
        private string descrizione = string.Empty;
        private bool selezionato = false;
        /// <summary>
        /// Created once and exposed without a setter, so the same list instance lasts as long as
        /// the option.
        /// </summary>
        private List<ProprietaOpzioneModello> proprieta = new List<ProprietaOpzioneModello>();

        public OpzioneModello()
        { }

        public string Descrizione
        {
            get { return descrizione; }
            set { descrizione = value; }
        }

        public bool Selezionato
        {
            get { return selezionato; }
            set { selezionato = value; }
        }

        public List<ProprietaOpzioneModello> Proprieta
        {
            get { return proprieta; }
        }

        public override object Clone()
        {
            OpzioneModello objOpzione = new OpzioneModello();
            objOpzione.Copy(this);
            // Copy does not include Id, so Clone assigns it after copying.
            objOpzione.Id = Id;
            return objOpzione;
        }

        /// <summary>
        /// Properties are cloned one by one so the two options share no property instances. Valore
        /// is copied here as well.
        /// </summary>
        public void Copy(OpzioneModello opz)
        {
            Descrizione = opz.Descrizione;
            // Valore is not declared in this class, so this assignment goes through the inherited
            // member, unlike ProprietaOpzioneModello, which overrides it.
            Valore = opz.Valore;
            Selezionato = opz.Selezionato;
            Proprieta.Clear();
            foreach (ProprietaOpzioneModello p in opz.Proprieta)
                Proprieta.Add(p.Clone() as ProprietaOpzioneModello);
        }

        public override void Load(XmlNode node)
        {
            Descrizione = XmlHelper.GetString(node, "Descrizione");
            Valore = XmlHelper.GetString(node, "Valore");
            Selezionato = XmlHelper.GetBool(node, "Selezionato", false);
           
            // The "Proprieta" child must exist, since the indexer returns null when it is absent
            // and ChildNodes would then throw; every child under it is loaded as a property
            // whatever its element name.
            XmlNode xmlProprieta = node["Proprieta"];
            foreach (XmlNode nodeProprietà in xmlProprieta.ChildNodes)
            {
                ProprietaOpzioneModello objProprieta = new ProprietaOpzioneModello();
                objProprieta.Load(nodeProprietà);
                Proprieta.Add(objProprieta);
            }
        }

        public override XmlNode Save(XmlDocument document)
        {
            XmlNode objNodo = document.CreateNode(XmlNodeType.Element, "Opzione", string.Empty);
            XmlHelper.AddNode(objNodo, "Descrizione", Descrizione);
            XmlHelper.AddNode(objNodo, "Valore", Valore);
            XmlHelper.AddNode(objNodo, "Selezionato", Selezionato);

            // The container is written even for an empty list, which keeps the element that Load
            // requires.
            XmlNode nodoProprieta = document.CreateNode(XmlNodeType.Element, "Proprieta", string.Empty);
            foreach (ProprietaOpzioneModello objprop in Proprieta)
            {
                XmlNode nodoProprietaNodo = objprop.Save(document);
                nodoProprieta.AppendChild(nodoProprietaNodo);
            }
            objNodo.AppendChild(nodoProprieta);

            return objNodo;
        }

    }
}
