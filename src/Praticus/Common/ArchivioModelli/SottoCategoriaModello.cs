#region Using


using System.Collections.Generic;

#endregion

namespace Praticus.Common.ArchivioModelli
{
	/// <summary>
	/// Classe di gestione delle tipologie di modelli di documenti per stampa
	/// </summary>
	public class SottoCategoriaModello
	{
		#region Members

		/// <summary>
		/// Lista dei modelli associati
		/// </summary>
		List<ModelloPerStampa> modelliPerStampa = new List<ModelloPerStampa>();

		/// <summary>
		/// Variabile di gestione del <c>IdSuperTipoModello</c>
		/// </summary>
		Enums.SuperCategoriaModelloPerStampa superCategoriaModelloStampa = Enums.SuperCategoriaModelloPerStampa.Default;

		/// <summary>
		/// Variabile di gestione del <c>IdCategoriaModello</c>
		/// </summary>
		Enums.CategoriaModelloPerStampa categoriaModelloStampa = Enums.CategoriaModelloPerStampa.NonIndicata;

		/// <summary>
		/// Variabile di gestione del <c>IdSottocategoriaModello</c>
		/// </summary>
		Enums.SottoCategoriaModelloPerStampa sottoCategoriaModelloStampa = Enums.SottoCategoriaModelloPerStampa.NonIndicato;

		/// <summary>
		/// Variabile di gestione della tipologia di impianto che caratterizza il documento
		/// </summary>
		Enums.TipoCertificazione tipoCertificazioneImpianto = Enums.TipoCertificazione.IMPIANTO_ANTINCENDIO;

		#endregion

		#region Costructors and Destructors

		/// <summary>
		/// Groups print templates under a super category, category and subcategory, together with
		/// the type of system certified.
		/// </summary>
		public SottoCategoriaModello()
        {
		}
		#endregion

		#region Properties and Indexers

		/// <summary>
		/// Proprietà per la gestione dei modelli
		/// </summary>
		public List<ModelloPerStampa> ModelliPerStampa
		{
			// The getter returns the live list, and the setter replaces it by reference.
			get
			{
				return this.modelliPerStampa;
			}
			set
			{
				this.modelliPerStampa = value;
			}
		}

		/// <summary>
		/// The category values held here are set independently and are not synchronized with the
		/// Proprieta of the templates in the list.
		/// </summary>
		public Enums.SuperCategoriaModelloPerStampa SuperCategoriaModelloStampa
		{
			get
			{
				return superCategoriaModelloStampa;
			}
			set
			{
				superCategoriaModelloStampa = value;
			}
		}

		public Enums.CategoriaModelloPerStampa CategoriaModelloStampa
		{
			get
			{
				return categoriaModelloStampa;
			}
			set
			{
				categoriaModelloStampa = value;
			}
		}

		public Enums.SottoCategoriaModelloPerStampa SottoCategoriaModelloStampa
		{
			get
			{
				return sottoCategoriaModelloStampa;
			}
			set
			{
				sottoCategoriaModelloStampa = value;
			}
		}

		/// <summary>
		/// The default matches the one used in ProprietaModelloPerStampa.
		/// </summary>
		public Enums.TipoCertificazione TipoCertificazioneImpianto
		{
			get
			{
				return tipoCertificazioneImpianto;
			}
			set
			{
				tipoCertificazioneImpianto = value;
			}
		}
		#endregion
	}
}
