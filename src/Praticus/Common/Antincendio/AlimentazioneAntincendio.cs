using Praticus.Common;

namespace Praticus.Common.Antincendio
{
    /// <summary>
    /// Technical data of the fire-protection power supply. Load and Save must use the same
    /// attribute names, or saved values come back as defaults.
    /// </summary>
    public class AlimentazioneAntincendio
    {
        private string noteDescrittive;
        private int durataInMinuti;
        private EnumsAntincendio.EnumTipoAlimentazione tipoAlimentazione; 

        /// <summary>
        /// Le note descrittive dell'alimentazione.
        /// </summary>
        public string NoteDescrittive
        {
            get { return noteDescrittive; }
            set { noteDescrittive = value; }
        }

        /// <summary>
        /// La durata dell'alimentazione in minuti
        /// </summary>
        public int DurataInMinuti
        {
            get { return durataInMinuti; }
            set { durataInMinuti = value; }
        }

        /// <summary>
        /// Il tipo di alimentazione.
        /// </summary>
        public EnumsAntincendio.EnumTipoAlimentazione TipoAlimentazione
        {
            get { return tipoAlimentazione; }
            set {  tipoAlimentazione = value; }
        }

        /// <summary>
        /// Copia da un altro oggetto di tipo AlimentazioneAntincendio
        /// </summary>
        /// <param name="a"></param>
        public void Copy(AlimentazioneAntincendio a)
        {
            // Copies are field by field; the string note is shared by reference, which is harmless
            // because strings are immutable.
            this.noteDescrittive = a.NoteDescrittive;
            this.DurataInMinuti = a.DurataInMinuti;
            this.TipoAlimentazione = a.TipoAlimentazione;
        }

        /// <summary>
        /// Duplica l'oggetto.
        /// </summary>
        /// <returns></returns>
        public AlimentazioneAntincendio Clone()
        {
            AlimentazioneAntincendio a = new AlimentazioneAntincendio();
            a.Copy(this);
            return a;
        }

        /// <summary>
        /// Carica i valori dall'XmlNode
        /// </summary>
        /// <param name="xmlNode"></param>
        public void Load(System.Xml.XmlNode xmlNode)
        {
            // Missing attributes fall back to empty text, zero minutes and enum value zero, so a
            // node written by an older save still loads.
            noteDescrittive = xmlNode.GetAttrValue("NoteDescrittive", string.Empty);
            durataInMinuti = xmlNode.GetAttrValue("DurataInMinuti", 0);
            // The enum is stored as its integer value, so reordering or renumbering the enum
            // members changes the meaning of saved files.
            tipoAlimentazione = (EnumsAntincendio.EnumTipoAlimentazione)xmlNode.GetAttrValue("TipoAlimentazione", 0);
        }

        /// <summary>
        /// Salva nell'XMlNode
        /// </summary>
        /// <param name="xmlNode"></param>
        public void Save(System.Xml.XmlNode xmlNode) 
        {
            xmlNode.SetAttrValue("NoteDescrittive", NoteDescrittive);
            xmlNode.SetAttrValue("DurataInMinuti", DurataInMinuti);
            xmlNode.SetAttrValue("TipoAlimentazione", (int)TipoAlimentazione);
        }
    }
}
