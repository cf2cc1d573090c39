#region using

using System;
using System.Xml;

using Praticus.DAL;

#endregion

namespace Praticus.Common.ArchivioModelli
{
	/// <summary>
	/// Classe per la gestione dell'insieme delle proprietà che caratterizzano un modello
	/// compatibile con i sistemi di gestione e stampa dei certificati Praticus
	/// </summary>
	public class ProprietaModelloPerStampa : DatoConfiguratore
	{
		#region Members
		/// <summary>
		/// Variabile di gestione del <c>IdSuperTipoModello</c>
		/// </summary>
		Enums.SuperCategoriaModelloPerStampa superCategoriaModello = Enums.SuperCategoriaModelloPerStampa.Default;

		/// <summary>
		/// Variabile di gestione del tipo di modello
		/// </summary>
		Enums.SottoCategoriaModelloPerStampa tipoModello = Enums.SottoCategoriaModelloPerStampa.NonIndicato;

		/// <summary>
		/// Variabile di gestione della categoria di modello
		/// </summary>
		Enums.CategoriaModelloPerStampa categoriaModello = Enums.CategoriaModelloPerStampa.NonIndicata;

		/// <summary>
		/// Variabile di gestione del tipo di certificazione
		/// </summary>
		Enums.TipoCertificazione tipoCertificazione = Enums.TipoCertificazione.IMPIANTO_ANTINCENDIO;

		/// <summary>
		/// Variabile di gestione del titolo o intestazione del modello
		/// </summary>
		string titolo = String.Empty;

		/// <summary>
		/// Variabile di gestione della descrizione del modello
		/// compatibile di stampa
		/// </summary>
		string descrizione = String.Empty;

		/// <summary>
		/// Variabile di gestione della versione del modello
		/// </summary>
		string versione = String.Empty;

		/// <summary>
		/// Indica se il modello di certificazione deve essere impostato come modello di default nell'apertura
		/// del report di stampa per la specifica tipologia di impianto
		/// </summary>
		bool isDefault = false;

		/// <summary>
		/// Indica il numero di fogli richiesto per la stampa
		/// </summary>
		Enums.TipoStampaCertificazione tipoStampaCertificazione = Enums.TipoStampaCertificazione.STANDARD;
		#endregion

		#region Costructors and Destructors
		public ProprietaModelloPerStampa()
		{
		}
		#endregion

		#region Properties and Indexers
		/// <summary>
		/// Proprietà per la gestione delle tipologie di modelli
		/// </summary>
		public Enums.SottoCategoriaModelloPerStampa TipoModello
		{
			get
			{
				return tipoModello;
			}
			set
			{
				tipoModello = value;
			}
		}

		/// <summary>
		/// Proprietà per la gestione della categoria del modello
		/// </summary>
		public Enums.CategoriaModelloPerStampa CategoriaModello
		{
			get
			{
				return categoriaModello;
			}
			set
			{
				categoriaModello = value;
			}
		}

		/// <summary>
		/// Proprietà per la gestione della super categoria del modello
		/// </summary>
		public Enums.SuperCategoriaModelloPerStampa SuperCategoriaModello
		{
			get
			{
				return superCategoriaModello;
			}
			set
			{
				superCategoriaModello = value;
			}
		}

		/// <summary>
		/// Proprietà per la gestione dei tipologia di impianto a cui è associato il documento
		/// </summary>
		public Enums.TipoCertificazione TipoCertificazione
		{
			get
			{
				return tipoCertificazione;
			}
			set
			{
				tipoCertificazione = value;
			}
		}

		/// <summary>
		/// Proprietà per la gestione del titolo del modello
		/// </summary>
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
		/// Proprietà per la gestione della descrizione del modello
		/// </summary>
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
		/// Porprietà per la gestione della versione del modello
		/// </summary>
		public string Versione
		{
			get
			{
				return versione;
			}
			set
			{
				versione = value;
			}
		}

		/// <summary>
		/// Indica se il modello è quello di default per la tipologia di impianto
		/// </summary>
		public bool IsDefault
		{
			get
			{
				return isDefault;
			}
			set
			{
				isDefault = value;
			}
		}

