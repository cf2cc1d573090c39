/*
 * Describes one action applied to an Excel column: which column, which
 * ConstraintAction.TipoAction, and a DatoConfiguratore control value. Initialize maps a text code
 * to the action type, and Descrizione renders all three for display.
 */
using System;

namespace Praticus.Common
{
	public class ConstraintActionColonnaExcel
	{
		private ConstraintAction.TipoAction tipoAction = ConstraintAction.TipoAction.MAX_ACTION;
		private string columnName = string.Empty;
		private DatoConfiguratore controlValue = null;

		public ConstraintActionColonnaExcel()
		{
		}
		public string ColumnName
		{
			get {return columnName;}
			set {columnName=value;}
		}

		public ConstraintAction.TipoAction Tipo
		{
			get {return tipoAction;}
			set
			{
				if(tipoAction != value)
				{
					tipoAction = value;
				}
			}
		}

		public void Initialize(string tipo)
		{
			// Only the exact, case-sensitive codes "SET_MIN" and "SET_MAX" change the type; any
			// other text leaves the MAX_ACTION default or the earlier value in place.
			if(tipo.Equals("SET_MIN") ||tipo.Equals("SET_MAX"))
			{
				if(tipo.Equals("SET_MIN"))
				{
					tipoAction = ConstraintAction.TipoAction.SET_MIN;
				}
				else
				{
					tipoAction = ConstraintAction.TipoAction.SET_MAX;
				}
			}
		}
		public DatoConfiguratore ControlValue
		{
			get {return controlValue;}
			set {controlValue = value;}
		}


		public object  Clone()
		{
			ConstraintActionColonnaExcel newAction = new ConstraintActionColonnaExcel();

			newAction.ColumnName = columnName;
			newAction.Tipo = tipoAction;
			// The copy refers to the same ControlValue object, not to a clone of it.
			newAction.ControlValue = controlValue;

			return newAction;
		}

		public string Descrizione
		{
			get
			{
				// A null ControlValue adds nothing after the trailing space.
				return columnName + " "+tipoAction.ToString() + " "+controlValue;
			}
		}
	}
}
