/*
 * Legend entry that pairs a drawing block insert with a text label and an optional board entity,
 * and sorts by label.
 */
using System;
using VectorDraw.Professional.vdFigures;
using Praticus.Common.Tavole;

namespace Praticus.Common
{
	public class OggettoLegenda : IComparable
	{

		private VectorDraw.Professional.vdFigures.vdInsert insertBlocco = new vdInsert();
		private string etichetta = string.Empty;

		private EntitaTavola entitaTavola = null;

		public OggettoLegenda()
		{
		}

		public vdInsert InsertBlocco
		{
			get
			{
				return insertBlocco;
			}
			set
			{
				insertBlocco = value;
			}
		}

		public string Etichetta
		{
			get
			{
				return etichetta;
			}
			set
			{
				etichetta = value;
			}
		}

		public EntitaTavola EntitaTavola
		{
			get => entitaTavola;
			set => entitaTavola = value;
		}

		/// <summary>
		/// Sorts ascending by label: when the other label sorts after this one, it returns -1. A
		/// null or non-OggettoLegenda argument makes obj1 null, and reading obj1.etichetta then
		/// throws.
		/// </summary>
		public int CompareTo(Object obj)
		{
			OggettoLegenda obj1 = obj as OggettoLegenda;

			if(obj1.etichetta.CompareTo(this.etichetta) == 1)
			{
				return -1;
			}
			else if(obj1.etichetta.CompareTo(this.etichetta) == -1)
			{
				return 1;
			}
			else return 0;
		}

		
	}
}
