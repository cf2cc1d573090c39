/*
 * Holds a person's identity and contact data, including name, tax codes, address parts, phone
 * numbers, email, Pec and an Id, on top of the Anagrafica base class. Load and Save move these
 * fields to and from child elements of an XML node, and Load reads the same element names that
 * Save writes. Copy transfers field values from another Persona, and Clone builds a new instance
 * through Copy. Subclasses override these methods together with Load and Save to add their own
 * fields. GetIndirizzo builds a one-line postal address from the address parts.
 */
using System.Text;
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common
{
	/// <summary>
	/// Summary description for Persona.
	/// </summary>
	public class Persona:Solrozo.Archivio.Anagrafica
	{
		/// <summary>
		/// All strings start empty rather than null, so string concatenation and the IsNullOrEmpty
		/// checks in GetIndirizzo behave predictably on a new instance.
		/// </summary>
		protected string nome = string.Empty;
		protected string cognome = string.Empty;
		protected string indirizzo = string.Empty;
		protected string cap = string.Empty;
		protected string provincia = string.Empty;
		protected string comune = string.Empty;
		protected string codiceFiscale = string.Empty;
		protected string partitaIva = string.Empty;
		protected string telefono = string.Empty;
		protected string fax = string.Empty;
		protected string email = string.Empty;
		protected string telefonoPortatile = string.Empty;
		/// <summary>
		/// A new Persona starts as resident in Italy, but Load sets this to false when the element
		/// is missing.
		/// </summary>
		protected bool residenzaInItalia = true;
		protected string numeriCivico = string.Empty;
		protected string piano = string.Empty;
		protected string interno = string.Empty;
		protected string codiceComune = string.Empty;
		private string pec = string.Empty;
		/// <summary>
		/// Load and Save read and write Id under the literal element name "Id".
		/// </summary>
		protected string id = string.Empty;

		public Persona()
			: base()
		{
		}


		public string Nome
		{
			get { return nome; }
			set { nome = value; }
		}

		public string Cognome
		{
			get { return cognome; }
			set { cognome = value; }
		}

		public string PartitaIva
		{
			get { return partitaIva; }
			set { partitaIva = value; }
		}

		public string CodiceFiscale
		{
			get { return codiceFiscale; }
			set { codiceFiscale = value; }
		}

		public string Indirizzo
		{
			get { return indirizzo; }
			set { indirizzo = value; }
		}

		public string CAP
		{
			get { return cap; }
			set { cap = value; }
		}

		public string Provincia
		{
			get { return provincia; }
			set { provincia = value; }
		}

		public string Comune
		{
			get { return comune; }
			set { comune = value; }
		}

		public string CodiceComune
		{
			get { return codiceComune; }
			set { codiceComune = value; }
		}

		public string Fax
		{
			get { return fax; }
			set { fax = value; }
		}

		public string Telefono
		{
			get { return telefono; }
			set { telefono = value; }
		}

		public string TelefonoPortatile
		{
			get { return telefonoPortatile; }
			set { telefonoPortatile = value; }
		}

		public string Email
		{
			get { return email; }
			set { email = value; }
		}

		public bool ResidenzaInItalia
		{
			get { return residenzaInItalia; }
			set { residenzaInItalia = value; }
		}

		public string NumeriCivico
		{
			get { return numeriCivico; }
			set { numeriCivico = value; }
		}

		public string Piano
		{
			get { return piano; }
			set { piano = value; }
		}

		public string Interno
		{
			get { return interno; }
			set { interno = value; }
		}

		public string Id
		{
			get => id;
			set => id = value;
		}

		public string Pec
		{
			get => pec;
			set => pec = value;
		}

		#region "Overrides"

		/// <summary>
		/// Reads the source through its properties. Proprietario overrides this method, calls it
		/// first, and then adds its own field.
		/// </summary>
		public virtual void Copy(Persona persona)
		{
			nome = persona.Nome;
			cognome = persona.Cognome;
			codiceFiscale = persona.CodiceFiscale;
			cap = persona.CAP;
			indirizzo = persona.Indirizzo;
			codiceComune = persona.CodiceComune;
			partitaIva = persona.PartitaIva;
			provincia = persona.Provincia;
			telefono = persona.Telefono;
			telefonoPortatile = persona.TelefonoPortatile;
			fax = persona.Fax;
			email = persona.Email;
			comune = persona.Comune;
			residenzaInItalia = persona.ResidenzaInItalia;
			numeriCivico = persona.NumeriCivico;
			piano = persona.Piano;
			interno = persona.Interno;
			pec = persona.Pec;
		}

		/// <summary>
		/// Virtual so that each subclass can return an instance of its own type; Proprietario
		/// overrides it to create a Proprietario.
		/// </summary>
		public virtual object Clone()
		{
			Persona p = new Persona();
			p.Copy(this);

			return p;
		}

		public virtual void Load(XmlNode node)
		{
			// A null node leaves every field as it was.
			if(node != null)
			{
				nome = XmlHelper.GetString(node, XMLConstants.NodoNome);
				cognome = XmlHelper.GetString(node, XMLConstants.NodoCognome);
				codiceFiscale = XmlHelper.GetString(node, XMLConstants.NodoCodiceFiscale);
				indirizzo = XmlHelper.GetString(node, XMLConstants.NodoIndirizzo);
				cap = XmlHelper.GetString(node, XMLConstants.NodoCAP);
				provincia = XmlHelper.GetString(node, XMLConstants.NodoProvincia);
				comune = XmlHelper.GetString(node, XMLConstants.NodoComune);
				telefono = XmlHelper.GetString(node, XMLConstants.NodoTelefono);
				telefonoPortatile = XmlHelper.GetString(node, XMLConstants.NodoTelefonoPortatile);
				fax = XmlHelper.GetString(node, XMLConstants.NodoFax);
				email = XmlHelper.GetString(node, XMLConstants.NodoEmail);
				partitaIva = XmlHelper.GetString(node, XMLConstants.NodoPartitaIva);
				// When the element is absent, this false default applies rather than the field's
				// initial true.
				residenzaInItalia = XmlHelper.GetBool(node, XMLConstants.NodoResidenzaItalia,false);
				// Piano, Interno, NumeroCivico, Codice and Pec pass an explicit empty default for
				// a missing element.
				piano = XmlHelper.GetString(node,XMLConstants.NodoPiano,string.Empty);
				interno = XmlHelper.GetString(node, XMLConstants.NodoInterno, string.Empty);
				numeriCivico = XmlHelper.GetString(node, XMLConstants.NodoNumeroCivico, string.Empty);
				codiceComune = XmlHelper.GetString(node, XMLConstants.NodoCodice, string.Empty);
				pec = XmlHelper.GetString(node, "Pec", string.Empty);
				// Reads "Id" with the same casing Save writes; XML names are case-sensitive.
				id = XmlHelper.GetString(node, "Id");
			}
		}

		/// <summary>
		/// Appends one child element per field to node. The order here need not match Load, which
		/// looks each element up by name.
		/// </summary>
		public virtual void Save(XmlNode node)
		{								
			XmlHelper.AddNode(node, XMLConstants.NodoNome, nome);
			XmlHelper.AddNode(node, XMLConstants.NodoCognome, cognome);
			XmlHelper.AddNode(node, XMLConstants.NodoIndirizzo, indirizzo);
			XmlHelper.AddNode(node, XMLConstants.NodoCodiceFiscale, codiceFiscale);
			XmlHelper.AddNode(node, XMLConstants.NodoProvincia, provincia);
			XmlHelper.AddNode(node, XMLConstants.NodoComune, comune);
			XmlHelper.AddNode(node, XMLConstants.NodoCAP, cap);
			XmlHelper.AddNode(node, XMLConstants.NodoFax, fax);
			XmlHelper.AddNode(node, XMLConstants.NodoTelefono, telefono);
			XmlHelper.AddNode(node, XMLConstants.NodoTelefonoPortatile, telefonoPortatile);
			XmlHelper.AddNode(node, XMLConstants.NodoEmail, email);
			XmlHelper.AddNode(node, XMLConstants.NodoPartitaIva, partitaIva);
			XmlHelper.AddNode(node, XMLConstants.NodoResidenzaItalia, residenzaInItalia);
			XmlHelper.AddNode(node, XMLConstants.NodoPiano, piano);
			XmlHelper.AddNode(node, XMLConstants.NodoInterno, interno);
			XmlHelper.AddNode(node, XMLConstants.NodoNumeroCivico, numeriCivico);
			XmlHelper.AddNode(node, XMLConstants.NodoCodice, codiceComune);
			XmlHelper.AddNode(node, "Pec", pec);
			XmlHelper.AddNode(node, "Id", id);
		}
		#endregion


		/// <summary>
		/// Returns an empty string whenever Indirizzo is empty, even if the other parts are set.
		/// Example: Indirizzo "A", NumeriCivico "1", Comune "B" and Provincia "C" give "A 1, B
		/// (C)". Without Comune the result is "A 1", because Provincia is shown only alongside
		/// Comune.
		/// </summary>
		public string GetIndirizzo()
		{
			string retValue = string.Empty;

			if(!string.IsNullOrEmpty(indirizzo))
			{
				retValue = indirizzo;
				if(!string.IsNullOrEmpty(numeriCivico))
					retValue += " " + numeriCivico;

				if(!string.IsNullOrEmpty(this.Comune))
				{
					retValue += ", ";
					retValue += this.Comune;

					if (!string.IsNullOrEmpty(this.Provincia))
					{
						retValue += string.Format(" ({0})", this.Provincia);
					}
				}
			}

			return retValue;
		}
	}
}
