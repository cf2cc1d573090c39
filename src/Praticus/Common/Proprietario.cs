/*
 * A Persona that also records what kind of owner it is as an Enums.TipoCommittente. Each override
 * handles that one extra field after the base class has done its part.
 */
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common
{
	/// <summary>
	/// Summary description for Proprietario.
	/// </summary>
	public class Proprietario: Persona
	{
		private Enums.TipoCommittente tipoProprietario = Enums.TipoCommittente.PERSONA;

		public Proprietario():base()
		{
		}

		public Enums.TipoCommittente TipoProprietario
		{
			get
			{ 
				return tipoProprietario;
			}
			set
			{ 
				tipoProprietario = value;
			}
		}

		#region "Overrides"

		public override void Load(XmlNode node)
		{
			base.Load (node);
			// A missing element gives 0 cast to the enum.
			tipoProprietario = (Enums.TipoCommittente) XmlHelper.GetInt(node, XMLConstants.NodoTipoProprietario, 0);
		}
		public override void Save(XmlNode nodoProprietario)
		{
			base.Save(nodoProprietario);
			XmlHelper.AddNode(nodoProprietario, XMLConstants.NodoTipoProprietario, (int) this.tipoProprietario);
		}

		public override object  Clone()
		{
			Proprietario proprietario = new Proprietario();
			proprietario.Copy(this);

			return proprietario;
		}

		public override void Copy(Persona persona)
		{
			base.Copy (persona);
			// persona must actually be a Proprietario; otherwise this cast throws
			// InvalidCastException.
			tipoProprietario  = ((Proprietario) persona).TipoProprietario;
		}
		#endregion
	}
}
