/*
 * Holds a single settable text message passed to its constructor.
 */
namespace App.Commands
{
    public sealed class MessageEventArgs
    {
        public string Message { get; set; }

        public MessageEventArgs(string message)
        {
            Message = message;
        }

    }
}
