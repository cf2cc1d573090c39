/*
 * Person who extends Persona with a role, seven letter flags a) to g), a selection flag and a free
 * Valore string. DescrizioneEstesa builds a display line from the names, the role and the set
 * flags. Copy duplicates the role and flags, and Clone also keeps the Id. Load and Save add these
 * fields to Persona's XML, while SavePerImpresa writes one flat node holding the Persona fields,
 * Selezionato and Valore without calling the base Save.
 */
using System;
using System.Xml;
using Praticus.DAL;
using Praticus.Common;

namespace Praticus.Common
{
	public class ResponsabileTecnico : Persona
	{
		protected string ruolo = string.Empty;
		protected bool letteraA = false;
		protected bool letteraB = false;
		protected bool letteraC = false;
		protected bool letteraD = false;
		protected bool letteraE = false;
		protected bool letteraF = false;
		protected bool letteraG = false;
		protected bool selezionato = false;

		/// <summary>
		/// Valore is kept apart from the flags: Copy and Load leave it unchanged, and only
		/// SavePerImpresa writes it.
		/// </summary>
		private string valore = string.Empty;

		public ResponsabileTecnico()
		{
			// Each new instance gets a fresh GUID Id, which Load and Clone later overwrite.
			Id = Guid.NewGuid().ToString();
		}


		public string Ruolo
		{
			get
			{
				return ruolo;
			}
			set
			{
				ruolo = value;
			}
		}

		public bool LetteraA
		{
			get
			{
				return letteraA;
			}
			set
			{
				letteraA = value;
			}
		}

		public bool LetteraB
		{
			get
			{
				return letteraB;
			}
			set
			{
				letteraB = value;
			}
		}

		public bool LetteraC
		{
			get
			{
				return letteraC;
			}
			set
			{
				letteraC = value;
			}
		}

		public bool LetteraD
		{
			get
			{
				return letteraD;
			}
			set
			{
				letteraD = value;
			}
		}


		public bool LetteraE
		{
			get
			{
				return letteraE;
			}
			set
			{
				letteraE = value;
			}
		}

		public bool LetteraF
		{
			get
			{
				return letteraF;
			}
			set
			{
				letteraF = value;
			}
		}

		public bool LetteraG
		{
			get
			{
				return letteraG;
			}
			set
			{
				letteraG = value;
			}
		}

		public bool Selezionato
		{
			get
			{
				return selezionato;
			}
			set
			{
				selezionato = value;
			}
		}

		public string DescrizioneEstesa
		{
			get
			{
				// A description is built when at least one of Cognome or Nome is present;
				// otherwise the placeholder text is returned. If only one name is present, the
				// output keeps an extra space.
				if(string.IsNullOrEmpty(Cognome) == false || string.IsNullOrEmpty(Nome) == false)
				{
					string descr =string.Format("{0} {1}, {2}", this.Cognome, this.Nome, this.Ruolo);
					// Each set flag appends its letter in order from a to g. Example: Cognome "X",
					// Nome "Y", Ruolo "R" with LetteraA and LetteraC set gives "X Y, R a) c)".
					if(this.LetteraA == true)
					{
						descr += " a)";
					}
					if(this.LetteraB == true)
					{
						descr += " b)";
					}

					if(this.LetteraC == true)
					{
						descr += " c)";
					}

					if(this.LetteraD == true)
					{
						descr += " d)";
					}

					if(this.LetteraE == true)
					{
						descr += " e)";
					}

					if(this.LetteraF == true)
					{
						descr += " f)";
					}

					if(this.LetteraG == true)
					{
						descr += " g)";
					}

					return descr;
				}
				else
				{
					return "Non inserito";
				}
			}
		}

		public string Valore
		{
			get => valore;
			set => valore = value;
		}

		public override object Clone()
		{
			// The new instance generates its own GUID, and the Id assignment below replaces it so
			// the clone shares the original's Id.
			ResponsabileTecnico tecnico = new ResponsabileTecnico();
			tecnico.Copy(this);

			tecnico.Id = this.Id;

			return tecnico;
		}
		public override void Copy(Persona persona)
		{
			// Persona fields are copied first. An argument that is not a ResponsabileTecnico then
			// yields null and throws on the first property read, after the base fields were
			// already overwritten. Selezionato and Valore are not copied.
			base.Copy(persona);
			ResponsabileTecnico tecnico = persona as ResponsabileTecnico;
			this.Ruolo = tecnico.Ruolo;
			this.LetteraA = tecnico.LetteraA;
			this.LetteraB = tecnico.LetteraB;
			this.LetteraC = tecnico.LetteraC;
			this.LetteraD = tecnico.LetteraD;
			this.LetteraE = tecnico.LetteraE;
			this.LetteraF = tecnico.LetteraF;
			this.LetteraG = tecnico.LetteraG;

		}

