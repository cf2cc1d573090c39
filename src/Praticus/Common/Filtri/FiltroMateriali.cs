/*
 * Holds four string criteria for filtering materials and compares two filters by value, so filters
 * with equal criteria agree in both Equals and GetHashCode.
 */
using Praticus.Common.LibrettoUsoManutenzione;

namespace Praticus.Common.Filtri
{
    public class FiltroMateriali
    {
        /// <summary>
        /// Each field starts as an empty string, but the setters store any value given, including
        /// null.
        /// </summary>
        private string codice = string.Empty;
        private string marca = string.Empty;
        private string descrizione = string.Empty;
        private string marchiatura = string.Empty;

        public FiltroMateriali() { }

        public string Codice
        {
            get
            {
                return codice;
            }
            set
            {
                codice = value;
            }
        }
        public string Marca
        {
            get
            {
                return marca;
            }
            set
            {
                marca = value;
            }
        }
        public string Descrizione
        {
            get
            {
                return descrizione;
            }
            set
            {
                descrizione = value;
            }
        }
        public string Marchiatura
        {
            get
            {
                return marchiatura;
            }
            set
            {
                marchiatura = value;
            }
        }

        public override bool Equals(object obj)
        {
            // Anything that is not a FiltroMateriali, including null, becomes null here and so
            // compares unequal.
            FiltroMateriali f = obj as FiltroMateriali;

            if (f != null)
            {
                // Strings compare by content with ==, and two null fields count as equal.
                return f.codice == codice && f.marca == marca && f.descrizione == descrizione && f.marchiatura == marchiatura;
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            // Overflow from the multiply-and-add chain wraps around instead of throwing.
            unchecked
            {
                int hash = 17;
                // A null field adds 0, so null criteria hash without throwing; using the same four
                // fields as Equals keeps equal filters at equal hashes.
                hash = hash * 31 + (codice != null ? codice.GetHashCode() : 0);
                hash = hash * 31 + (marca != null ? marca.GetHashCode() : 0);
                hash = hash * 31 + (descrizione != null ? descrizione.GetHashCode() : 0);
                hash = hash * 31 + (marchiatura != null ? marchiatura.GetHashCode() : 0);
                return hash;
            }
        }

    }
}
