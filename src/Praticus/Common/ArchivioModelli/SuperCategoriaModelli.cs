#region using


#endregion

namespace Praticus.Common.ArchivioModelli
{
	/// <summary>
	/// Classe di identificazione della super categoria del modello
	/// </summary>
	public class SuperCategoriaModelli
	{
		#region Members
		
		/// <summary>
		/// Variabile di gestione del <c>IdSuperTipoModello</c>
		/// </summary>
		Enums.SuperCategoriaModelloPerStampa tipoModello = Enums.SuperCategoriaModelloPerStampa.Default;
		#endregion

		#region Costructors and Destructors

		/// <summary>
		/// Holds only the super category of a template; it starts at Default.
		/// </summary>
		public SuperCategoriaModelli()
		{
		}
		#endregion

		#region Properties and Indexers
		/// <summary>
		/// Proprietà per la gestione del tipo categoria del modello
		/// </summary>
		public Enums.SuperCategoriaModelloPerStampa TipoModello
		{
			get
			{
				return this.tipoModello;
			}
			// No check is made that the assigned value is one defined by the enum.
			set
			{
				this.tipoModello = value;
			}

		}
		#endregion
	}
}
