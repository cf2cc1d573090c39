/*
 * Builds one node of a tree of checks, holding a description, the current and expected situation,
 * an integer status and an image index. Nodes are linked only by copying the parent's Id into
 * ParentID at construction, so a parent must exist before its children. Every instance gets a
 * fresh GUID string as Id.
 */
using System;

namespace Praticus.PrestazioniCEI648
{
    public class VerificaV3
    {
        public string Id { get; set; }

        public VerificaV3(VerificaV3 parent, string descrizione, string situazioneAttuale, string situazionePrevista, int isOk, int imageIndex)
        {
            if (parent != null)
                ParentID = parent.Id;
            else
                ParentID = string.Empty;
            
            this.Id = System.Guid.NewGuid().ToString();
            Descrizione = descrizione;
            SituazioneAttuale = situazioneAttuale;
            SituazionePrevista = situazionePrevista;
            IsOk = isOk;
            ImageIndex = imageIndex;
            // Here root status follows purely from whether a parent was passed.
            IsRoot = parent == null;
        }

        public VerificaV3(VerificaV3 parent, string descrizione, string situazioneAttuale, string situazionePrevista, int isOk, int imageIndex, bool isRoot)
        {
            if (parent != null)
                ParentID = parent.Id;
            else
                ParentID = string.Empty;

            this.Id = System.Guid.NewGuid().ToString();
            Descrizione = descrizione;
            SituazioneAttuale = situazioneAttuale;
            SituazionePrevista = situazionePrevista;
            IsOk = isOk;
            // An image index of -1 becomes 10, so -1 gives 10 and 3 stays 3; the other constructor
            // keeps -1 unchanged.
            ImageIndex = (imageIndex == -1)? 10 : imageIndex;
            // Root status is taken as given, even when a parent is supplied.
            IsRoot = isRoot;
        }

        public string ParentID
        {
            get;
            private set;
        }
        public string Descrizione
        {
            get;
            private set;
        }

        public string SituazioneAttuale
        {
            get;
            private set;   
        }
        public string SituazionePrevista
        {
            get;
            private set;   
        }

        public int IsOk
        {
            get;
            set;   
        }

        public int ImageIndex
        {
            get;
            private set;
        }

        /// <summary>
        /// Returns Id, so reassigning Id changes this too, but children's ParentID keeps the old
        /// value.
        /// </summary>
        public string ID
        {
            get
            {
                return Id;
            }
        }


        public bool IsRoot
        {
            get;
            private set;
        }
    }
}
