#region Using

using System;

#endregion

namespace Praticus.Common.DataElements
{
	/// <summary>
	/// Classe <b><c>DatoDecimal</c></b> per il salvataggio di informazioni del tipo <c>System.Decimal</c>
	/// </summary>
	public class DatoDecimal : DatoConfiguratore
	{
		#region Members

		/// <summary>
		/// decimal.MinValue marks a value that has not been set, since a parameterless instance
		/// keeps it until Valore is assigned.
		/// </summary>
		decimal valore = decimal.MinValue;
		/// <summary>
		/// Quantita is the default column type, so an instance built without one counts as a
		/// quantity column in table operations.
		/// </summary>
		DatoConfiguratore.EnumTipoColonna tipoColonna = EnumTipoColonna.Quantita;

		#endregion

		#region Costructors and Destructors

		/// <summary>
		/// Costruttore senza parametri
		/// </summary>
		public DatoDecimal() { }

		/// <summary>
		/// Costruttore
		/// </summary>
		/// <param name="d">Riceve il valore per la proprietà <c>Valore</c></param>
		public DatoDecimal(decimal d)
		{
			valore = d;
		}

		/// <summary>
		/// Costruttore principale di classe
		/// </summary>
		/// <param name="d">Dato di tipo decimal</param>
		/// <param name="tipoColonna">Tipo di colonna per la gestione di determinate operazioni (principalmente per i totali)</param>
		public DatoDecimal(decimal d, DatoConfiguratore.EnumTipoColonna tipoColonna)
		{
			valore = d;
			// The column type is assigned through the property so that any later logic in the
			// setter also runs here.
			TipoColonna = tipoColonna;
		}

		#endregion

		#region Properties and Indexers

		/// <summary>
		/// Valore
		/// </summary>
		/// <value>I valori che possono essere assegnati alla proprietà sono tutti i valori ammissibili dal tipo <c>System.Decimal</c></value>
		public decimal Valore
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

		/// <summary>
		/// Tipo colonna in caso di dati contenuti in tabella
		/// </summary>
		public DatoConfiguratore.EnumTipoColonna TipoColonna
		{
			get
			{
				return tipoColonna;
			}
			set
			{
				tipoColonna = value;
			}
		}

		#endregion

		#region Methods that override

		/// <summary>
		/// Metodo sovrascritto di <c>System.Object</c>
		/// </summary>
		/// <returns>
		/// Restituisce il valore sotto forma di stringa utilizzando il formato culturale XML di <c>CultureManager</c>, per evitare problemi di esportazioni ed importazione
		/// </returns>
		public override string ToString()
		{
			// The XML culture fixes the decimal separator, so text written on one machine reads
			// back the same on another whatever the user's locale. Example: 1234.5 is written with
			// the separator that culture defines, not a comma taken from Italian settings.
			return valore.ToString(Global.CultureManager.XmlCulture);
		}

		/// <summary>
		/// Metodo sovrascritto di <c>System.Object</c> se due oggetti sono uguali (usato sopprattutto nella comparazione di componenti per verificare se ci sono dei valori diversi e nella verifica se classi sono già caricate o no)
		/// </summary>
		/// <param name="obj">Oggetto di confronto</param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			DatoDecimal dato = obj as DatoDecimal;
			// Equality looks only at the numeric value; TipoColonna is ignored, so 2.0 and 2.00 in
			// different column types compare equal.
			return (dato != null && this.valore == dato.Valore);
		}

		/// <summary>
		/// Metodo sovrascritto di <see cref="System.Object"/> che crea un hash code per l'oggetto
		/// </summary>
		/// <returns>Un <see cref="System.Int32"/> che contiene l'hash dell'oggetto</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		#endregion

		#region Operator systems

		/// <summary>
		/// Operatore di confronto &lt; per la classe <c>DatoDecimal</c> per poter eseguire istruzioni del tipo
		/// <code>if (oggettoDecimal1 &lt; oggettoDecimal2)</code>
		/// </summary>
		/// <param name="obj1Decimal">1° oggetto di confronto</param>
		/// <param name="obj2Decimal">2° oggetto di confronto</param>
		/// <returns>
		/// vero se il valore del 1° oggetto è minore rispetto al 2° e falso in caso contrario
		/// </returns>
		public static bool operator <(DatoDecimal obj1Decimal, DatoDecimal obj2Decimal)
		{
			// The comparison is on Valore alone; an unset instance holding decimal.MinValue sorts
			// before every real value.
			return obj1Decimal.Valore < obj2Decimal.Valore;
		}

		/// <summary>
		/// Operatore di confronto &gt; per la classe <c>DatoDecimal</c> per poter eseguire istruzioni del tipo
		/// <code>if (oggettoDecimal1 &gt; oggettoDecimal2)</code>
		/// </summary>
		/// <param name="obj1Decimal">1° oggetto di confronto</param>
		/// <param name="obj2Decimal">2° oggetto di confronto</param>
		/// <returns>
		/// vero se il valore del 1° oggetto è maggiore rispetto al 2° e falso in caso contrario
		/// </returns>
		public static bool operator >(DatoDecimal obj1Decimal, DatoDecimal obj2Decimal)
		{
			return obj1Decimal.Valore > obj2Decimal.Valore;
		}

		#endregion Operator systems

		#region Cloner

		/// <summary>
		/// Crea un nuovo dato copia del corrente
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The copy is built with the value and the column type; the Id is not carried over.
			DatoDecimal datoDecimal = new DatoDecimal(this.valore, this.tipoColonna);
			return datoDecimal;
		}
		#endregion
	}
}
