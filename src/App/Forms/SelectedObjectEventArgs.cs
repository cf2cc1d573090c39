using System;

namespace App.Forms
{
    /// <summary>
    /// The object the user picked (a file path, a recent file or a recent folder).
    /// </summary>
    public sealed class SelectedObjectEventArgs : EventArgs
    {
        public SelectedObjectEventArgs(object obj)
        {
            Obj = obj;
        }

        public object Obj { get; }
    }

    /// <summary>
    /// A control that reports the object the user picks in it.
    /// </summary>
    public interface ISelectionSource
    {
        event EventHandler<SelectedObjectEventArgs> SelectedObject;
    }
}
