/*
 * Provides the base search filter: code, brand and description strings, all starting empty, plus
 * shared enums for how a value is compared and which way results are sorted. Equals matches on
 * code and description only.
 */
using System;

namespace Praticus.QuadroElettrico
{
	public class FiltroRicerca
	{
		public FiltroRicerca()
		{
		}


		/// <summary>
		/// The explicit numbers fix what each member becomes when cast to int.
		/// </summary>
		public enum EnumConfrontoValori
		{
			Minore = 0,
			MinoreUguale = 1,
			Uguale = 2,
			MaggioreUguale = 3,
			Maggiore = 4
		}

		public enum EnumOrdinamentoValori
		{
			Crescente = 0,
			Decrescente = 1
		}

		/// <summary>
		/// Codice struttura terzo-blocco
		/// </summary>
		protected string codiceSecondoComponente = string.Empty;

		/// <summary>
		/// Codice del Primo Componente
		/// </summary>
		protected string codice = string.Empty;
		public string Marca
		{
			get { return marca; }
			set { marca = value; }
		}


		protected string marca = string.Empty;

		public string Codice
		{
			get { return codice; }
			set { codice = value; }
		}
		protected string descrizione = string.Empty;

		public string Descrizione
		{
			get { return descrizione; }
			set { descrizione = value; }
		}

		/// <summary>
		/// Any FiltroRicerca with the same code and description is equal, including derived
		/// filters. Brand is ignored.
		/// </summary>
		public override bool Equals(Object obj)
		{
			FiltroRicerca f = obj as FiltroRicerca;
			if (f != null)
			{
				return f.codice == this.codice && f.descrizione == this.descrizione;
			}
			return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}
}
