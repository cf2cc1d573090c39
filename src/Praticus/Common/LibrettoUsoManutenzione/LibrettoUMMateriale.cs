/*
 * Groups the booklet entries attached to one material into four lists. Load reads them from an XML
 * node, and Save builds a matching LibrettoUMMateriale element. Copy replaces the contents with
 * clones of another instance's entries, and IsValorizzato reports whether any entry exists. Unlike
 * the archive loader, Load keeps the origin value stored in each entry.
 */
using Praticus.Common.LibrettoUsoManutenzione;
using System.Collections.Generic;
using System.Xml;

namespace Praticus.Common.LibrettoUsoManutenzione
{
    public class LibrettoUMMateriale
    {
        public List<Requisito> Requisiti { get; set; } = new List<Requisito>();
        public List<Controllo> Controlli{ get; set; } = new List<Controllo>();
        public List<Intervento> Interventi { get; set; } = new List<Intervento>();
        public List<Prestazione> Prestazioni { get; set; } = new List<Prestazione>();

        public LibrettoUMMateriale()
        {
        }

        /// <summary>
        /// The Requisiti, Interventi and Controlli sections must exist: a missing one leaves a null
        /// node and the loop throws. Prestazioni is optional. Loaded items are appended to the
        /// existing lists.
        /// </summary>
        public void Load(XmlNode node)
        {
            XmlNode nodeReq = node["Requisiti"];
            foreach (XmlNode nodo in nodeReq.ChildNodes)
            {
                Requisito nuovoReq = new Requisito();
                nuovoReq.Load(nodo);
                Requisiti.Add(nuovoReq);
            }

            XmlNode nodeInt = node["Interventi"];
            foreach (XmlNode nodo in nodeInt.ChildNodes)
            {
                Intervento nuovoReq = new Intervento();
                nuovoReq.Load(nodo);
                Interventi.Add(nuovoReq);
            }

            XmlNode nodeCont = node["Controlli"];
            foreach (XmlNode nodo in nodeCont.ChildNodes)
            {
                Controllo nuovoCont = new Controllo();
                nuovoCont.Load(nodo);
                Controlli.Add(nuovoCont);
            }

            var nodePre = node["Prestazioni"];
            if (nodePre != null)
            {
                foreach (XmlNode nodo in nodePre.ChildNodes)
                {
                    Prestazione nuovoPre = new Prestazione();
                    nuovoPre.Load(nodo);
                    Prestazioni.Add(nuovoPre);
                }
            }
        }

        /// <summary>
        /// Every section is written even when empty, so the three sections Load requires are always
        /// present on reload. The returned element is not attached to the document; the caller must
        /// append it.
        /// </summary>
        public virtual XmlNode Save(XmlDocument document)
        {
            XmlElement nodoLibrettoUM = document.CreateElement("LibrettoUMMateriale");

            // The sections are written in this order: Requisiti, Interventi, Controlli,
            // Prestazioni. Load finds them by name, so the order is not significant to it.
            XmlElement nodeRequisiti = document.CreateElement("Requisiti");
            foreach (Requisito requisito in Requisiti)
            {
                XmlNode nodoLibrettoUMMat = document.CreateElement("Requisito");
                requisito.Save(nodoLibrettoUMMat);
                XmlNode insertedNode = nodeRequisiti.AppendChild(nodoLibrettoUMMat);
            }
            XmlNode r = nodoLibrettoUM.AppendChild(nodeRequisiti);

            XmlElement nodeInterventi = document.CreateElement("Interventi");
            foreach (Intervento intervento in Interventi)
            {
                XmlNode nodoLibrettoUMMat = document.CreateElement("Intervento");
                XmlNode p = intervento.Save(nodoLibrettoUMMat);
                XmlNode insertedNode = nodeInterventi.AppendChild(nodoLibrettoUMMat);
            }
            XmlNode s = nodoLibrettoUM.AppendChild(nodeInterventi);


            XmlElement nodeControlli = document.CreateElement("Controlli");
            foreach (Controllo controllo in Controlli)
            {
                XmlNode nodoLibrettoUMMat = document.CreateElement("Controllo");
                XmlNode p = controllo.Save(nodoLibrettoUMMat);
                XmlNode insertedNode = nodeControlli.AppendChild(nodoLibrettoUMMat);
            }
            XmlNode t = nodoLibrettoUM.AppendChild(nodeControlli);


            XmlElement nodePrestazioni = document.CreateElement("Prestazioni");
            foreach (Prestazione prestazione in Prestazioni)
            {
                XmlNode nodoLibrettoUMMat = document.CreateElement("Prestazione");
                XmlNode p = prestazione.Save(nodoLibrettoUMMat);
                XmlNode insertedNode = nodePrestazioni.AppendChild(nodoLibrettoUMMat);
            }
            XmlNode q = nodoLibrettoUM.AppendChild(nodePrestazioni);

            return nodoLibrettoUM;
        }

        /// <summary>
        /// A null source leaves the lists untouched. Otherwise the lists are cleared and refilled
        /// with clones, so the two instances share no entry objects. The clones lose Selezionato
        /// and OrigineDa, as DatoLibretto.Copy does.
        /// </summary>
        public void Copy(LibrettoUMMateriale librettoDaCopiare)
        {
            if (librettoDaCopiare == null) return;

            Requisiti.Clear();
            Interventi.Clear();
            Controlli.Clear();
            Prestazioni.Clear();

            foreach (Requisito tipoReq in librettoDaCopiare.Requisiti)
                Requisiti.Add(tipoReq.Clone() as Requisito);

            foreach (Intervento tipoInterv in librettoDaCopiare.Interventi)
                Interventi.Add(tipoInterv.Clone() as Intervento);

            foreach (Controllo tipoContr in librettoDaCopiare.Controlli)
                Controlli.Add(tipoContr.Clone() as Controllo);

            foreach (Prestazione tipoPres in librettoDaCopiare.Prestazioni)
                Prestazioni.Add(tipoPres.Clone() as Prestazione);
        }

        /// <summary>
        /// True as soon as any of the four lists holds an entry. For example, 0 requirements, 0
        /// performances, 1 intervention and 0 checks gives 1 &gt; 0, which is true.
        /// </summary>
        internal bool IsValorizzato()
        {
            return Requisiti.Count + Prestazioni.Count + Interventi.Count + Controlli.Count > 0;
        }
    }
}
