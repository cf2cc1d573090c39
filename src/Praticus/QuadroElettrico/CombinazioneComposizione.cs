/*
 * Holds one permitted composition of a protection category: up to two category codes with their
 * quantities, a description, the owning category's code and a comparison mode. All of these are
 * settable properties, filled in by CategoriaProtezione.Load.
 */
using Praticus.DAL;

namespace Praticus.QuadroElettrico {
	public class CombinazioneComposizione {
		public CombinazioneComposizione() {
			this.CodiceCategoria1 = 0;
			this.CodiceCategoria2 = 0;
			this.Descrizione = string.Empty;
			this.Quantita1 = 0;
			this.Quantita2 = 0;
			// -1 marks a combination whose owning category has not been set; Load overwrites it
			// with the category's code.
			this.CodiceCategoriaAppartenenza = -1;
			this.IsCombinazioneNonIndicata = false;
			this.ConfrontoInDato1SuDato2 = FiltroRicerca.EnumConfrontoValori.MaggioreUguale;
			this.SoloElementiAssociabili = false;
		}

		#region PROPRIETA'
		public int CodiceCategoria1 { get; set; }

		public int CodiceCategoria2 { get; set; }

		public string Descrizione { get; set; }

		public int Quantita1 { get; set; }

		public int Quantita2 { get; set; }

		public int CodiceCategoriaAppartenenza { get; set; }

		public bool IsCombinazioneNonIndicata { get; set; }
		#endregion

		public override string ToString() {
			return this.Descrizione;
		}

		public FiltroRicerca.EnumConfrontoValori ConfrontoInDato1SuDato2 { get; set; }

		public bool SoloElementiAssociabili { get; set; }

	}
}
