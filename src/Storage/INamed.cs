/*
 * Exposes a name label and a NameChanged event carrying EmptyEventArgs.
 */
using System;

namespace Storage
{
    public interface INamed
    {
        string NameLabel { get; }

        event EventHandler<EmptyEventArgs> NameChanged;
    }
}
