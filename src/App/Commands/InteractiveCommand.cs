/*
 * Base class for commands, offering an instructions event plus two flags, Handled and
 * ContinueWaitSelect, which start as false and true.
 */
namespace App.Commands
{

    public class InteractiveCommand
    {
        public delegate void InstructionsEventHandler(string instructions);
        public event InstructionsEventHandler InstructionsSent;
        public void SendInstructions(string message)
        {
            // Copying the delegate first means an unsubscribe between the check and the call
            // cannot cause a null dereference; with no subscribers nothing happens.
            InstructionsEventHandler handler = InstructionsSent;
            handler?.Invoke(message);
        }

        private bool handled = false;
        public bool Handled { get { return handled; } set { handled = value; } }
        
        private bool continueWaitSelect = true;
        public bool ContinueWaitSelect { get => continueWaitSelect; set => continueWaitSelect = value; }


    }
}
