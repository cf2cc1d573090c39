using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Event;
using System;
using System.Xml;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Praticus.Disegno.PersonalizzazioniDisegno
{
    /// <summary>
    /// Sfrutta le funzionalità dell'Api di Vdraw per inserire immagini (jpg) all'interno del disegno, permettendo la loro formattazione a piacimento
    /// </summary>
    public class Immagine
    {
        #region Eventi
        /// <summary>
        /// Raised only when a tracked value really changes, so listeners can re-apply the edit to
        /// the drawing or record it.
        /// </summary>
        public event PropertyUpdatedHandler PropertyUpdated;
        /// <summary>
        /// Passes this instance as sender, so a handler can tell which picture changed.
        /// </summary>
        public void OnPropertyUpdated(PropertyUpdatedEventArgs e)
        {
            if (this.PropertyUpdated != null)
                this.PropertyUpdated(this, e);
        }
        #endregion

        #region Filed
        private string id = string.Empty;

        private vdDocument vdDoc = null;
        private VectorDraw.Professional.vdFigures.vdImage image = null;
        private string nomeFileConEstensione = string.Empty;
        private string nomeFile = string.Empty;
        private string etichettaLegenda = string.Empty;

        // FLa varibile rappresenta, nuovamente il nome file
        private string nome = string.Empty;
        private string descrizione = string.Empty;
        #endregion

        #region Costruttori
        /// <summary>
        /// Each wrapper of a drawn picture gets a fresh Id, so two pictures never share one even
        /// with the same file name.
        /// </summary>
        public Immagine(VectorDraw.Professional.vdFigures.vdImage image, vdDocument vdDoc)
        {
            this.vdDoc = vdDoc;
            this.image = image;
            this.Id = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Leaves the Id empty and image and document null; Load is expected to fill the Id from
        /// XML.
        /// </summary>
        public Immagine() { }
        #endregion

        #region Oggetti
        /// <summary>
        /// Mi permette di caricare una nuova immagine all'interno del disegno, tramite il percorso del file che deve caricare
        /// </summary>
        public VectorDraw.Professional.vdFigures.vdImage Image
        {
            get { return this.image; }
            set
            {
                var oldValue = this.image;

                this.image = value;

                // This is a reference comparison, so assigning the same vdImage again raises
                // nothing.
                if (this.image != oldValue)
                {
                    this.OnPropertyUpdated(new(StringheDisegno.Image, oldValue, value));
                }
            }
        }

        /// <summary>
        /// Mi permette di andare a modificare la dimesione dell'immagine all'intenro del rettangolo, visto che nel disegno l'immagine si inserisce all'interno di un rettangolo
        /// </summary>
        public double Dimensione
        {
            // Reads 0 when no image is attached, so the form can show a value before an image
            // exists.
            get { return this.image != null ? this.image.ImageScale : 0; }
            set
            {
                // The setter, unlike the getter, needs an attached image and throws
                // NullReferenceException without one.
                double oldValue = this.image.ImageScale;
                this.image.ImageScale = value;

                // The check runs after the write, so a value that ends up unchanged raises no
                // event.
                if (this.image.ImageScale != oldValue)
                {
                    this.OnPropertyUpdated(new(StringheDisegno.Dimensione, oldValue, value));
                }
            }
        }

        /// <summary>
        /// Mi permette di salvare il nome del file immagine con l'estensione
        /// </summary>
        public string NomeFileConEstensione
        {
            get { return this.nomeFileConEstensione; }
            set { this.nomeFileConEstensione = value; }
        }

        /// <summary>
        /// Mi permette di salvare il nome del file senza l'estensione
        /// </summary>
        public string NomeFile
        {
            get { return this.nomeFile; }
            set { this.nomeFile = value; }
        }

        /// <summary>
        /// Mi permette di manipolare l'etichetta della legenda
        /// </summary>
        public string EtichettaLegenda
        {
            get { return this.etichettaLegenda; }
            set
            {
                string oldValue = this.etichettaLegenda;

                this.etichettaLegenda = value;

                if (this.etichettaLegenda != oldValue)
                {
                    this.OnPropertyUpdated(new(StringheDisegno.EtichettaLegenda, oldValue, value));
                }
            }
        }

        /// <summary>
        /// Mi permette di manipolare l'Id dell'immagine
        /// </summary>
        public string Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// Mi permette di salvare il nome dell'immagine
        /// </summary>
        public string Nome
        {
            get { return this.nome; }
            set { this.nome = value; }
        }

        /// <summary>
        /// Mi permette di manipolare la descrizione dell'immagine
        /// </summary>
        public string Descrizione
        {
            get { return this.descrizione; }
            set { this.descrizione = value; }
        }

        /// <summary>
        /// Mi permette di manipolare il vdImageDef che indica l'immagine inserita all'interno del disegno
        /// </summary>
        public vdImageDef ImageDef { get; internal set; }
        #endregion

        #region Metodi
        /// <summary>
        /// All'interno di questo metodo, richiamiamo il metodo LoadImage, cosi da andare a sostituire un immagine al'interno del disegno
        /// </summary>
        /// <param name="filePath">Il percorso dell'immagine</param>
        public void SetNewImage(string filePath)
        {
            // Nothing is loaded here. The event carries a null old value and the file path as the
            // new value, and listeners do the replacement in the drawing.
            this.OnPropertyUpdated(new(StringheDisegno.Image, null, filePath));
        }

        /// <summary>
        /// Writes Id, NomeFileConEstensione, NomeFile, Nome and EtichettaLegenda under these
        /// element names, which Load reads back.
        /// </summary>
        public void Save(XmlNode nodeImmagine)
        {   
            XmlUtil.SetValue(nodeImmagine, "Id", this.Id);
            XmlUtil.SetValue(nodeImmagine, "NomeFileConEstensione", this.NomeFileConEstensione);
            XmlUtil.SetValue(nodeImmagine, "NomeFile", this.NomeFile);
            XmlUtil.SetValue(nodeImmagine, "Nome", this.Nome);
            XmlUtil.SetValue(nodeImmagine, "EtichettaLegenda", this.EtichettaLegenda);
        }

        public void Load(XmlNode nodeImmagine)
        {
            // The Id goes straight to the field. EtichettaLegenda goes through its property, so
            // already-attached listeners get PropertyUpdated for it.
            this.id = XmlUtil.GetValue(nodeImmagine, "Id");
            this.NomeFileConEstensione = XmlUtil.GetValue(nodeImmagine, "NomeFileConEstensione");
            this.NomeFile = XmlUtil.GetValue(nodeImmagine, "NomeFile");
            this.Nome = XmlUtil.GetValue(nodeImmagine, "Nome");
            this.EtichettaLegenda = XmlUtil.GetValue(nodeImmagine, "EtichettaLegenda");
        }

        #endregion
    }
}
