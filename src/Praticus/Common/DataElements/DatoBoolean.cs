/*
 * Holds a single boolean configurator value that compares, prints and clones by its flag alone.
 */
using Praticus.DAL;

namespace Praticus.Common.DataElements
{
    public class DatoBoolean : DatoConfiguratore
    {
        bool valore = false;


        public DatoBoolean()
            : base()
        {
        }

        public DatoBoolean(bool valore)
            : base()
        {
            this.valore = valore;
        }

        public bool Valore
        {
            get { return valore; }
            set { valore = value; }
        }

        #region METODI da Override

        /// <summary>
        /// Returns bool's own text, "True" or "False".
        /// </summary>
        public override string ToString()
        {
            return valore.ToString();
        }

        /// <summary>
        /// Equal only to another DatoBoolean with the same flag; null or any other type gives
        /// false.
        /// </summary>
        public override bool Equals(object obj)
        {
            DatoBoolean otherDato = obj as DatoBoolean;
            return otherDato != null && this.valore == otherDato.Valore;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// There is no ordering: both &lt; and &gt; return false for every pair, including nulls.
        /// </summary>
        public static bool operator <(DatoBoolean obj1, DatoBoolean obj2)
        {
            return false;
        }

        public static bool operator >(DatoBoolean obj1, DatoBoolean obj2)
        {
            return false;
        }


        #endregion

        public override object Clone()
        {
            DatoBoolean nuovoDato = new DatoBoolean(this.valore);
            return nuovoDato;
        }
    }
}
