/*
 * Exception that carries only a message, handed to System.Exception.
 */
namespace Praticus.Eccezioni
{
    public class PraticusPPException : System.Exception
    {
        public PraticusPPException(string message) : base(message)
        {
        }
    }
}
