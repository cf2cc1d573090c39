/*
 * A date-time input of type DATA_ORA holding a DatoDateTime between DataMinima and DataMassima.
 * SetDataElement writes the value into an attached DateEdit before storing it, and SetMin and
 * SetMax move a bound and pull the current value onto it when it falls outside.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;


using Praticus.Common.DataElements;
using Praticus.UserControls;

namespace Praticus.Common {

	/// <summary>
	/// Summary description for InputDateTime.
	/// </summary>
	public class InputDateTime : Input {


		/// <summary>
		/// Day and month are both 1, so the parse gives the same date under either day-month order.
		/// </summary>
		protected DateTime dataMinima = DateTime.Parse( "1/1/1900" );
		protected DateTime dataMassima = DateTime.Parse( "1/1/2999" );

		public InputDateTime()
		{
			tipo = TipoInput.DATA_ORA;
		}

		public DateTime DataMinima {
			get {
				return dataMinima;
			}
			set {
				dataMinima = value;
			}
		}

		public DateTime DataMassima {
			get {
				return dataMassima;
			}
			set {
				dataMassima = value;
			}
		}

		#region ICloneable Members

		public override object Clone() {
			InputDateTime clone = ( InputDateTime ) ( new InputDateTime() );

			clone.AllowNull       = allowNull;
			clone.Guid            = guid;
			clone.ToolTip         = tooltip;
			clone.Label           = Label;
			clone.Width           = width;
			clone.Name            = name;
			clone.Tipo            = tipo;
			clone.DataMassima     = dataMassima;
			clone.DataMinima      = dataMinima;

			clone.SetDataElement( data , true );
			clone.HelpInPopup = helpInPopup;

			clone.State           = state;
			clone.Breaker         = (InputBreak) breaker.Clone();


			foreach (SceltaRTF scelta in listaScelteRTF ) {
				clone.ListaScelteRTF.Add( (SceltaRTF) scelta.Clone() );
			}

			clone.Modified = modified;

			return clone;
		 
		}

		#endregion

		#region Input Members

		public override void SetDataElement(DatoConfiguratore valore, bool clone) {
			// A null value does not leave data empty: it becomes a new DatoDateTime set to
			// DataMinima.
			if (valore != null) {

				DatoDateTime dataVal = valore as DatoDateTime;

				//controllo che il control non sia nullo prima di accederlo
				//un esempio è la formula di dimensionamento di scala a chiocciola
				//dove la formula FLarScaloneAutoDimens usa variabili AnalMozFlargLogBool
				//senza dichiararle nella process "build_variables" data la natura di 
				//AnalMozFlargLogBool che è nel plugin "DatiScalaModulareUtility"

				if (control != null)
				{
					// Any error from the editor is swallowed, so the value is still stored even
					// when the DateEdit rejects it.
					try { ((DateEdit) control).DateTime = dataVal.Valore; }
					catch (Exception) { ; }
				}
				

				if (clone)
					data =  (DatoDateTime) dataVal.Clone();
				else
					data = valore;
			}
			else
				data = new DatoDateTime(this.DataMinima);

			modified = true;
		}

		#endregion

		/// <summary>
		/// The bound is assigned without raising modified; only a clamp through SetDataElement
		/// does. Example: moving the minimum to 1/1/2000 while the value is 1/1/1990 makes the
		/// value a copy of 1/1/2000.
		/// </summary>
		public override void SetMin(DatoConfiguratore valore) {
			DatoDateTime valoreApp = valore as DatoDateTime;
			this.dataMinima = valoreApp.Valore;

			if (this.data < valore)
				this.SetDataElement(valore, true);
		}

		public override void SetMax(DatoConfiguratore valore) {
			DatoDateTime valoreApp = valore as DatoDateTime;
			this.dataMassima = valoreApp.Valore;

			if (this.data > valore)
				this.SetDataElement(valore, true);
		}

	}
}