		public override void Load(XmlNode node)
		{
			// Base fields load first, then Id is read from this node's Id element and replaces the
			// constructor GUID; missing flags default to false.
			base.Load(node);
			Id = XmlHelper.GetString(node, "Id");
			Ruolo = XmlHelper.GetString(node, "Ruolo");
			LetteraA = XmlHelper.GetBool(node, "LetteraA", false);
			LetteraB = XmlHelper.GetBool(node, "LetteraB", false);
			LetteraC = XmlHelper.GetBool(node, "LetteraC", false);
			LetteraD = XmlHelper.GetBool(node, "LetteraD", false);
			LetteraE = XmlHelper.GetBool(node, "LetteraE", false);
			LetteraF = XmlHelper.GetBool(node, "LetteraF", false);
			LetteraG = XmlHelper.GetBool(node, "LetteraG", false);
		}

		public override void Save(XmlNode xmlNode)
		{
			// The element names written here must match those read in Load so that a saved node
			// reloads.
			base.Save(xmlNode);
			XmlHelper.AddNode(xmlNode, "Id", Id);
			XmlHelper.AddNode(xmlNode, "Ruolo", Ruolo);
			XmlHelper.AddNode(xmlNode, "LetteraA", LetteraA);
			XmlHelper.AddNode(xmlNode, "LetteraB", LetteraB);
			XmlHelper.AddNode(xmlNode, "LetteraC", LetteraC);
			XmlHelper.AddNode(xmlNode, "LetteraD", LetteraD);
			XmlHelper.AddNode(xmlNode, "LetteraE", LetteraE);
			XmlHelper.AddNode(xmlNode, "LetteraF", LetteraF);
			XmlHelper.AddNode(xmlNode, "LetteraG", LetteraG);

		}

		public void SavePerImpresa(XmlNode xmlNode)
		{
			// This does not call base.Save: Persona fields are written one by one under
			// XMLConstants names, followed by Selezionato, Valore and Pec. Selezionato and Valore
			// are not read back by Load.
			XmlHelper.AddNode(xmlNode, "Id", Id);
			XmlHelper.AddNode(xmlNode, "Ruolo", Ruolo);
			XmlHelper.AddNode(xmlNode, "LetteraA", LetteraA);
			XmlHelper.AddNode(xmlNode, "LetteraB", LetteraB);
			XmlHelper.AddNode(xmlNode, "LetteraC", LetteraC);
			XmlHelper.AddNode(xmlNode, "LetteraD", LetteraD);
			XmlHelper.AddNode(xmlNode, "LetteraE", LetteraE);
			XmlHelper.AddNode(xmlNode, "LetteraF", LetteraF);
			XmlHelper.AddNode(xmlNode, "LetteraG", LetteraG);
			XmlHelper.AddNode(xmlNode, XMLConstants.NodoCAP, CAP);
			XmlHelper.AddNode(xmlNode, XMLConstants.NodoCodice, CodiceComune);
			XmlHelper.AddNode(xmlNode, XMLConstants.NodoCodiceFiscale, CodiceFiscale);
			XmlHelper.AddNode(xmlNode, XMLConstants.NodoCognome, Cognome);
			XmlHelper.AddNode(xmlNode, XMLConstants.NodoComune, Comune);
			XmlHelper.AddNode(xmlNode, XMLConstants.NodoEmail, Email);
			XmlHelper.AddNode(xmlNode, XMLConstants.NodoFax, Fax);
			XmlHelper.AddNode(xmlNode, XMLConstants.NodoIndirizzo, Indirizzo);
			XmlHelper.AddNode(xmlNode, XMLConstants.NodoInterno, Interno);
			XmlHelper.AddNode(xmlNode, XMLConstants.NodoNome, Nome);
			XmlHelper.AddNode(xmlNode, XMLConstants.NodoNumeroCivico, NumeriCivico);
			XmlHelper.AddNode(xmlNode, XMLConstants.NodoPartitaIva, PartitaIva);
			XmlHelper.AddNode(xmlNode, XMLConstants.NodoNomePiano, Piano);
			XmlHelper.AddNode(xmlNode, XMLConstants.NodoProvincia, Provincia);
			XmlHelper.AddNode(xmlNode, XMLConstants.NodoResidenzaItalia, ResidenzaInItalia);
			XmlHelper.AddNode(xmlNode, "Selezionato", Selezionato);
			XmlHelper.AddNode(xmlNode, XMLConstants.NodoTelefono, Telefono);
			XmlHelper.AddNode(xmlNode, XMLConstants.NodoTelefonoPortatile, TelefonoPortatile);
			XmlHelper.AddNode(xmlNode, "Valore", Valore);
			XmlHelper.AddNode(xmlNode, "Pec", Pec);
		}

	}
}
