/*
 * Models one section of RTV control items: a code, a description, a compilation note, free
 * comments and an ordered list of VoceDiControlloRTV. LoadNote gathers the distinct compilation
 * notes of the items, gives each item a star marker that matches its note's position, and returns
 * the numbered note text. Copy and Load call LoadNote after filling the list, so the markers are
 * rebuilt on every copied or loaded item. GetTipoIdoneita combines the items' suitability into one
 * section verdict. Saving needs an element name from the caller, and the one-argument Save throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common.Termoidraulico.RTV
{
    /// <summary>
    /// This sector class contains the controls of the rtv item and the comments to the controls
    /// </summary>
    public class SezioneVociControlloRTV : DatoConfiguratore
    {
        /// <summary>
        /// identifier of the section
        /// </summary>
        private string codiceSezione = string.Empty;       
        /// <summary>
        /// section description
        /// </summary>
        private string descrizioneSezione = string.Empty;

        /// <summary>
        /// commenti alla sezioneriferimento
        /// </summary>
        private string commenti = string.Empty;
        
        /// <summary>
        /// elenco delle voci di controllo nella sezione
        /// </summary>
        private List<VoceDiControlloRTV> vociInSezione = new List<VoceDiControlloRTV>();

        /// <summary>
        /// Used by Clone, which then fills every field through Copy.
        /// </summary>
        public SezioneVociControlloRTV()
        {
            //do nothing
        }
        /// <summary>
        /// Only code and description are set here; the item list starts empty.
        /// </summary>
        public SezioneVociControlloRTV(string codiceSezione, string descrizioneSezione)
        {
            this.CodiceSezione = codiceSezione;
            this.DescrizioneSezione = descrizioneSezione;
        }

        /// <summary>
        /// identifier of the section
        /// </summary>
        public string CodiceSezione
        {
            get { return codiceSezione; }
            set { codiceSezione = value; }
        }

        /// <summary>
        /// section description
        /// </summary>
        public string DescrizioneSezione
        {
            get { return descrizioneSezione; }
            set { descrizioneSezione = value; }
        }


        #region Nota Compilazione
        /// <summary>
        /// gets a list of updated notes in the section 
        /// </summary>
        internal string LoadNote(string newLine="\r\n")
        {
            //registra le note di tutte le sezioni
            List<string> aListOfNota = new List<string>();

            // Items are visited in list order, so the first item carrying a note decides that
            // note's number.
            foreach (VoceDiControlloRTV voce in vociInSezione)
            {
                // Items with a null or empty note get no marker and keep the marker they already
                // had.
                if (!string.IsNullOrEmpty(voce.NotaCompilazione))
                {
                    // IndexOf compares strings by value, so items with identical note text share
                    // one number.
                    int indexOfNota = aListOfNota.IndexOf(voce.NotaCompilazione);
                    if (indexOfNota == -1)
                    {
                        aListOfNota.Add(voce.NotaCompilazione);
                        // The note was just appended, so this lookup returns Count - 1.
                        indexOfNota = aListOfNota.IndexOf(voce.NotaCompilazione);
                        // Numbers are 1-based and become that many stars. For item notes "A", "B",
                        // "A", the items get "*", "**", "*".
                        voce.SetIndiceNota(indexOfNota + 1);
                    }
                    else
                    {
                        voce.SetIndiceNota(indexOfNota + 1);
                    }
                }
            }

            string ret = string.Empty;
            // Each line is the note's stars, its text and the separator. For the example above,
            // the loop builds "*A\r\n**B\r\n".
            for (int i = 0; i < aListOfNota.Count; i++)
                ret+=string.Format("{0}{1}{2}", GetStars(i + 1), aListOfNota[i], newLine);
            // Drops the last two characters, which is the trailing "\r\n" under the default
            // separator. With no notes the result stays empty and nothing is trimmed.
            if (ret.Length > 0)
                ret=  ret.Substring(0, ret.Length - 2);
            return ret;
        }

        /// <summary>
        /// Builds the same star string that VoceDiControlloRTV.SetIndiceNota assigns, so a note's
        /// header matches the markers on its items.
        /// </summary>
        private string GetStars(int inaa)
        {
            return new string('*', inaa);
        }

        

        /// <summary>
        /// riferimento alle note
        /// </summary>
        public string NotaCompilazione
        {
            get { return notaCompilazione; }
            set { notaCompilazione = value; }
        }

        /// <summary>
        /// riferimento alle note
        /// </summary>
        private string notaCompilazione= string.Empty;

        #endregion

        /// <summary>
        /// comments at the section
        /// </summary>
        public string Commenti
        {
            get { return commenti; }
            set { commenti = value; }
        }

        /// <summary>
        /// control items list in the section
        /// </summary>
        public List<VoceDiControlloRTV> VociInSezione
        {
            get { return vociInSezione; }
            set { vociInSezione = value; }
        }

        /// <summary>
        /// Resets each item's selection and suitability and clears the comments. Code, description,
        /// notes and the items themselves stay. Setting Selezionato to false never raises the
        /// exclusive-selection event.
        /// </summary>
        public void Svuota()
        {
            this.vociInSezione.ForEach(item => item.Selezionato = false);
            this.vociInSezione.ForEach(item => item.Idoneita.TipoIdoneita = IdoenitaVoceControllo.EnumTipoIdoneita.NonIndicata);
            this.commenti = string.Empty;
        }

        /// <summary>
        /// type of suitability in a section
        /// </summary>
        public string GetTipoIdoneita()
        {
            // Precedence: any item with No gives "negativo"; otherwise any Temporanea gives
            // "temporaneo"; otherwise a selected item still NonIndicata gives an empty string.
            // Only that last test looks at Selezionato. An empty list gives "positivo".
            string tipoIdoneita = "positivo";
            
            if (this.vociInSezione.Find(its => its.Idoneita.TipoIdoneita == IdoenitaVoceControllo.EnumTipoIdoneita.No) != null)
                tipoIdoneita = "negativo";
            else if (this.vociInSezione.Find(its => its.Idoneita.TipoIdoneita == IdoenitaVoceControllo.EnumTipoIdoneita.Temporanea) != null)
                tipoIdoneita = "temporaneo";
            else if (this.vociInSezione.Find(its => its.Selezionato && its.Idoneita.TipoIdoneita == IdoenitaVoceControllo.EnumTipoIdoneita.NonIndicata) != null)
                tipoIdoneita = string.Empty;
            return tipoIdoneita;
        }

        /// <summary>
        /// duplica
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            SezioneVociControlloRTV newSezione = new SezioneVociControlloRTV();
            newSezione.Copy(this);
            // Copy does not carry the Id, so Clone sets it separately.
            newSezione.Id = this.Id;
            return newSezione;
        }

        public virtual void Copy(SezioneVociControlloRTV sezione)
        {
            this.CodiceSezione = sezione.CodiceSezione;
            this.DescrizioneSezione = sezione.DescrizioneSezione;
            this.NotaCompilazione = sezione.NotaCompilazione;
            this.Commenti = sezione.Commenti;
            // The list is cleared and refilled with clones, so the new section shares no item
            // objects with the source. Event subscribers on the source items are not attached to
            // the clones.
            this.VociInSezione.Clear();
            foreach (VoceDiControlloRTV vc in sezione.VociInSezione)
                this.VociInSezione.Add(vc.Clone() as VoceDiControlloRTV);
            // Rebuilds the star markers on the cloned items, because VoceDiControlloRTV.Copy does
            // not copy them. The returned text is discarded.
            string note = this.LoadNote();
        }
        
        /// <summary>
        /// load from xml 
        /// </summary>
        /// <param name="node"></param>
        public override void Load(XmlNode node)
        {
            this.CodiceSezione = XmlHelper.GetString(node, "CodiceSezione");
            this.DescrizioneSezione = XmlHelper.GetString(node, "DescrizioneSezione");
            this.NotaCompilazione = XmlHelper.GetString(node, "NotaCompilazione");
            this.Commenti = XmlHelper.GetString(node, "Commenti");
            
            // Takes the first child element named VociInSezione. Items are appended without
            // clearing the list first, so loading into a section that already has items adds to
            // them.
            XmlNode vociNode = node["VociInSezione"];
            foreach (XmlNode voceNode in vociNode.ChildNodes)
            {
                VoceDiControlloRTV voce = new VoceDiControlloRTV();
                voce.Load(voceNode);
                this.VociInSezione.Add(voce);
            }
            // Assigns the star markers to the freshly loaded items; the text itself is not kept.
            string note = LoadNote();
            
        }        
        

        /// <summary>
        /// not implemented
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public override XmlNode Save(XmlDocument document)
        {
            // This overload always throws, because a section has no fixed element name. Use
            // Save(document, nodeName).
            throw new Exception("Impossibile usare questo metodo per il salvataggio dell'opggetto: va indicato il nome della sezione!");
        }
        /// <summary>
        /// save to xml
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public override XmlNode Save(XmlDocument document, string nodeName)
        {
            // The caller chooses the element name; the child layout matches what Load reads.
            XmlNode sezioneNode = document.CreateElement(nodeName, string.Empty);

            XmlHelper.AddNode(sezioneNode, "CodiceSezione", this.CodiceSezione);
            XmlHelper.AddNode(sezioneNode, "DescrizioneSezione", this.DescrizioneSezione);
            XmlHelper.AddNode(sezioneNode, "NotaCompilazione", this.NotaCompilazione);
            XmlHelper.AddNode(sezioneNode, "Commenti", this.Commenti);

            XmlNode vociInSezioneNode= document.CreateElement("VociInSezione", string.Empty);
            foreach (VoceDiControlloRTV voce in this.VociInSezione)
            {
                // Each item writes its own fixed VoceControlloRTV element. Load reads every child
                // of VociInSezione whatever its name.
                XmlNode voceNode = vociInSezioneNode.AppendChild(voce.Save(document));
            }
            sezioneNode.AppendChild(vociInSezioneNode);
            return sezioneNode;
        }
    }
}
