#region using

using System;
using System.Xml;

using Praticus.DAL;

#endregion

namespace Praticus.Common.ArchivioModelli
{
	/// <summary>
	/// Classe per la gestione delle proprietà di un modello di documento per la stampa dei certificati
	/// </summary>
	public class ModelloPerStampa : DatoConfiguratore
	{
		#region Members
		
		/// <summary>
		/// Variabile di gestione del documento RTF
		/// </summary>

		protected string rtf = string.Empty;

		/// <summary>
		/// Variabile di gestione della descrizione del modello
		/// </summary>
		protected string descrizione = String.Empty;

		/// <summary>
		/// Variabile di gestione delle proprietà del modello
		/// </summary>
		protected ProprietaModelloPerStampa proprieta = new ProprietaModelloPerStampa();
		#endregion

		#region Costructors and Destructors
		/// <summary>
		/// A new template always has its own non-null properties object, so Copy and Save can use
		/// Proprieta directly.
		/// </summary>
		public ModelloPerStampa()
		{
		}
		#endregion

		#region Properties and Indexers

		/// <summary>
		/// Propietà per la document RTF
		/// </summary>
		public string Rtf
		{
			get
			{
				return rtf;
			}
			set
			{
				rtf = value;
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

		public ProprietaModelloPerStampa Proprieta
		{
			get
			{
				return proprieta;
			}
			set
			{
				proprieta = value;
			}
		}
		#endregion

		#region Cloner
		/// <summary>
		/// Crea un nuovo dato copia del corrente
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			ModelloPerStampa nuovoModelloPerStampa = new ModelloPerStampa();
			// Copy fills the existing properties object of the new template rather than sharing
			// the source's instance.
			nuovoModelloPerStampa.Copy(this);



			
			// Copy does not carry the Id, so it is set here to keep the clone tied to the same
			// record.
			nuovoModelloPerStampa.Id = Id;

			return nuovoModelloPerStampa;
		}//end Clone
		#endregion // Cloner

		#region Copy

		/// <summary>
		/// Copia i dati del modello passato nel modello corrente
		/// </summary>
		/// <param name="modelloPerStampa"></param>
		public void Copy(ModelloPerStampa modelloPerStampa)
		{
			// Passing null leaves this template unchanged.
			if (modelloPerStampa != null)
			{
				this.rtf = modelloPerStampa.rtf;
				descrizione = modelloPerStampa.descrizione;
				// The properties are copied field by field, so the two templates stay independent,
				// except for the super category, which Copy skips.
				Proprieta.Copy(modelloPerStampa.Proprieta);
			}
		}

		#endregion


		#region Load e Save
		/// <summary>
		/// Metodo di Load
		/// </summary>
		/// <param name="node">Nodo di caricamento</param>
		public override void Load(XmlNode node)
		{
			// The text and the description are overwritten even when their nodes are missing, in
			// which case they take whatever XmlHelper.GetString returns for a missing node.
			this.rtf = XmlHelper.GetString(node, XMLConstants.NodoRTF);
			descrizione = XmlHelper.GetString(node, XMLConstants.NodoDescrizione);
			XmlNode nodoProprieta = node["Proprieta"];
			// Without a Proprieta node the existing properties are kept as they are rather than
			// reset.
			if (nodoProprieta != null)
			{
				this.Proprieta.Load(nodoProprieta);
			}
		}

		/// <summary>
		/// Metodo di Save
		/// </summary>
		/// <param name="document">Documento di serializzazione</param>
		public override XmlNode Save(XmlDocument document)
		{
			return Save(document, "ModelloPerStampa");
		}

		/// <summary>
		/// Metodo di Save
		/// </summary>
		/// <param name="document">Documento di serializzazione</param>
		public override XmlNode Save(XmlDocument document, string nodeName)
		{
			XmlNode cNode = document.CreateElement(nodeName);
			XmlHelper.AddNode(cNode, XMLConstants.NodoRTF, this.rtf);
			XmlHelper.AddNode(cNode, XMLConstants.NodoDescrizione, this.descrizione);
			// The properties are written under the name Proprieta because Load looks for exactly
			// that child element.
			XmlNode n1 = cNode.AppendChild(this.Proprieta.Save(document, "Proprieta"));

			return cNode;
		}
		#endregion // Load e Save
	}
}
