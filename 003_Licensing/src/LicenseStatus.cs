using System;

namespace Licensing
{
	internal class LicenseStatus
	{
		public static int StatoAttivo;
		public static int StatoScaduto;
		public static int StatoErrore;
		public static int StatoSconosciuto;
		public static int StatoInAttesa;
		public static int StatoRevocato;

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
		/// Shows the expiry one day earlier, e.g. 10 May becomes 9 May.
		/// </summary>
		public System.DateTime ScadenzaCorretta
		{
			get
			{
				// Reading Value throws InvalidOperationException when Scadenza is null, so check
				// Scadenza.HasValue before using this property.
				return this.Scadenza.Value.AddDays(-1);
			}
		}
	}
}
