/*
 * Holds a rich-text block input of type BLOCCO_RTF whose value is a DatoStringa; it keeps only
 * identity, state and data, and takes the state string exactly as given.
 */
using System;

using Praticus.Common.DataElements;

namespace Praticus.Common
{
	/// <summary>
	/// Summary description for InputBloccoRTF.
	/// </summary>
	public class InputBloccoRTF : Input
	{
		public InputBloccoRTF()
		{
			tipo = TipoInput.BLOCCO_RTF;
		}

		#region ICloneable Members

		public override object Clone()
		{
			#region // The Clone case

			InputBloccoRTF clone = ( InputBloccoRTF ) ( new InputBloccoRTF() );

			// Only guid, name, type, state and a deep copy of the data carry over; label, help and
			// tooltip are blanked, width is set to 0 and Breaker to null.
			clone.Guid            = guid;
			clone.HelpInPopup     = string.Empty;
			clone.Label           = string.Empty;
			clone.AllowNull       = true;
			clone.state           = state;
			clone.ToolTip         = string.Empty;
			clone.Width           = 0;
			clone.Name            = name;
			clone.Tipo            = tipo;
			clone.Breaker         = null;

			clone.SetDataElement( data , true );

			// Restored last because the setters and SetDataElement above each raise the flag.
			clone.Modified = modified;

			return clone;

			#endregion
		}


		#endregion

		#region Input Members

	
		public override void SetDataElement(DatoConfiguratore valore, bool clone)
		{
			if (valore != null) 
			{
				DatoStringa valoreApp = valore as DatoStringa;

				DatoStringa copy = data as DatoStringa;

				if (clone) 
				{
					copy = (DatoStringa) valoreApp.Clone();
				}
				else 
				{
					copy = valoreApp;
				}

				data = copy;
			}
			else 
			{
				data = null;
			}

			modified = true;
		}


		#endregion

		public override void SetState(string stato)
		{
			state = stato;
		}
	}
}
