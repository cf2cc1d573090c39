#region Using

using System;

#endregion

namespace Praticus.Common.DataElements
{
	/// <summary>
	/// Classe <b><c>DatoIntero</c></b> per il salvataggio di informazioni del tipo <c>System.Int32</c>
	/// </summary>
	public class DatoIntero : DatoConfiguratore
	{
		#region Members

		#region Standard Members

		/// <summary>
		/// int.MinValue marks a value that has not been set, since a parameterless instance keeps
		/// it until Valore is assigned.
		/// </summary>
		int valore = int.MinValue;

		#endregion

		#endregion

		#region Constructors and Destructor

		/// <summary>
		/// Costruttore senza parametri
		/// </summary>
		public DatoIntero() { }

		/// <summary>
		/// Costruttore
		/// </summary>
		/// <param name="v">Riceve il valore per la proprietà <c>Valore</c></param>
		public DatoIntero(int v)
		{
			valore = v;
		}

		#endregion

		#region Properties and Indexers

		#region Standard Properties

		/// <summary>
		/// Valore
		/// </summary>
		/// <value>I valori che possono essere assegnati alla proprietà sono tutti i valori ammissibili dal tipo <c>System.Int32</c></value>
		public int Valore
		{
			get
			{
				return valore;
			}
			set
			{
				// Assigning an equal value leaves the field untouched; the result is the same as a
				// plain assignment.
				if (this.valore != value)
				{
					this.valore = value;
				}
			}
		}

		#endregion Standard Properties

		#endregion Properties and Indexers

		#region Methods that override

		/// <summary>
		/// Metodo sovrascritto di <c>System.Object</c>
		/// </summary>
		/// <returns>
		/// Restituisce il valore sotto forma di stringa
		/// </returns>
		public override string ToString()
		{
			// The current culture's format is used; for an int this matters only for the negative
			// sign.
			return valore.ToString();
		}

		/// <summary>
		/// Metodo sovrascritto di <c>System.Object</c> se due oggetti sono uguali (usato sopprattutto nella comparazione di componenti per verificare se ci sono dei valori diversi e nella verifica se classi sono già caricate o no)
		/// </summary>
		/// <param name="obj">Oggetto di confronto</param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			DatoIntero dato = obj as DatoIntero;
			if (dato == null)
				return false;
			// Equality compares the integer values only.
			return (this.valore == dato.Valore);
		}

		/// <summary>
		/// Metodo sovrascritto di <see cref="System.Object"/> che crea un hash code per l'oggetto
		/// </summary>
		/// <returns>Un <see cref="System.Int32"/> che contiene l'hash dell'oggetto</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion Methods that override

		#region Operator systems

		/// <summary>
		/// Operatore di confronto &lt; per la classe <c>DatoIntero</c> per poter eseguire istruzioni del tipo
		/// <code>if (oggettoInt1 &lt; oggettoInt2)</code>
		/// </summary>
		/// <param name="obj1Intero">1° oggetto di confronto</param>
		/// <param name="obj2Intero">2° oggetto di confronto</param>
		/// <returns>
		/// vero se il valore del 1° oggetto è minore rispetto al 2° e falso in caso contrario
		/// </returns>
		public static bool operator <(DatoIntero obj1Intero, DatoIntero obj2Intero)
		{
			// An unset instance holding int.MinValue sorts before every real value.
			return obj1Intero.Valore < obj2Intero.Valore;
		}

		/// <summary>
		/// Operatore di confronto &gt; per la classe <c>DatoIntero</c> per poter eseguire istruzioni del tipo
		/// <code>if (oggettoInt1 &gt; oggettoInt2)</code>
		/// </summary>
		/// <param name="obj1Intero">1° oggetto di confronto</param>
		/// <param name="obj2Intero">2° oggetto di confronto</param>
		/// <returns>
		/// vero se il valore del 1° oggetto è maggiore rispetto al 2° e falso in caso contrario
		/// </returns>
		public static bool operator >(DatoIntero obj1Intero, DatoIntero obj2Intero)
		{
			return obj1Intero.Valore > obj2Intero.Valore;
		}

		#endregion Operator systems

		#region Cloner

		/// <summary>
		/// Crea un nuovo dato copia del corrente
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The copy carries the value only; the Id of the base class is not carried over.
			DatoIntero datoIntero = new DatoIntero(this.valore);
			return datoIntero;
		}
		#endregion
	}
}
