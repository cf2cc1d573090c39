/*
 * Exposes a SelectedObject event whose arguments are CancelableEventArgs.
 */
using System;

namespace Storage
{
    public interface ISelectable
    {
        event EventHandler<CancelableEventArgs> SelectedObject;
    }
}
