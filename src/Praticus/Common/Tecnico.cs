/*
 * A technician: a Persona extended with the Albo, NumeroIscrizione, ProvinciaAlbo, Qualifica and
 * RagioneSociale strings. Load and Save call the base first, then read or write these five fields
 * as extra child nodes of the same node. Clone creates a new Tecnico and fills it through Copy,
 * which copies the base data and, only when the source is itself a Tecnico, the five extra fields.
 */
using System.Xml;
using Praticus.Biz;
using Praticus.DAL;


namespace Praticus.Common
{
	public class Tecnico : Persona
	{
		private string albo = string.Empty;
		private string numeroIscrizione = string.Empty;
		private string provinciaAlbo = string.Empty;
		private string qualifica = string.Empty;
		private string ragioneSociale = string.Empty;

		public Tecnico()
		{

		}

		public string Albo
		{
			get
			{
				return albo;
			}

			set
			{
				albo = value;
			}
		}

		public string RagioneSociale
		{
			get
			{
				return ragioneSociale;
			}

			set
			{
				ragioneSociale = value;
			}
		}

		public string ProvinciaAlbo
		{
			get
			{
				return provinciaAlbo;
			}

			set
			{
				provinciaAlbo = value;
			}
		}

		public string NumeroIscrizione
		{
			get
			{
				return numeroIscrizione;
			}

			set
			{
				numeroIscrizione = value;
			}
		}

		public string Qualifica
		{
			get
			{
				return qualifica;
			}

			set
			{
				qualifica = value;
			}
		}

		/// <summary>
		/// Base fields come first, so a node written by Save holds both sets side by side.
		/// </summary>
		public override void Load(XmlNode node)
		{
			//Chiamata ereditato
			base.Load(node);

			qualifica = XmlHelper.GetString(node, XMLConstants.NodoQualifica);
			numeroIscrizione = XmlHelper.GetString(node, XMLConstants.NodoNumeroIscrizione);
			albo = XmlHelper.GetString(node, XMLConstants.NodoAlbo);
			provinciaAlbo = XmlHelper.GetString(node, XMLConstants.NodoProvinciaAlbo);
			ragioneSociale = XmlHelper.GetString(node, XMLConstants.NodoRagioneSociale);
		}

		public override void Save(XmlNode nodoTecnico)
		{
			//Chiamata ereditato
			base.Save(nodoTecnico);

			XmlHelper.AddNode(nodoTecnico, XMLConstants.NodoAlbo, Albo);
			XmlHelper.AddNode(nodoTecnico, XMLConstants.NodoRagioneSociale, RagioneSociale);
			XmlHelper.AddNode(nodoTecnico, XMLConstants.NodoProvinciaAlbo, ProvinciaAlbo);
			XmlHelper.AddNode(nodoTecnico, XMLConstants.NodoNumeroIscrizione, NumeroIscrizione);
			XmlHelper.AddNode(nodoTecnico, XMLConstants.NodoQualifica, Qualifica);
		}

		public override object Clone()
		{
			Tecnico tecnico = new Tecnico();
			tecnico.Copy(this);
			return tecnico;
		}

		/// <summary>
		/// When persona is a plain Persona, only the base data is copied, and this Tecnico keeps
		/// its own five values.
		/// </summary>
		public override void Copy(Persona persona)
		{
			base.Copy(persona);
			Tecnico tecnico = persona as Tecnico;

			if (tecnico != null)
			{
				albo = tecnico.Albo;
				numeroIscrizione = tecnico.NumeroIscrizione;
				provinciaAlbo = tecnico.ProvinciaAlbo;
				qualifica = tecnico.Qualifica;
				ragioneSociale = tecnico.RagioneSociale;
			}
		}
	}
}