		/// <summary>
		/// Indica il numero di fogli richiesto per la stampa
		/// </summary>
		public Enums.TipoStampaCertificazione TipoStampaCertificazione
		{
			get
			{
				return this.tipoStampaCertificazione;
			}
			set
			{
				this.tipoStampaCertificazione = value;
			}
		}
		#endregion

		#region Metodi Clone e Copy
		/// <summary>
		/// Crea un nuovo dato copia del corrente
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Copy does not carry the Id, so it is set here to keep the clone tied to the same
			// record.
			ProprietaModelloPerStampa nuovaProprieta = new ProprietaModelloPerStampa();
			nuovaProprieta.Copy(this);

			// The Id is assigned after Copy, so an override of Copy cannot overwrite it.
			nuovaProprieta.Id = Id;

			return nuovaProprieta;
		}

		/// <summary>
		/// Metodo per la copia delle proprietà di questa classe
		/// </summary>
		/// <param name="m"></param>
		public virtual void Copy(ProprietaModelloPerStampa m)
		{
			// SuperCategoriaModello is not copied, so a copy keeps Default whatever the source
			// holds.
			this.Descrizione = m.Descrizione;
			this.Titolo = m.Titolo;
			this.Versione = m.Versione;

			this.TipoModello = m.TipoModello;
			this.CategoriaModello = m.CategoriaModello;
			this.TipoCertificazione = m.TipoCertificazione;
			this.IsDefault = m.IsDefault;
			this.TipoStampaCertificazione = m.TipoStampaCertificazione;
		}
		#endregion

		#region Metodi Load e Save

		/// <summary>
		/// Metodo di Load
		/// </summary>
		/// <param name="node">Nodo di caricamento</param>
		public override void Load(XmlNode node)
		{
			this.Descrizione = XmlHelper.GetString(node, "Descrizione");
			this.Titolo = XmlHelper.GetString(node, "Titolo");
			this.Versione = XmlHelper.GetString(node, "Versione");
			// A missing node gives 0 for each enum, not the field defaults such as
			// IMPIANTO_ANTINCENDIO or STANDARD.
			this.TipoModello = (Enums.SottoCategoriaModelloPerStampa)XmlHelper.GetInt(node, "TipoModello", 0);
			this.CategoriaModello = (Enums.CategoriaModelloPerStampa)XmlHelper.GetInt(node, "CategoriaModello", 0);
			this.TipoCertificazione = (Enums.TipoCertificazione)XmlHelper.GetInt(node, "TipoCertificazione", 0);
			this.IsDefault = XmlHelper.GetBool(node, "IsDefault", false);
			// SuperCategoriaModello is neither loaded nor saved, so it always returns to Default
			// after a load.
			this.TipoStampaCertificazione = (Enums.TipoStampaCertificazione)XmlHelper.GetInt(node, "TipoStampaCertificazione", 0);
		}

		/// <summary>
		/// Metodo di Save
		/// </summary>
		/// <param name="document">Documento di serializzazione</param>
		public override XmlNode Save(XmlDocument document)
		{
			// The default element name Proprieta matches the child element that ModelloPerStampa
			// reads back.
			return Save(document, "Proprieta");
		}

		/// <summary>
		/// Metodo di Save
		/// </summary>
		/// <param name="document">Documento di serializzazione</param>
		public override XmlNode Save(XmlDocument document, string nodeName)
		{
			XmlNode cNode = document.CreateElement(nodeName, String.Empty);
			XmlHelper.AddNode(cNode, "Descrizione", this.Descrizione);
			XmlHelper.AddNode(cNode, "Titolo", this.Titolo);
			XmlHelper.AddNode(cNode, "Versione", this.Versione);
			XmlHelper.AddNode(cNode, "TipoModello", (int)this.TipoModello);
			XmlHelper.AddNode(cNode, "CategoriaModello", (int)this.CategoriaModello);
			XmlHelper.AddNode(cNode, "TipoCertificazione", (int)this.TipoCertificazione);
			XmlHelper.AddNode(cNode, "IsDefault", this.IsDefault);
			// Enums are stored as integers, so renumbering enum members changes the meaning of
			// saved files.
			XmlHelper.AddNode(cNode, "TipoStampaCertificazione", (int)this.TipoStampaCertificazione);
			return cNode;
		}
		#endregion
	}
}
