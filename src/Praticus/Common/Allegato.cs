namespace Praticus.Common
{
	using System;
	using System.Xml;

	/// <summary>
	/// Attachment of the dossier. Empty string is the "not set" value of every text field, so
	/// Inserito stays false until a file name is assigned or loaded.
	/// </summary>
	public class Allegato : DatoConfiguratore
	{
		private string titolo = string.Empty;
		private string descrizione = string.Empty;
		private string fileName = string.Empty;
        private string fullFileName = string.Empty;
        private string data = string.Empty;
		private string autore = string.Empty;
		private string idTavolaImpianto = string.Empty;
		/// <summary>
		/// Only UI selection state, but it is still written to and read from XML, so it survives a
		/// save and reload.
		/// </summary>
		private bool selezionato = false;

		public Allegato()
		{
		}

        /// <summary>
        /// Ottiene o assegna il nome del file dell'allegato (da considerarsi relativo alla Cartella "Allegati" dell'archivio corrente)".
        /// </summary>
        /// <value>La stringa contenente il nome dell'allegato.</value>
        /// <remarks>Solitamente si contrappone con la FullFileName</remarks>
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

		/// <summary>
		/// Ottiene un valore che indica se l'allegato è stato inserito (se il FileName è stato valorizzato).
		/// </summary>
		/// <value><c>true</c> se l'allegato è stato inserito; altrimenti, <c>false</c>.</value>
		public bool Inserito
		{
			get
			{
				// Equals on fileName throws if FileName was ever set to null. The test counts only
				// the empty string as "not inserted", so a name of blanks counts as inserted.
				return !fileName.Equals(string.Empty);
			}
		}

        /// <summary>
        /// Ottiene o assegna titolo dell'allegato.
        /// </summary>
        /// <value> Testo del titolo dell'allegato.</value>
        public string Titolo
		{
			get
			{
				return titolo;
			}
			set
			{
				titolo = value;
			}
		}

        /// <summary>
        /// Ottiene o assegna descrizione dell'allegato.
        /// </summary>
        /// <value> testo correlato alla descrizione dell'allegato.</value>
        public string Descrizione
		{
			get
			{
				return descrizione;
			}
			set
			{
				descrizione = value;
			}
		}

        /// <summary>
        /// Ottiene o assegna l'autore dell' allegato.
        /// </summary>
        /// <value> stringa contenente il testo relativo all'Autore. </value>
        public string Autore
		{
			get
			{
				return autore;
			}
			set
			{
				autore = value;
			}
		}

        /// <summary>
        /// Ottiene o assegna la data dell'allegato .
        /// </summary>
        /// <value> stringa contenente la data dell'allegato.</value>
        public string Data
		{
			get
			{
				return data;
			}
			set
			{
				data = value;
			}
		}

		public string IdTavolaImpianto
		{
			get
			{
				return idTavolaImpianto;
			}
			set
			{
				idTavolaImpianto = value;
			}
		}

        /// <summary>
        /// Ottiene o assegna un valore che indica se l'allegato è selezionato.
        /// </summary>
        /// <value><c>true</c> se l'allegato è selezionato; altrimenti, <c>false</c>.</value>
        public bool Selezionato
		{
			get { return selezionato; }
			set { selezionato = value; }
		}

		/// <summary>
		/// Ottiene o imposta il path e il nome del file dell'allegato. E' un path assoluto.
		/// </summary>
		/// <value>
		/// Un valore di tipo <see cref="string"/> che rappresenta un path assoluto di un file dell'allegato.
		/// </value>
		public string FullFileName
		{
			// An absolute path, kept beside the relative FileName. It is not written by Save, not
			// read by Load and not carried by Clone or Copy, so it must be set again after any of
			// these.
			get { return fullFileName; }
			set { fullFileName = value; }
		}

		/// <summary>
		/// Builds a new instance field by field through the public setters. Every field except
		/// fullFileName is carried over.
		/// </summary>
		public override object Clone()
		{
			Allegato clonato = new Allegato();
			clonato.Descrizione = this.Descrizione;
			clonato.Titolo = this.Titolo;
			clonato.FileName = this.FileName;
			clonato.Autore = this.Autore;
			clonato.Data = this.Data;
			clonato.IdTavolaImpianto = this.IdTavolaImpianto;
			clonato.Selezionato = this.Selezionato;
			return clonato;
		}

        /// <summary>
        /// Carica le informazioni del dato a partire da dal nodo xml passato come parametro.
        /// </summary>
        /// <param name="node">Nodo xml contenente le informazioni del dato corrente.</param>
        public override void Load(XmlNode node)
		{
			descrizione = Praticus.DAL.XmlHelper.GetString(node, XMLConstants.NodoDescrizione);
			titolo = Praticus.DAL.XmlHelper.GetString(node, XMLConstants.NodoNome);
			fileName = Praticus.DAL.XmlHelper.GetString(node, XMLConstants.NodoFileName);
			autore = Praticus.DAL.XmlHelper.GetString(node, XMLConstants.NodoAutore);
			data = Praticus.DAL.XmlHelper.GetString(node, XMLConstants.NodoData);
			// Unlike the other elements, this name and "Selezionato" are literals rather than
			// XMLConstants entries. They must match the literals in Save, or the value is lost on
			// reload.
			idTavolaImpianto = Praticus.DAL.XmlHelper.GetString(node, "IdTavolaImpianto");
			selezionato = Praticus.DAL.XmlHelper.GetBool(node, "Selezionato", false);
		}

        /// <summary>
        /// Restituisce il nodo xml che rappresenta il dato.
        /// </summary>
        /// <param name="document">L'oggetto system.xml.xmlDocument di riferimento.</param>
        /// <returns>l'xmlNode del dato.</returns>
        public override XmlNode Save(XmlDocument document)
		{
			// The element names and the order of children here pair with Load. Load reads by name,
			// so a rename on one side only breaks round-tripping.
			XmlElement nodo = document.CreateElement(XMLConstants.NodoAllegato);
			Praticus.DAL.XmlHelper.AddNode(nodo, XMLConstants.NodoNome, titolo);
			Praticus.DAL.XmlHelper.AddNode(nodo, XMLConstants.NodoDescrizione, descrizione);
			Praticus.DAL.XmlHelper.AddNode(nodo, XMLConstants.NodoFileName, fileName);
			Praticus.DAL.XmlHelper.AddNode(nodo, XMLConstants.NodoAutore, autore);
			Praticus.DAL.XmlHelper.AddNode(nodo, XMLConstants.NodoData, data);
			Praticus.DAL.XmlHelper.AddNode(nodo, "IdTavolaImpianto", idTavolaImpianto);
			Praticus.DAL.XmlHelper.AddNode(nodo, "Selezionato", selezionato);
			return nodo;
		}

		/// <summary>
		/// Overwrites this instance in place from another attachment, which keeps existing
		/// references to it valid. Like Clone, it leaves fullFileName untouched. Passing null
		/// throws on the first access.
		/// </summary>
		public void Copy(Allegato tvDaCopiare)
		{
            this.descrizione = tvDaCopiare.descrizione;
            this.titolo = tvDaCopiare.titolo;
            this.autore = tvDaCopiare.autore;
            this.data = tvDaCopiare.data;
            this.fileName = tvDaCopiare.fileName;
            this.selezionato = tvDaCopiare.selezionato;
            this.idTavolaImpianto = tvDaCopiare.idTavolaImpianto;
		}
	}
}
