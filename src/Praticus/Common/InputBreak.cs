using System;

namespace Praticus.Common
{
	/// <summary>
	/// Summary description for InputBreak.
	/// </summary>
	public class InputBreak : ICloneable
	{

		public enum TipoSeparazione 
		{
			STESSA_RIGA, RIGA_SUCCESSIVA, LINEA_LEGGERA, LINEA_SPESSA, LINEA_ETICHETTA
		};

		#region Variabili di istanza

		/// <summary>
		/// A new break defaults to RIGA_SUCCESSIVA unless a type is passed in.
		/// </summary>
		protected TipoSeparazione tipo = TipoSeparazione.RIGA_SUCCESSIVA;

		//La label da stampare sul documento
		protected string label = string.Empty;

		#endregion

		public InputBreak()
		{
			this.label = string.Empty;
		}

		public InputBreak( TipoSeparazione tipo )
		{
			this.tipo   = tipo;
			this.label  = string.Empty;
		}

		public InputBreak( TipoSeparazione tipo , string label ) 
		{
			this.tipo   = tipo;
			this.label  = label;
		}

		//---------------------------------------------------------------------
		#region ICloneable Members

		public object Clone()
		{
			// Tipo is an enum and label a string, so the copy shares nothing that can be changed
			// with the original.
			InputBreak clone = new InputBreak( tipo , label);

			return clone;
		}

		#endregion

		#region Getters&Setters

		/// <summary>
		/// l'etichetta che compare come descrizione
		/// </summary>
		public string Label 
		{
			get	
			{
				return label;
			}
			set 
			{
				label = value;
			}
		}

		/// <summary>
		/// il tipo di break da usare per il documentod i stampa
		/// </summary>
		public TipoSeparazione Tipo 
		{
			get	{
				return tipo;
			}
			set 
			{
				tipo = value;
			}
		}

		#endregion

		/// <summary>
		/// converte il ogetto
		/// </summary>
		/// <param name="tipo"></param>
		/// <param name="label"></param>
		public void Convert(TipoSeparazione tipo, string label)
		{
			// Replaces both fields in one call; an omitted label is not kept but overwritten.
			this.tipo   = tipo;
			this.label  = label;
		}
	}
}
