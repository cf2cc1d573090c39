/*
 * A decimal-number input of type NUMERO_DECIMAL with a minimum, maximum, precision and unit of
 * measure. SetDataElement mirrors the DatoDecimal into an attached TextEdit as text, SetMin and
 * SetMax keep the two bounds ordered and clamp the value, and GetState and SetState read and drive
 * the TextEdit's Enabled flag.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;


using Praticus.Common.DataElements;

namespace Praticus.Common
{
	/// <summary>
	/// Summary description for InputDecimal.
	/// </summary>
	public class InputDecimal : Input
	{
		#region Variabili di istanza

		//valore massimo e minimo
		private decimal valoreMassimo = decimal.MaxValue;
		/// <summary>
		/// The bounds start at decimal's full range, so no value is clamped until SetMin or SetMax
		/// narrows them.
		/// </summary>
		private decimal valoreMinimo = decimal.MinValue;
		private int precision = 2;
		private string unitaMisura = string.Empty;

		#endregion

		public InputDecimal()
		{
			tipo = TipoInput.NUMERO_DECIMAL;
		}

		//---------------------------------------------------------------------
		#region Getters&Setters

		public decimal ValoreMinimo 
		{
			get	
			{
				return valoreMinimo;
			}
			set 
			{
				if (valoreMinimo != value) 
				{
					valoreMinimo = value;
					modified = true;
				}
			}
		}

		public decimal ValoreMassimo 
		{
			get	
			{
				return valoreMassimo;
			}
			set 
			{
				if (valoreMassimo != value) 
				{
					valoreMassimo = value;
					modified = true;
				}
			}
		}

		public int Precision 
		{
			get	
			{
				return precision;
			}
			set 
			{
				if (precision != value) 
				{
					precision = value;
					modified = true;
				}
			}
		}

		public string UnitaMisura 
		{
			get	
			{
				return unitaMisura;
			}
			set 
			{
				if (!unitaMisura.Equals(value)) 
				{
					unitaMisura = value;
					modified = true;
				}
			}
		}


		#endregion

		#region ICloneable Members

		public override object Clone()
		{
			InputDecimal clone = ( InputDecimal ) ( new InputDecimal() );

			clone.Guid            = guid;
			clone.AllowNull       = allowNull;
			clone.ToolTip         = tooltip;
			clone.Label           = Label;
			clone.Width           = width;
			clone.Name            = name;
			clone.Tipo            = tipo;
			clone.ValoreMassimo   = valoreMassimo;
			clone.ValoreMinimo    = valoreMinimo;
			clone.UnitaMisura     = unitaMisura;
			clone.HelpInPopup     = helpInPopup;
			clone.Precision       = precision;
			clone.State           = state;
			clone.Breaker         = (InputBreak) breaker.Clone();

			clone.SetDataElement( data , true );

			foreach (SceltaRTF scelta in listaScelteRTF ) 
			{
				clone.ListaScelteRTF.Add( (SceltaRTF) scelta.Clone() );
			}
		
			// Restored last because each setter and SetDataElement above raise the flag.
			clone.Modified = modified;

			return clone;
		}

		#endregion

		public override string GetState()
		{
			if (control != null)
			{
				if ( ((TextEdit) control).Enabled)
					state = "ENABLED";
				else
					state = "DISABLED";
			}
			else
			{
				// Without a control, DISABLED is kept and any other stored text, empty included,
				// becomes ENABLED.
				if ( !state.Equals( "DISABLED" ) )
					state = "ENABLED";
			}

			return state; 
		}

		#region Input Members

		public override void SetDataElement(DatoConfiguratore valore, bool clone)
		{
			if (valore != null) 
			{

				DatoDecimal valoreApp = valore as DatoDecimal;

				DatoDecimal copy = data as DatoDecimal;

				if (clone) 
				{
					copy = (DatoDecimal) valoreApp.Clone();
				}
				else 
				{
					copy = valoreApp;
				}

				data = copy;

				if (control != null) 
				{
					((TextEdit) control).EditValue = valoreApp.ToString();
				}

			}
			else 
			{
				// A null value clears both the stored data and the editor text.
				data = null;

				if (control != null) 
				{
					((TextEdit) control).EditValue = null;
				}
			}

			modified = true;
		}


		public override void SetMin(DatoConfiguratore valore)
		{
			DatoDecimal valoreApp = valore as DatoDecimal;

			this.valoreMinimo = valoreApp.Valore;

			// Example: bounds 0..10 and SetMin(15) give minimum 15 and the maximum raised to 15; a
			// current value of 12 then becomes a copy of 15. The bound fields are written
			// directly, so modified rises only if that clamp runs.
			if (valoreMassimo < valoreMinimo) 
			{
				valoreMassimo = valoreMinimo;
			}
			
			if (data != null && this.data < valore)
				this.SetDataElement(valoreApp, true);
		}


		public override void SetMax(DatoConfiguratore valore)
		{
			DatoDecimal valoreApp = valore as DatoDecimal;

			this.valoreMassimo = valoreApp.Valore;

			// Mirror of SetMin: a maximum below the minimum drags the minimum down to it.
			if (valoreMinimo > valoreMassimo) 
			{
				valoreMinimo = valoreMassimo;
			}

			if (data != null && this.data > valore)
				this.SetDataElement( valoreApp , true );
		}


		public override void SetState(string stato)
		{
			// The match is exact and case-sensitive: only "ENABLED" or empty enables, and any
			// other text, "enabled" included, disables; unlike the base version, Visible is left
			// untouched.
			if (stato.Equals("ENABLED") || stato.Equals(string.Empty)) 
			{
				state = "ENABLED";
				if (control != null)
				{
					((TextEdit) control).Enabled = true;
				}

			}
			else
			{
				state = "DISABLED";
				if (control != null)
				{
					((TextEdit) control).Enabled = false;
				}
			}
		}

		#endregion
	}
}
