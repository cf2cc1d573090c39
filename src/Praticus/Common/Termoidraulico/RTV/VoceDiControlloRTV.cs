/*
 * Represents one RTV control item: a norm reference, the control text, notes on anomalies, a
 * compilation note, a suitability answer and a checked flag. An item can be exclusive; setting
 * Selezionato to true on it raises SingleCheckEvent, so a listener can react to that selection.
 * The owning section numbers the compilation notes and pushes a star marker in through
 * SetIndiceNota, and ControlloConNota appends that marker to the control text. Copy, Load and Save
 * move the fields to and from another item or a VoceControlloRTV XML element.
 */
using System.Text;
using System.Xml;
using Praticus.DAL;
using Praticus.Event;

namespace Praticus.Common.Termoidraulico.RTV
{
public class VoceDiControlloRTV : DatoConfiguratore
    {
        /// <summary>
        /// riferimento alla norma
        /// </summary>
        private string riferimento=string.Empty;

        public VoceDiControlloRTV()
        {

        }

        #region Selezionato event & delegate

        /// <summary>
        /// evento sollevato quando una voce esclusiva viene selezionata
        /// </summary>
        public event SingleCheckedEventHandler SingleCheckEvent;

        #endregion

        /// <summary>
        /// Raises the event only when there are subscribers, and passes this item as the sender.
        /// </summary>
        public void OnSingleCheckedEvent(SingleCheckedEventArgs e)
        {
            if (this.SingleCheckEvent != null)
                SingleCheckEvent(this, e);
        }
        /// <summary>
        /// riferimento alla norma
        /// </summary>
        public string Riferimento
        {
            get { return riferimento; }
            set { riferimento = value; }
        }
        
        /// <summary>
        /// controllo da verificare
        /// </summary>
        private string controllo = string.Empty;
        
        /// <summary>
        /// controllo da verificare
        /// </summary>
        public string Controllo
        {
            get { return controllo; }
            set { controllo = value; }
        }
        
        /// <summary>
        /// gets the control and index of the note
        /// </summary>
        public string ControlloConNota
        {
            get
            {
                // The marker is appended straight after the control text. Control "Verifica" with
                // marker "**" gives "Verifica**"; with no marker assigned it is just the text.
                return string.Format("{0}{1}", this.Controllo, this.indiceNota);
            }
        }

        /// <summary>
        /// type of the answer
        /// </summary>
        public string IdoneitaTxt
        {
            get
            {
                string idoneita = string.Empty;
                // Converts the suitability to display text. NonIndicata and any value outside the
                // enum give an empty string.
                switch (this.Idoneita.TipoIdoneita)
                {
                    case IdoenitaVoceControllo.EnumTipoIdoneita.NonIndicata:
                        idoneita = string.Empty;
                        break;
                    case IdoenitaVoceControllo.EnumTipoIdoneita.Si:
                        idoneita = "sì";
                        break;
                    case IdoenitaVoceControllo.EnumTipoIdoneita.Temporanea:
                        idoneita = "temp.";
                        break;
                    case IdoenitaVoceControllo.EnumTipoIdoneita.No:
                        idoneita = "no";
                        break;
                    default:
                        idoneita = string.Empty;
                        break;
                }
                return idoneita;
            }            
        }

        /// <summary>
        /// annotazioni sulle anomalie e note della voce di controllo
        /// </summary>
        private string anomalieENote = string.Empty;

        /// <summary>
        /// annotazioni sulle anomalie e note della voce di controllo
        /// </summary>
        public string AnomalieENote
        {
            get { return anomalieENote; }
            set { anomalieENote = value; }
        }

        /// <summary>
        /// suitability
        /// </summary>
        private IdoenitaVoceControllo idoneita = new IdoenitaVoceControllo();

        /// <summary>
        /// suitability
        /// </summary>
        public IdoenitaVoceControllo Idoneita
        {
            get { return idoneita; }
            set { idoneita = value; }
        }

        /// <summary>
        /// suitability
        /// </summary>
        public int IdoneitaInt
        {
            // The setter casts any int without checking its range; a value outside the enum shows
            // as an empty IdoneitaTxt.
            get { return (int)idoneita.TipoIdoneita; }
            set { idoneita.TipoIdoneita = (IdoenitaVoceControllo.EnumTipoIdoneita)value; }
        }

