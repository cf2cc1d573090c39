/*
 * Wraps a MaterialePratica that starts as a new material, with an empty-Guid string as Id and the
 * NuovoMateriale text as Codice, and lets callers read or replace it.
 */
using System;
using Praticus.Common;
using Praticus.Disegno;

namespace Praticus.Biz
{
	public class MaterialePraticaManager
	{

        #region Membri

        private MaterialePratica materialePratica = new MaterialePratica(String.Empty);

		#endregion

		#region Costruttori

		public MaterialePraticaManager()
		{
			this.MaterialePratica.Id = Guid.Empty.ToString();
			this.MaterialePratica.Codice = StringheDisegno.NuovoMateriale;
		}

		#endregion

		#region Proprietà Pubbliche

		public MaterialePratica MaterialePratica
		{
			get
			{
				return this.materialePratica;
			}
			set
			{
				this.materialePratica = value;
			}
		}

		#endregion

	}
}
