/*
 * Keeps the personal archive of clients (Committente) and serializes it. Load replaces the list
 * with one Committente per child of the Committenti element. Save returns a new detached
 * Committenti element with one Committente child per entry. Aggiungi adds a client, asking the
 * user first when one with the same DescrizioneEstesa is already present.
 */
using System.Collections.Generic;
using System.Xml;

using Praticus.Common;

namespace Praticus.Biz
{
    public class ArchivioCommittentiManager
    {
        private List<Committente> listaCommittenti = new List<Committente>();

        public ArchivioCommittentiManager()
        {
        }
        #region Properties

        public List<Committente> ListaCommittenti { get => listaCommittenti; set => listaCommittenti = value; }

        #endregion

        #region Serializzazione

        public void Load(XmlNode nodoXml)
        {
            listaCommittenti.Clear();

            // The node must contain a Committenti element; without one, the indexer yields null
            // and reading ChildNodes throws NullReferenceException after the list has already been
            // cleared.
            XmlNode committenti = nodoXml["Committenti"];
            foreach (XmlNode committenteNode in committenti.ChildNodes)
            {
                Committente committente = new Committente();
                committente.Load(committenteNode);

                listaCommittenti.Add(committente);
            }
        }

        public XmlNode Save(XmlDocument document)
        {
            XmlNode nodoCommittenti = document.CreateElement("Committenti");

            foreach (Committente committente in ListaCommittenti)
            {
                XmlNode committenteNode = document.CreateElement("Committente");
                committente.Save(committenteNode);
                XmlNode nodoCommittente = nodoCommittenti.AppendChild(committenteNode);
            }

            return nodoCommittenti;
        }

        internal void Aggiungi(Committente committente)
        {
            // Two clients count as the same when their DescrizioneEstesa values are equal; a Yes
            // answer still adds the duplicate, so repeats are possible.
            Committente alreadyInArchive = listaCommittenti.Find(its => its.DescrizioneEstesa == committente.DescrizioneEstesa);
            if (alreadyInArchive != null)
            {
                System.Windows.Forms.DialogResult answer = MessageHelper.ShowQuestion("In archivio esiste già un committente con identica anagrafica. Aggiungere comunque il nuovo committente all'archivio personale?", false);
                if (answer == System.Windows.Forms.DialogResult.Yes)
                {
                    listaCommittenti.Add(committente);
                }
            }
            else
            {
                listaCommittenti.Add(committente);
            }
        }

        #endregion
    }
}
