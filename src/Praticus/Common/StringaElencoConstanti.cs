/*
 * Wraps a single string that the constructor and the Valore setter can replace.
 */
namespace Praticus.Common
{
    public class StringaElencoConstanti
    {
        private string valore = string.Empty;

        public StringaElencoConstanti(string v)
        {
            valore = v;
        }

        public string Valore
        {
            get { return valore; }
            set
            {
                valore = value;
            }
        }

        /// <summary>
        /// Returns the wrapped string unchanged, so the object displays as its value.
        /// </summary>
        public override string ToString()
        {
            return valore;
        }
    }
}
