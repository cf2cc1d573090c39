/*
 * Extends DatoConfiguratore with a note and a selected technical manager, and transfers both
 * through Clone and Copy.
 */
using Praticus.DAL;

namespace Praticus.Common
{
	#region "DatiGeneraliImpianto"

	/// <summary>
	/// Summary description for DatiGeneraliImpianto.
	/// </summary>
	public class DatiGeneraliImpianto: DatoConfiguratore
	{
		protected string note = string.Empty;
		protected ResponsabileTecnico responsabileSelezionato = null;

		public DatiGeneraliImpianto()
		{
		}

		#region "Properties"

		public string Note
		{
			get {return note;}
			set {note = value;}
		}

		public ResponsabileTecnico  ResponsabileTecnico
		{
			get {return responsabileSelezionato;}
			set {responsabileSelezionato = value;}
		}		
		#endregion

		#region "Overrides"

		public override object Clone()
		{
			DatiGeneraliImpianto dg = new DatiGeneraliImpianto();
			dg.Copy(this);

			return dg;
		}

		/// <summary>
		/// Copies Note. The manager becomes the same ResponsabileTecnico instance that dg holds
		/// when dg has one; when dg has none, the current manager is left unchanged.
		/// </summary>
		public virtual void Copy(DatiGeneraliImpianto dg)
		{			
			Note = dg.Note;	
			if(responsabileSelezionato == null && dg.responsabileSelezionato!= null)
				responsabileSelezionato= new ResponsabileTecnico();

			if(dg.responsabileSelezionato != null)
			{
				responsabileSelezionato = dg.responsabileSelezionato;
			}
		}

		#endregion
	}

	#endregion
}
