/*
 * Holds a province name that is set at construction and can be changed through Nome, with no
 * validation.
 */
namespace Praticus.Common
{
    public class Provincia
    {
        private string nome = string.Empty;

        public Provincia(string nome)
        {
            this.nome = nome;
        }

        public string Nome
        {
            get
            {
                return nome;
            }

            set
            {
                nome = value;
            }
        }
    }
}
