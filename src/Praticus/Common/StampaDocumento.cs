using System.Xml;
using System.IO;
using Praticus.Common.ArchivioModelli;
using Praticus.Biz;
using Praticus.DAL;

namespace Praticus.Common
{
    /// <summary>
    /// Questo documento rappresenta lo stato di generazione di un determinato
    /// modello di documento associato ad una determinata pratica
    /// </summary>
    public class StampaDocumento : DatoConfiguratore
    {
        /// <summary>
        /// La stringa che rappresenta la data in cui è avvenuta la generazione 
        /// di questo documento
        /// </summary>
        private string dataGenerazione = string.Empty;
        /// <summary>
        /// La stringa che rappresnta il file name RTF tramite il quale è stata generata
        /// questa stampa
        /// </summary>
        private string fileName = string.Empty;
        /// <summary>
        /// La stringa che rappresenta il file name del Pdf che attualmente il sistema riconosce
        /// come ultima generazione del documento associato a questo record
        /// </summary>
        private string fullFileName = string.Empty;
        /// <summary>
        /// Direttiva su tipologia di stampa
        /// </summary>
        private Enums.TipoStampaCertificazione tipoStampa = Enums.TipoStampaCertificazione.STANDARD;

        /// <summary>
        /// Modello per stampa corrente
        /// </summary>
        private ModelloPerStampa modelloPerStampa = new ModelloPerStampa();

        private bool daGenerarare = true;
        private bool selezionato = false;

        public StampaDocumento()
        {
        }

		/// <summary>
		/// Stored as an int in XML; a missing node loads as 0.
		/// </summary>
		public Enums.TipoStampaCertificazione TipoStampa
        {
            get
            {
                return tipoStampa;
            }
            set
            {
                tipoStampa = value;
            }
        }

        /// <summary>
        /// Delegates to the template, so it changes with ModelloPerStampa.
        /// </summary>
        public string Descrizione
        {
            get => modelloPerStampa.Descrizione;
            set => modelloPerStampa.Descrizione = value;
        }

        /// <summary>
        /// Indica se il documento è stato generato
        /// </summary>
        public bool IsGenerata
        {
            // Checks the disk every time; a PDF deleted outside the program makes this false.
            get
            {
                return System.IO.File.Exists(fullFileName);
            }
        }

        public bool DaGenerare { get => daGenerarare; set => daGenerarare = value; }

        public string DataGenerazione
        {
            get
            {
                return dataGenerazione;
            }

            set
            {
                dataGenerazione = value;
            }
        }

        public string FileName
        {
            get
            {
                return fileName;
            }

            set
            {
                fileName = value;
            }
        }

        public string FullFileName
        {
            get
            {
                return fullFileName;
            }

            set
            {
                fullFileName = value;
            }
        }

        public ModelloPerStampa ModelloPerStampa
        {
            get
            {
                return modelloPerStampa;
            }

            set
            {
                modelloPerStampa = value;
            }
        }

        public bool Selezionato { get => selezionato; set => selezionato = value; }

        /// <summary>
        /// Selezionato is not copied; the template is deep-cloned so the copies do not share it.
        /// </summary>
        public override object Clone()
        {
            StampaDocumento stampaDoc = new StampaDocumento();
            stampaDoc.DataGenerazione = this.dataGenerazione;
            stampaDoc.FileName = this.fileName;
            stampaDoc.FullFileName = this.fullFileName;
            stampaDoc.TipoStampa = this.tipoStampa;
            stampaDoc.DaGenerare = DaGenerare;
            stampaDoc.ModelloPerStampa = this.ModelloPerStampa.Clone() as ModelloPerStampa;

            return stampaDoc;
        }

        /// <summary>
        /// FullFileName is neither read nor written, so IsGenerata is false after a load until it
        /// is set again.
        /// </summary>
        public override void Load(XmlNode node)
        {
            dataGenerazione = XmlHelper.GetString(node, XMLConstants.NodoData);

            //Ridefinizione
            string rtfFile = XmlHelper.GetString(node, XMLConstants.NodoRTF);

            fileName = XmlHelper.GetString(node, XMLConstants.NodoFileName);

            //Ridefinizione
            string descrizione = XmlHelper.GetString(node, XMLConstants.NodoDescrizione);

            tipoStampa = (Enums.TipoStampaCertificazione)XmlHelper.GetInt(node, XMLConstants.NodoTipoStampa, 0);
            daGenerarare = XmlHelper.GetBool(node, "DaGenerare", true);

            XmlNode nodoTipoModello = node["ModelloPerStampa"];
            // Older files keep RTF and description on this node; they are used only when the
            // template node leaves them empty.
            if (nodoTipoModello!=null) modelloPerStampa.Load(nodoTipoModello);
            //Ridefinizioni in ottica storica (Proprietà delegate)
            if (string.IsNullOrEmpty(modelloPerStampa.Rtf)) modelloPerStampa.Rtf = rtfFile;
            if (string.IsNullOrEmpty(modelloPerStampa.Descrizione)) modelloPerStampa.Descrizione = descrizione;
        }

        /// <summary>
        /// The RTF and description go only inside the template node.
        /// </summary>
        public override XmlNode Save(XmlDocument document)
        {
            //Nodo generico
            XmlNode stampaNode = document.CreateElement(XMLConstants.NodoStampa);
            XmlHelper.AddNode(stampaNode, XMLConstants.NodoData, dataGenerazione);
            XmlHelper.AddNode(stampaNode, XMLConstants.NodoFileName, fileName);
            XmlHelper.AddNode(stampaNode, XMLConstants.NodoTipoStampa, (int)tipoStampa);
            XmlHelper.AddNode(stampaNode, "DaGenerare", DaGenerare);

            //Tipo modello per stampa
            stampaNode.AppendChild(modelloPerStampa.Save(document, "ModelloPerStampa"));

            return stampaNode;
        }


        /// <summary>
        /// Same category, model type and certification type of the template; title and files are
        /// ignored.
        /// </summary>
        public bool StessoTipo(StampaDocumento stampaDocumento)
        {
            return ModelloPerStampa.Proprieta.CategoriaModello == stampaDocumento.ModelloPerStampa.Proprieta.CategoriaModello &&
                ModelloPerStampa.Proprieta.TipoModello == stampaDocumento.ModelloPerStampa.Proprieta.TipoModello &&
                ModelloPerStampa.Proprieta.TipoCertificazione == stampaDocumento.ModelloPerStampa.Proprieta.TipoCertificazione;
        }

        /// <summary>
        /// Ripristina il formato di default rimuovendo label data e altro tutto se è stato generato
        /// </summary>
        public void RipristinaDefault()
        {
            // A failed delete is ignored, so the reset of the template still happens.
            if (IsGenerata)
            {
                try
                {
                    File.Delete(this.FullFileName);
                }
                catch { }
            }

            // Cleared before Copy so a custom title does not survive if the default leaves it
            // unset.
            ModelloPerStampa.Proprieta.Titolo = null;
            ModelloPerStampa.Copy(DataStoreManager.ArchivioModelliAll.GetDefault(modelloPerStampa.Proprieta.CategoriaModello, modelloPerStampa.Proprieta.TipoModello, modelloPerStampa.Proprieta.TipoCertificazione));
        }
    }
}