        /// <summary>
        /// gets an associated note number
        /// </summary>
        internal void SetIndiceNota(int indexOfNota)
        {
            // The marker is rebuilt from scratch each time. 3 gives "***"; 0 or a negative value
            // gives an empty marker. The section's LoadNote passes the 1-based position of the
            // note.
            this.indiceNota = string.Empty;
            for (int i = 0; i < indexOfNota; i++)
                this.indiceNota += "*";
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
        private string notaCompilazione = string.Empty;

        private bool isVoceEsclusiva=false;

        /// <summary>
        /// la voce esclude le altre quando selezionata
        /// </summary>
        public bool IsVoceEsclusiva
        {
            get { return isVoceEsclusiva; }
            set { isVoceEsclusiva = value; }
        }

        /// <summary>
        /// è stato effettuato il controllo
        /// </summary>
        private bool selezionato = false;

        /// <summary>
        /// è stato effettuato il controllo
        /// </summary>
        public bool Selezionato
        {
            get { return selezionato; }
            set 
            {
                // The field is updated before the event fires, so handlers see the item already
                // selected. Setting false, or selecting an item that is not exclusive, raises
                // nothing.
                selezionato = value;
                if (this.selezionato && this.isVoceEsclusiva)
                    this.OnSingleCheckedEvent(new SingleCheckedEventArgs(this));
            }
        }

        /// <summary>
        /// indice della nota
        /// </summary>
        private string indiceNota = string.Empty;        
        
        /// <summary>
        /// create a copy
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Copy does not carry the Id, the star marker or the event subscribers. The Id is set
            // here, and the owning section's LoadNote restores the markers.
            VoceDiControlloRTV newVoce = new VoceDiControlloRTV();
            newVoce.Copy(this);
            newVoce.Id = this.Id;
            return newVoce;
        }

        public void Copy(VoceDiControlloRTV voce)
        {
            this.Riferimento = voce.Riferimento;
            // Only the enum value is copied, so each item keeps its own Idoneita object.
            this.Idoneita.TipoIdoneita = voce.Idoneita.TipoIdoneita;
            this.Controllo = voce.Controllo;
            this.AnomalieENote = voce.AnomalieENote;
            this.NotaCompilazione = voce.NotaCompilazione;
            this.IsVoceEsclusiva = voce.IsVoceEsclusiva;
            // Set last, after IsVoceEsclusiva. Copying a selected exclusive item into an item that
            // has subscribers raises SingleCheckEvent on it.
            this.Selezionato = voce.Selezionato;
        }

        public override void Load(XmlNode node)
        {
            // The base class reads its own data first, then this item's fields are read by element
            // name.
            base.Load(node);

            this.Riferimento = XmlHelper.GetString(node, "Riferimento");
            this.Controllo = XmlHelper.GetString(node, "Controllo");
            this.AnomalieENote = XmlHelper.GetString(node, "AnomalieENote");
            this.NotaCompilazione = XmlHelper.GetString(node, "NotaCompilazione");
            // Selezionato is read before IsVoceEsclusiva. On a freshly built item the exclusive
            // flag is still false at that moment, so loading raises no SingleCheckEvent.
            this.Selezionato = XmlHelper.GetBool(node,"Selezionato",false);
            this.IsVoceEsclusiva= XmlHelper.GetBool(node,"IsVoceEsclusiva", false);

            // Suitability is read from the child element named Idoneita and loaded into the
            // existing Idoneita object.
            this.Idoneita.Load(node["Idoneita"]);
        }

        /// <summary>
        /// save the object to xml
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public override XmlNode Save(XmlDocument document)
        {
            // The element name is fixed, so a section's list holds uniformly named
            // VoceControlloRTV elements.
            XmlNode voceControlloNode = document.CreateElement("VoceControlloRTV", string.Empty);
            XmlHelper.AddNode(voceControlloNode, "Riferimento", this.Riferimento);
            XmlHelper.AddNode(voceControlloNode, "Controllo", this.Controllo);
            XmlHelper.AddNode(voceControlloNode, "AnomalieENote", this.AnomalieENote);
            XmlHelper.AddNode(voceControlloNode, "NotaCompilazione", this.NotaCompilazione);
            XmlHelper.AddNode(voceControlloNode, "Selezionato", this.Selezionato);
            XmlHelper.AddNode(voceControlloNode, "IsVoceEsclusiva", this.IsVoceEsclusiva);

            // The suitability data is stored as a nested child element produced by Idoneita's own
            // Save.
            XmlNode item = voceControlloNode.AppendChild(this.Idoneita.Save(document));

            return voceControlloNode;
        }
        
    }
}
