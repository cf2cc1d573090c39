using System;

using DevExpress.XtraEditors;

using Praticus.Common.DataElements;


namespace Praticus.Common
{
	/// <summary>
	/// Summary description for InputCheckBox
	/// </summary>
	public class InputCheckBox : Input 
	{
		//come stampare il valore nel documento
		private TipoStampaCheckBox stampaComeCheck = TipoStampaCheckBox.STRINGA_SI_NO;

		public InputCheckBox() 
		{
			tipo = TipoInput.CHECKBOX;
		}

		#region ICloneable Members

		public override object Clone()
		{
			InputCheckBox clone = ( InputCheckBox ) ( new InputCheckBox() );

			// Going through the setters marks the copy modified; that flag is overwritten with the
			// source's at the end.
			clone.Guid                 = Guid;
			clone.AllowNull            = allowNull;
			clone.StampaComeCheck      = stampaComeCheck;
			clone.ToolTip              = tooltip;
			clone.Label                = Label;
			clone.Width                = width;
			clone.Name                 = name;
			clone.Tipo                 = tipo;
			clone.HelpInPopup          = helpInPopup;


			clone.SetDataElement( data , true );

			clone.State = state;

			// Breaker is cloned so the copy and the source do not share one break object.
			clone.breaker = (InputBreak) breaker.Clone();


			clone.NoInputAssociato = NoInputAssociato;


			foreach (SceltaRTF scelta in listaScelteRTF ) 
			{
				clone.ListaScelteRTF.Add( (SceltaRTF) scelta.Clone() );
			}

			//----

			clone.Modified = modified;

			return clone;
		}

		#endregion

		#region Input Members

		public override void SetDataElement(DatoConfiguratore valore, bool clone)
		{
			if (valore != null) 
			{
				// A value that is not a DatoBoolean makes checkVal null, and reading
				// checkVal.Valore below throws.
				DatoBoolean checkVal = valore as DatoBoolean;

				DatoBoolean copy = data as DatoBoolean;

				if (clone)
					copy = (DatoBoolean)checkVal.Clone();
				else 
					copy = checkVal;


				data = copy;

				//controllo che il control non sia nullo prima di accederlo
				//un esempio è la formula di dimensionamento di scala a chiocciola
				//dove la formula FLarScaloneAutoDimens usa variabili AnalMozFlargLogBool
				//senza dichiararle nella process "build_variables" data la natura di 
				//AnalMozFlargLogBool che è nel plugin "DatiScalaModulareUtility"

				if (control != null)
				{
					if (checkVal.Valore)
					{
						((CheckEdit) control).Checked = true;
					}
					else
					{
						((CheckEdit) control).Checked = false;
					}
				}

				// Whatever the clone flag was, data ends up as a copy of the incoming value, so
				// the caller's object is never kept.
				data = (DatoConfiguratore) checkVal.Clone();
			}
			else
			{
				// A null value is stored as false, not null, so a checkbox always holds a boolean.
				data = new DatoBoolean(false);

				if (control != null)
				{
					((CheckEdit) control).Checked = false;
				}
			}

			modified = true;
		}


		#endregion

		//Getter e Setter

		/// <summary>
		/// imposto da quale "stringa" è rappresentato il valore dell'input nel documento
		/// </summary>
		public TipoStampaCheckBox StampaComeCheck 
		{
			get	
			{
				return stampaComeCheck;
			}
			set 
			{
				stampaComeCheck = value;
			}
		}
	}
}
