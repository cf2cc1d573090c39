/*
 * Pairs a Committente with a Proprietario; both are null until assigned.
 */
namespace Praticus.Common
{
    public class CommittenteEProprietario
    {
        public Committente Committente { get; set; }
        public Proprietario Proprietario { get; set; }
        public CommittenteEProprietario()
        {

        }
    }
}
