/*
 * Holds one applicable standard as a title plus the certification type it belongs to, and persists
 * it as XML. Load reads the Titolo and TipoCertificazione child elements that Save writes, so a
 * saved node reloads into the same pair.
 */
#region Using

using System;
using System.Xml;

using Praticus.DAL;

#endregion

namespace Praticus.Common.ArchivioNorme
{
	public class NormativaApplicabile : DatoConfiguratore
	{
		#region Members
		protected string titolo = String.Empty;

		/// <summary>
		/// If left at NON_INDICATO, ArchivioNorme.FindAll returns this norm for every certification
		/// type requested.
		/// </summary>
		protected Enums.TipoCertificazione tipoCertificazione = Enums.TipoCertificazione.NON_INDICATO;
		#endregion

		#region Costructors and Destructors
		public NormativaApplicabile()
		{
		}
		#endregion

		#region Properties and Indexers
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
		#endregion

		#region Cloner
		/// <summary>
		/// Crea un nuovo dato copia del corrente
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The copy gets only the title and the type; its Id is not set here.
			NormativaApplicabile norma = new NormativaApplicabile();
			norma.Titolo = Titolo;
			norma.TipoCertificazione = TipoCertificazione;
			return norma;
		}
		#endregion // Cloner

		#region Load e Save

		/// <summary>
		/// Metodo di Load
		/// </summary>
		/// <param name="node">Nodo di caricamento</param>
		public override void Load(XmlNode node)
		{
			this.Titolo = XmlHelper.GetString(node, "Titolo");
			// A missing TipoCertificazione element yields 0, which is cast straight to the enum.
			this.TipoCertificazione = (Enums.TipoCertificazione)XmlHelper.GetInt(node, "TipoCertificazione", 0);
		}

		/// <summary>
		/// Metodo di Save
		/// </summary>
		/// <param name="document">Documento di serializzazione</param>
		public override XmlNode Save(XmlDocument document)
		{
			return Save(document, "NormativaApplicabile");
		}

		/// <summary>
		/// Metodo di Save
		/// </summary>
		/// <param name="document">Documento di serializzazione</param>
		public override XmlNode Save(XmlDocument document, string nodeName)
		{
			// The element names here must stay the same as those read in Load, or saved norms
			// reload empty.
			XmlNode cNode = document.CreateElement(nodeName, String.Empty);
			XmlHelper.AddNode(cNode, "Titolo", this.Titolo);
			XmlHelper.AddNode(cNode, "TipoCertificazione", (int)this.TipoCertificazione);
			return cNode;
		}
		#endregion // Load e Save
	}
}
