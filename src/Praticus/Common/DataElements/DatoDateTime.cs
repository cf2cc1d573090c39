#region using

using System;

#endregion

namespace Praticus.Common.DataElements
{
	/// <summary>
	/// Oggetto per valori di tipo data
	/// </summary>
	public class DatoDateTime : DatoConfiguratore
	{
		#region Members

		/// <summary>
		/// A parameterless instance holds the moment of construction, so two default instances
		/// created at different times hold different values.
		/// </summary>
		DateTime valore = DateTime.Now;

		#endregion

		#region Costructors and Destructor

		/// <summary>
		/// Costruttore di default
		/// </summary>
		public DatoDateTime() { }

		/// <summary>
		/// Costruttore
		/// </summary>
		/// <param name="data"></param>
		public DatoDateTime(DateTime data)
		{
			// The value is stored as given, including its Kind and time of day; only ToString
			// drops the time.
			valore = data;
		}

		#endregion

		#region Properties and Indexers

		/// <summary>
		/// Valore dell'oggetto
		/// </summary>
		public DateTime Valore
		{
			get
			{
				return valore;
			}
			set
			{
				valore = value;
			}
		}

		#endregion

		#region Methods that are overridden

		/// <summary>
		/// Restituisce la stringa
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Only day, month and year are written, with the current culture's date separator, so
			// values on the same day but at different times print the same.
			return valore.ToString("dd/MM/yyyy");
		}

		/// <summary>
		/// Metodo per testare l'uguaglianza
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			DatoDateTime altro = obj as DatoDateTime;
			if (altro != null)
				return valore.Equals(altro.valore);
			return valore.Equals(obj);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		#endregion

		#region Operator systems

		/// <summary>
		/// Metodo per testare se il primo valore è minore del secondo
		/// </summary>
		/// <param name="obj1"></param>
		/// <param name="obj2"></param>
		/// <returns></returns>
		public static bool operator <(DatoDateTime obj1, DatoDateTime obj2)
		{
			// The comparison uses the full DateTime, time of day included, even though ToString
			// shows only the date.
			return (obj1.Valore.CompareTo(obj2.Valore) < 0);
		}

		/// <summary>
		/// Metodo per testare se il primo valore è maggiore del secondo
		/// </summary>
		/// <param name="obj1"></param>
		/// <param name="obj2"></param>
		/// <returns></returns>
		public static bool operator >(DatoDateTime obj1, DatoDateTime obj2)
		{
			return (obj1.Valore.CompareTo(obj2.Valore) > 0);
		}

		#endregion

		#region Cloner

		/// <summary>
		/// Crea un nuovo dato copia del corrente
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The copy keeps the stored value exactly; the Id of the base class is not carried
			// over.
			DatoDateTime datoDateTime = new DatoDateTime(this.valore);
			return datoDateTime;
		}
		#endregion
	}
}
