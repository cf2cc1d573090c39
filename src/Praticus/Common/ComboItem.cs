/*
 * Holds one text and value pair for a combo box and tracks whether either has changed. ToString
 * returns the text, and Clone copies the pair together with the change flag.
 */
using System;

namespace Praticus.Common
{
    /// <summary>
    /// Rappresenta un elemento di una combo.
    /// </summary>
    public class ComboItem : ICloneable
    {
		private string valore = String.Empty;
		private string testo = String.Empty;
		private bool modified = false;


        /// <summary>
        /// Costruttore
        /// </summary>
		public ComboItem()
		{
		}        


		public string Testo
		{
			get {return testo;}
			set 
			{
				// Only a value that differs, compared ordinally and case-sensitively, sets the
				// flag; assigning the same text again leaves Modified as it was.
				if ( !testo.Equals( value ) )
				{
					testo = value;
					modified = true;
				}
			}
		}

		public string Valore
		{
			get {return valore;}
			set 
			{
				if ( !valore.Equals( value ) )
				{
					valore = value;
					modified = true;
				}
			}
		}

		public override string ToString()
		{
			return testo;
		}

		public bool Modified
		{
			get { return modified;	}
			set	{ modified = value; }
		}

        #region ICloneable Members

        /// <summary>
        /// Implementa il clone dell'oggetto
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            ComboItem ci = new ComboItem();
            ci.Testo = testo;
            ci.Valore = valore;
            // This must come last, because the setters above mark the new item as modified
            // whenever the copied strings differ from empty; this line restores the source's flag.
            ci.Modified = modified;
            return ci;
        }

        #endregion
    }
}
