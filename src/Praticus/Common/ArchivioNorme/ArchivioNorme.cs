#region Using

using System.Collections.Generic;

using Praticus.DAL;
using Praticus.Global;

#endregion

namespace Praticus.Common.ArchivioNorme
{
	/// <summary>
	/// Classe per la gestione dell'archivio delle normative
	/// </summary>
	public class ArchivioNorme
	{
		#region Members

		List<NormativaApplicabile> normative = new List<NormativaApplicabile>();

		#endregion

		#region Costructors and Destructors

		public ArchivioNorme()
		{
		}

		#endregion

		#region Properties and Indexers

		/// <summary>
		/// Only a getter is provided, so the list instance cannot be replaced, but its contents can
		/// be changed by callers.
		/// </summary>
		public List<NormativaApplicabile> Normative
		{
			get
			{
				return normative;
			}
		}

		#endregion

		#region Metodo Find

		/// <summary>
		/// Ricerca la normativa corrispondente al tipo di certificato richiesto
		/// </summary>
		/// <param name="tipoCerficazione"></param>
		/// <returns></returns>
		public List<NormativaApplicabile> FindAll(Enums.TipoCertificazione tipoCerficazione)
		{
			// Norms with no certification type set are returned for every type, together with
			// those that match the requested type exactly.
			return normative.FindAll(
				delegate(NormativaApplicabile its) { return its.TipoCertificazione == tipoCerficazione || its.TipoCertificazione == Enums.TipoCertificazione.NON_INDICATO; });
		}

		/// <summary>
		/// Restituisce la normativa corrispondente al tipo certificazione e alla normativa passata
		/// </summary>
		/// <param name="tipoCertificazione"></param>
		/// <param name="valore"></param>
		/// <returns></returns>
		public NormativaApplicabile Find(Enums.TipoCertificazione tipoCertificazione, string valore)
		{
			// Unlike FindAll, this needs an exact type match, so a norm set to NON_INDICATO is
			// never found here unless that type is asked for. The title comparison is case
			// sensitive. It returns null when nothing matches and the first hit when there are
			// duplicates.
			NormativaApplicabile findedNorma = normative.Find(delegate(NormativaApplicabile its) { return its.TipoCertificazione == tipoCertificazione && its.Titolo == valore; });

			return findedNorma;
		}
		#endregion
	}
}
