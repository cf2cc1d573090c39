/*
 * Holds one node of a symbol library tree, either a category or a block, linked to its parent
 * through ParentID and persisted as child elements of an XML node. A new instance starts with a
 * fresh GUID as its ID, which Copy, Clone or Load then overwrite. Save and Load must use the same
 * element names, since Load reads back exactly what Save writes.
 */
using System;
using System.Text;
using Praticus;
using System.Xml;

namespace Praticus.EditorArchivioSimboli
{
    public class Blocco
    {
        public enum TipoBlocco
        {
            CATEGORIA, BLOCCO
        }
        public enum TipoLibreriaAppartenenza
        {
            PROGRAMMA, UTENTE, DOCUMENTO
        }
        /// <summary>
        /// Starts empty, but the constructor always replaces it with a GUID string.
        /// </summary>
        protected string id = string.Empty;
        string parentID = string.Empty;
        string nomeBlocco = string.Empty;
        bool selezionato = false;
        TipoBlocco tipo = TipoBlocco.CATEGORIA;
        string nomeDescrittivo = string.Empty;
        TipoLibreriaAppartenenza tipoLibreria = TipoLibreriaAppartenenza.PROGRAMMA;
        bool daRecenti = false;
        bool preferito = false;

        Common.Enums.TipoArchivio tipoArchivio = Common.Enums.TipoArchivio.NON_INDICATO;

        /// <summary>
        /// Each new instance gets a distinct ID until Copy, Clone or Load overwrites it.
        /// </summary>
        public Blocco()
        {
            ID = System.Guid.NewGuid().ToString();
        }

        public string NomeBlocco
        {
            get { return nomeBlocco; }
            set { nomeBlocco = value; }
        }

        /// <summary>
        /// The getter falls back to NomeBlocco when the stored description is null or empty. The
        /// setter stores the raw value.
        /// </summary>
        public string NomeDescrittivo { get { if (string.IsNullOrEmpty(nomeDescrittivo)) return NomeBlocco; else return nomeDescrittivo; } set { nomeDescrittivo = value; } }

        /// <summary>
        /// Reads and writes the same field as NomeBlocco, so both properties always show the same
        /// value.
        /// </summary>
        public string NomeVisualizzato { get { return NomeBlocco; } set { nomeBlocco = value; } }

        public bool Selezionato { get { return selezionato; } set { selezionato = value; } }
        public string ID { get { return id; } set { id = value; } }
        public string ParentID { get { return parentID; } set { parentID = value; } }

        public TipoBlocco Tipo { get { return tipo; } set { tipo = value; } }

        public TipoLibreriaAppartenenza TipoLibreria { get => tipoLibreria; set => tipoLibreria = value; }

        public bool DaRecenti { get => daRecenti; set => daRecenti = value; }
        public bool Preferito { get => preferito; set => preferito = value; }

        public Common.Enums.TipoArchivio TipoArchivio { get => tipoArchivio; set => tipoArchivio = value; }

        /// <summary>
        /// Orders by ID alone, using string.CompareTo, so obj must not be null.
        /// </summary>
        public virtual int CompareTo(Blocco obj)
        {
            return ID.CompareTo(obj.ID);
        }

        /// <summary>
        /// Funzione per clonare un'istanza
        /// </summary>
        /// <returns></returns>
        public Blocco Clone()
        {
            // The constructor's fresh GUID is replaced by the ID that Copy takes from the source,
            // so the clone shares the source's ID.
            Blocco b = new Blocco();
            b.Copy(this);
            b.ID = this.id;
            return b;
        }

        public void Copy(Blocco blocco)
        {
            ID = blocco.ID;
            ParentID = blocco.ParentID;
            NomeBlocco = blocco.NomeBlocco;
            // Reads through the getter, so an empty source description arrives as the source's
            // NomeBlocco.
            NomeDescrittivo = blocco.NomeDescrittivo;
            Tipo = blocco.Tipo;
            DaRecenti = blocco.DaRecenti;
            Preferito = blocco.Preferito;
        }

        public void Save(System.Xml.XmlNode xmlNode)
        {
            Praticus.DAL.XmlHelper.AddNode(xmlNode, "ID", ID);
            Praticus.DAL.XmlHelper.AddNode(xmlNode, "ParentID", ParentID);
            Praticus.DAL.XmlHelper.AddNode(xmlNode, "NomeBlocco", NomeBlocco);
            // Enums are written as their integer values, and Load casts them back.
            Praticus.DAL.XmlHelper.AddNode(xmlNode, "Tipo", (int)Tipo);
            Praticus.DAL.XmlHelper.AddNode(xmlNode, "NomeDescrittivo", NomeDescrittivo);
            Praticus.DAL.XmlHelper.AddNode(xmlNode, "TipoLibreria", (int)TipoLibreria);
            Praticus.DAL.XmlHelper.AddNode(xmlNode, "DaRecenti", DaRecenti);
            Praticus.DAL.XmlHelper.AddNode(xmlNode, "Preferito", Preferito);
        }

        public void Load(XmlNode xmlNode)
        {
            ID = Praticus.DAL.XmlHelper.GetString(xmlNode, "ID");
            ParentID = Praticus.DAL.XmlHelper.GetString(xmlNode, "ParentID");
            NomeBlocco = Praticus.DAL.XmlHelper.GetString(xmlNode, "NomeBlocco");
            // A missing Tipo or TipoLibreria reads as 0, which is CATEGORIA or PROGRAMMA.
            Tipo = (TipoBlocco)Praticus.DAL.XmlHelper.GetInt(xmlNode, "Tipo", 0);
            NomeDescrittivo = Praticus.DAL.XmlHelper.GetString(xmlNode, "NomeDescrittivo", string.Empty);
            TipoLibreria = (TipoLibreriaAppartenenza)Praticus.DAL.XmlHelper.GetInt(xmlNode, "TipoLibreria", 0);
            DaRecenti = Praticus.DAL.XmlHelper.GetBool(xmlNode, "DaRecenti", false);
            Preferito = Praticus.DAL.XmlHelper.GetBool(xmlNode, "Preferito", false);

            //correzione nome Libreria documento dopo aver cambiato la libreria salvata con il progetto
            if (this.ID == "0" && this.nomeBlocco == "Libreria documento")
                this.ID = string.Format("{0}doc", Praticus.DAL.XmlHelper.GetString(xmlNode, "ID"));
        }
    }
}
