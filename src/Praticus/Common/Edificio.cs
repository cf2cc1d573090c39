/*
 * Keeps a building's address and description as strings and moves them to and from XML. Save
 * writes one element with a child per field through XmlHelper.AddNode, and Load reads the same
 * children back by name through XmlHelper.GetString. Copy carries every field from another
 * instance, and Clone is built on it. No state is shared outside each instance.
 */
using System.Text;
using System.Xml;

using Praticus.DAL;

namespace Praticus.Common
{
	/// <summary>
	/// Building location data stored as one element named by XMLConstants.NodoEdificio.
	/// </summary>
	public class Edificio : DatoConfiguratore
	{
		#region Variabili

		/// <summary>
		/// Every field starts as an empty string, so a new instance saved before any Load or
		/// assignment writes empty values, not nulls.
		/// </summary>
		private string descrizioneImpianto = string.Empty;
		private string usoEdificio = string.Empty;
		private string indirizzo = string.Empty;
		private string cap = string.Empty;
		private string provincia = string.Empty;
		private string comune = string.Empty;
		private string codiceComune = string.Empty;
		private string piano = string.Empty;
		private string numeroCivico = string.Empty;
		private string interno = string.Empty;
		private string denominazione = string.Empty;
		#endregion

		#region Proprieta

		public string DescrizioneImpianto
		{
			get
			{
				return descrizioneImpianto;
			}
			set
			{
				descrizioneImpianto = value;
			}
		}

		public string UsoEdificio
		{
			get
			{
				return usoEdificio;
			}
			set
			{
				usoEdificio = value;
			}
		}
		
		public string Provincia
		{
			get
			{
				return provincia;
			}
			set
			{
				provincia = value;
			}
		}

		public string CAP
		{
			get
			{
				return cap;
			}
			set
			{
				cap = value;
			}
		}

		public string Comune
		{
			get
			{
				return comune;
			}
			set
			{
				comune = value;
			}
		}

		public string CodiceComune
		{
			get
			{
				return codiceComune;
			}
			set
			{
				codiceComune = value;
			}
		}

		public string Indirizzo
		{
			get
			{
				return indirizzo;
			}
			set
			{
				indirizzo = value;
			}
		}

		public string Piano
		{
			get
			{
				return piano;
			}
			set
			{
				piano = value;
			}
		}

		public string NumeroCivico
		{
			get
			{
				return numeroCivico;
			}
			set
			{
				numeroCivico = value;
			}
		}

		public string Interno
		{
			get
			{
				return interno;
			}
			set
			{
				interno = value;
			}
		}

		public string Denominazione
		{
			get => denominazione;
			set => denominazione = value;
		}
		#endregion

		/// <summary>
		/// Builds a blank Edificio and fills it through Copy, so a field added to the class reaches
		/// Clone only if Copy also copies it. The result is typed as object, and callers cast it
		/// back.
		/// </summary>
		public override object Clone()
		{
			Edificio clone = new Edificio();
			clone.Copy(this);
			return clone;
		}

		/// <summary>
		/// Does not call the base Load. The "denominazione" node name is literal, unlike the other
		/// fields, and must stay equal to the one used in Save.
		/// </summary>
		public override void Load(XmlNode node)
		{
			// Only the one-argument overload is overridden. A call to Load(node, impianto) reaches
			// the empty base method and leaves these fields unchanged. Each field is read
			// independently by its node name, so adding a field needs a matching line here and in
			// Save with the same name.
			provincia = XmlHelper.GetString(node, XMLConstants.NodoProvincia);
			indirizzo = XmlHelper.GetString(node, XMLConstants.NodoIndirizzo);
			cap = XmlHelper.GetString(node, XMLConstants.NodoCAP);
			comune = XmlHelper.GetString(node, XMLConstants.NodoComune);
			codiceComune = XmlHelper.GetString(node, XMLConstants.NodoCodice);
			piano = XmlHelper.GetString(node, XMLConstants.NodoPiano);
			interno = XmlHelper.GetString(node, XMLConstants.NodoInterno);
			numeroCivico = XmlHelper.GetString(node, XMLConstants.NodoNumeroCivico);
			usoEdificio = XmlHelper.GetString(node, XMLConstants.NodoUsoEdificio);
			descrizioneImpianto = XmlHelper.GetString(node, XMLConstants.NodoDescrizione);
			denominazione = XmlHelper.GetString(node, "denominazione");

		}

		/// <summary>
		/// Child order differs from Load, which reads by name, so the order of these nodes has no
		/// effect on loading.
		/// </summary>
		public override XmlNode Save(XmlDocument document)
		{
			// Only this overload is overridden. Save(document, nodeName) still runs the base
			// version and returns an empty element with no children.
			XmlNode node = document.CreateElement(XMLConstants.NodoEdificio);
			XmlHelper.AddNode(node, XMLConstants.NodoProvincia, provincia);
			XmlHelper.AddNode(node, XMLConstants.NodoComune, comune);
			XmlHelper.AddNode(node, XMLConstants.NodoCodice, codiceComune);
			XmlHelper.AddNode(node, XMLConstants.NodoPiano, piano);
			XmlHelper.AddNode(node, XMLConstants.NodoInterno, interno);
			XmlHelper.AddNode(node, XMLConstants.NodoNumeroCivico, numeroCivico);
			XmlHelper.AddNode(node, XMLConstants.NodoIndirizzo, indirizzo);
			XmlHelper.AddNode(node, XMLConstants.NodoCAP, cap);
			XmlHelper.AddNode(node, XMLConstants.NodoDescrizione, descrizioneImpianto);
			XmlHelper.AddNode(node, XMLConstants.NodoUsoEdificio, usoEdificio);
			XmlHelper.AddNode(node, "denominazione", denominazione);
			
			return node;
		}

		/// <summary>
		/// Copies every field, including denominazione, so Clone yields a full copy of the
		/// building.
		/// </summary>
		public void Copy(Edificio edificio)
		{
			// A null argument throws NullReferenceException on the first read. Denominazione is
			// read from the field and the rest through properties; both give the same value
			// because the accessors only return the field.
			provincia = edificio.Provincia;
			indirizzo = edificio.Indirizzo;
			cap = edificio.CAP;
			comune = edificio.Comune;
			codiceComune = edificio.CodiceComune;
			usoEdificio = edificio.UsoEdificio;
			descrizioneImpianto = edificio.DescrizioneImpianto;
			piano = edificio.Piano;
			numeroCivico = edificio.NumeroCivico;
			interno = edificio.Interno;
			denominazione = edificio.denominazione;
		}


	}
}
