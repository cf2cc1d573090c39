#region Using

using System;

#endregion

namespace Praticus.Common.DataElements
{
	/// <summary>
	/// Classe <b><c>DatoStringa</c></b> per il salvataggio di informazioni del tipo <c>System.String</c>
	/// </summary>
	public class DatoStringa : DatoConfiguratore
	{
		#region Members

		#region Standard Members

		/// <summary>
		/// Valore del dato
		/// </summary>
		protected string valore = string.Empty;

		/// <summary>
		/// Indica se il dato deve essere controllato per minuscole e maiuscole oppure no in caso di confronti
		/// </summary>
		protected bool caseSensitive = false;

		
		/// <summary>
		/// Descrizione is the default column type for string cells.
		/// </summary>
		private DatoConfiguratore.EnumTipoColonna tipoColonna = EnumTipoColonna.Descrizione;

		#endregion

		#endregion

		#region Costructors and Destructors

		#region Costructors

		/// <summary>
		/// Costruttore
		/// </summary>
		/// <param name="caseSensitive"><c>true</c> se deve essere effettuato controllo su maiuscolo e minuscolo</param>
		public DatoStringa(bool caseSensitive)
		{
			// The value stays an empty string until Valore is set.
			this.caseSensitive = caseSensitive;
		}

		/// <summary>
		/// Costruttore
		/// </summary>
		/// <param name="v">Riceve il valore per la proprietà <c>Valore</c></param>
		/// <param name="caseSensitive"><c>true</c> se deve essere effettuato controllo su maiuscolo e minuscolo</param>
		public DatoStringa(string v, bool caseSensitive)
		{
			this.caseSensitive = caseSensitive;
			// A null argument is stored as is, and then ToString and the comparisons need a
			// non-null value.
			valore = v;
		}

		/// <summary>
		/// Costruttore
		/// </summary>
		/// <param name="v">Riceve il valore per la proprietà <c>Valore</c></param>
		/// <param name="caseSensitive"><c>true</c> se deve essere effettuato controllo su maiuscolo e minuscolo</param>
		public DatoStringa(string v, bool caseSensitive, DatoConfiguratore.EnumTipoColonna tipoColonna)
		{
			this.valore = v;
			this.caseSensitive = caseSensitive;
			this.tipoColonna = tipoColonna;
		}
		#endregion Costructors

		#endregion Costructors and Destructors

		#region Methods that are overridden

		/// <summary>
		/// Metodo sovrascritto di <c>System.Object</c> per la conversione dell'oggetto isstanza in formato <c>String</c>
		/// </summary>
		/// <returns>
		/// Restituisce il valore sotto forma di stringa in caso di proprietà <c>CaseSensitive</c> in caso contrario restituisce il valore
		/// in maiuscolo
		/// </returns>
		public override string ToString()
		{
			// A case-insensitive string is shown in upper case. Equals and the comparison
			// operators rely on this, so "abc" and "ABC" match when either side is not case
			// sensitive. Example: an insensitive "abc" prints "ABC" and equals a sensitive "ABC".
			if (this.caseSensitive)
			{
				return this.valore;
			}
			else
			{
				// ToUpper uses the current culture, so the folded text can differ between locales.
				return this.valore.ToUpper();
			}
		}

		/// <summary>
		/// Metodo sovrascritto di <c>System.Object</c> se due oggetti sono uguali (usato sopprattutto nella comparazione di componenti per verificare se ci sono dei valori diversi e nella verifica se classi sono già caricate o no)
		/// </summary>
		/// <param name="obj">Oggetto di confronto</param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			DatoStringa dato = obj as DatoStringa;
			if (dato == null)
			{
				return false;
			}
			// Equality works on the ToString forms of both sides, so each side applies its own
			// case flag.
			return dato.ToString().Equals(this.ToString());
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

		#region Properties and Indexers

		#region Standard Properties

		/// <summary>
		/// Proprietà per permettere la modifica dei valori.
		/// </summary>
		public override string Valore
		{
			get
			{
				return valore;
			}
			set
			{
				this.valore = value;
			}
		}

		/// <summary>
		/// Proprietà per la gestione del tipo di colonna
		/// </summary>
		public EnumTipoColonna TipoColonna
		{
			get
			{
				return this.tipoColonna;
			}
			set
			{
				this.tipoColonna = value;
			}
		}

		#endregion // Standard Properties

		#endregion Properties and Indexers

		#region Operator systems

		/// <summary>
		/// Operatore di confronto &lt; per la classe <c>DatoStringa</c> per poter eseguire istruzioni del tipo
		/// <code>if (oggettoStringa1 &lt; oggettoStringa2)</code>
		/// </summary>
		/// <param name="obj1Stringa">1° oggetto di confronto</param>
		/// <param name="obj2Stringa">2° oggetto di confronto</param>
		/// <returns>
		/// vero se il valore del 1° oggetto precede nell'ordine alfabetico il valore del secondo oggetto
		/// </returns>
		public static bool operator <(DatoStringa obj1Stringa, DatoStringa obj2Stringa)
		{
			// The order follows String.CompareTo under the current culture, applied to the
			// case-folded text when a side is not case sensitive.
			return (obj1Stringa.ToString().CompareTo(obj2Stringa.ToString()) < 0);
		}

		/// <summary>
		/// Operatore di confronto &gt; per la classe <c>DatoStringa</c> per poter eseguire istruzioni del tipo
		/// <code>if (oggettoStringa1 &gt; oggettoStringa2)</code>
		/// </summary>
		/// <param name="obj1Stringa">1° oggetto di confronto</param>
		/// <param name="obj2Stringa">2° oggetto di confronto</param>
		/// <returns>
		/// vero se il valore del 1° oggetto segue nell'ordine alfabetico il valore del 2° oggetto
		/// </returns>
		public static bool operator >(DatoStringa obj1Stringa, DatoStringa obj2Stringa)
		{
			return (obj1Stringa.ToString().CompareTo(obj2Stringa.ToString()) > 0);
		}

		#endregion Operator systems

		#region Cloner

		/// <summary>
		/// Metodo sovrascritto di <c>System.ICloneable</c> per la clonazione dell'oggetto corrente
		/// </summary>
		/// <returns>
		/// Restituisce un nuovo oggetto di tipo <c>DatoStringa</c> copia di quello corrente
		/// </returns>
		public override object Clone()
		{
			// The copy keeps the value, the case flag and the column type, but not the Id.
			DatoStringa datoStringa = new DatoStringa(this.valore, this.caseSensitive, this.tipoColonna);
			return datoStringa;
		}
		#endregion
	}
}
