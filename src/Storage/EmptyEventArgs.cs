/*
 * Event arguments with no payload, for events that only signal that they happened.
 */
using System;

namespace Storage
{
    public sealed class EmptyEventArgs : EventArgs
    {
        public EmptyEventArgs()
        {
        }
    }
}
