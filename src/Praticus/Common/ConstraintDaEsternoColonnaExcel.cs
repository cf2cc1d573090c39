/*
 * Pairs a list of ConstraintCondition objects with a list of column actions and supports deep
 * copying through ICloneable. Descrizione renders them as a single display line.
 */
using System;
using System.Collections.Generic;

namespace Praticus.Common
{
	/// <summary>
	/// Summary description for ConstraintDaEsternoColonnaExcel.
	/// </summary>
	public class ConstraintDaEsternoColonnaExcel: System.ICloneable
	{
		List<ConstraintCondition> condizioni = new List<ConstraintCondition>();
		List<ConstraintActionColonnaExcel> azioni = new List<ConstraintActionColonnaExcel>();

		public ConstraintDaEsternoColonnaExcel()
		{			
		}
		public List<ConstraintCondition> ListaCondizioni
		{
			get 
			{ 
				return condizioni;
			}
		}

		public List<ConstraintActionColonnaExcel> ListaAzioni
		{
			get
			{
				return azioni;
			}
		}
		public string Descrizione
		{
			get
			{
				// Only the first condition appears; with no conditions the text starts directly
				// with " --> ".
				string retStr = string.Empty;
				if (condizioni.Count > 0)
					retStr = condizioni[0].Descrizione;

				retStr += " --> ";

				if(azioni.Count > 0)
				{
					for (int i = 0; i < azioni.Count; i++)
					{
						// Action descriptions are joined with no separator between them.
						retStr += azioni[i].Descrizione;
					}
				}

				return retStr;
			}
		}

		public object Clone()
		{
			ConstraintDaEsternoColonnaExcel newConstraint = new ConstraintDaEsternoColonnaExcel();

            foreach (ConstraintCondition condition in condizioni)
			{ 
                // Each condition and action is cloned, so the copy shares no list elements with
                // this instance.
                newConstraint.ListaCondizioni.Add( (ConstraintCondition) condition.Clone());
			}
			foreach(ConstraintActionColonnaExcel action in azioni)
			{
				newConstraint.ListaAzioni.Add((ConstraintActionColonnaExcel) action.Clone());
			}

			return newConstraint;
		}
	}
}
