/*
 * Keeps the in-memory archive of F-gas equipment (Apparecchiatura) and moves it to and from XML.
 * Load rebuilds the list from the children of the Apparecchiature element. Save builds a detached
 * Apparecchiature element that the caller must attach. Aggiungi appends one item after a duplicate
 * check on Matricola. All three work on whatever list currently backs ListaApparecchiature, which
 * the public setter can swap out.
 */
using System.Collections.Generic;
using System.Xml;

using Praticus.FGas.Common;

namespace Praticus.Biz
{
    public class ArchivioApparecchiatureFGasManager
    {
        private List<Apparecchiatura> listaApparecchiature = new List<Apparecchiatura>();

        public ArchivioApparecchiatureFGasManager()
        {
        }

        #region Properties

        public List<Apparecchiatura> ListaApparecchiature { get => listaApparecchiature; set => listaApparecchiature = value; }

        #endregion

        #region Serializzazione

        public void Load(XmlNode nodoXml)
        {
            // Clearing first makes Load a full replacement, so a node with no Apparecchiature
            // element leaves the archive empty rather than keeping old entries.
            listaApparecchiature.Clear();

            XmlNode apparecchiature = nodoXml["Apparecchiature"];
            if (apparecchiature != null)
            {
                // Every child node is read whatever its element name, so Load accepts the
                // ApparecchiaturaIntervento children that Save writes.
                foreach (XmlNode apparecchiaturaInterventoNode in apparecchiature.ChildNodes)
                {
                    Apparecchiatura apparecchiaturaIntervento = new Apparecchiatura();
                    apparecchiaturaIntervento.Load(apparecchiaturaInterventoNode);

                    listaApparecchiature.Add(apparecchiaturaIntervento);
                }
            }
        }

        public XmlNode Save(XmlDocument document)
        {
            // CreateElement only creates the node; it is not placed in the document tree until the
            // caller appends the returned element.
            XmlNode nodoApparecchiature = document.CreateElement("Apparecchiature");

            foreach (Apparecchiatura apparecchiaturaIntervento in ListaApparecchiature)
            {
                XmlNode apparecchiaturaInterventoNode = document.CreateElement("ApparecchiaturaIntervento");
                XmlNode apparecchiatura = apparecchiaturaIntervento.Save(apparecchiaturaInterventoNode, true);
                XmlNode nodoApparecchiatura = nodoApparecchiature.AppendChild(apparecchiaturaInterventoNode);
            }

            return nodoApparecchiature;
        }

        internal void Aggiungi(Apparecchiatura ApparecchiaturaIntervento)
        {
            // Duplicates are matched only on Matricola with ==. A match does not block the add; it
            // only triggers a confirmation, so the list can hold several items with the same
            // Matricola.
            Apparecchiatura alreadyInArchive = listaApparecchiature.Find(its => its.Matricola == ApparecchiaturaIntervento.Matricola);
            if (alreadyInArchive != null)
            {
                System.Windows.Forms.DialogResult answer = MessageHelper.ShowQuestion("In archivio esiste già un Apparecchiatura con identica anagrafica. Aggiungere comunque il nuovo ApparecchiaturaIntervento all'archivio personale?", false);
                // Any answer other than Yes discards the new item without further notice.
                if (answer == System.Windows.Forms.DialogResult.Yes)
                {
                    listaApparecchiature.Add(ApparecchiaturaIntervento);
                }
            }
            else
            {
                listaApparecchiature.Add(ApparecchiaturaIntervento);
            }
        }

        #endregion
    }
}
