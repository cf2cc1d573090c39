/*
 * Carries the result of a license check: an integer state code meant to match the static codes, an
 * optional expiry date, an error text, and an expiry moved back one day.
 */
using System;

namespace Licensing
{
	internal class LicenseStatus
	{
		/// <summary>
		/// Nothing here makes Stato hold one of these codes 0 to 5.
		/// </summary>
		public static int StatoAttivo = 0;
		public static int StatoScaduto = 1;
		public static int StatoErrore = 2;
		public static int StatoSconosciuto = 3;
		public static int StatoInAttesa = 4;
		public static int StatoRevocato = 5;

		private int stato;
		private Nullable<DateTime> scadenza;
		private String errore;

		public LicenseStatus()
		{

		}

		public int Stato
		{
			get
			{
				return this.stato;
			}
			set
			{
				this.stato = value;
			}
		}

		public Nullable<DateTime> Scadenza
		{
			get
			{
				return this.scadenza;
			}
			set
			{
				this.scadenza = value;
			}
		}

		public String Errore
		{
			get
			{
				return this.errore;
			}
			set
			{
				this.errore = value;
			}
		}

		/// <summary>
		/// Throws InvalidOperationException when Scadenza has no value, so check Scadenza.HasValue
		/// first.
		/// </summary>
		public System.DateTime ScadenzaCorretta
		{
			get
			{
				return this.Scadenza.Value.AddDays(-1);
			}
		}
	}
}
