using System;

namespace App.Forms
{
    /// <summary>
    /// Raised by an editor when its data changes; Modified is the editor's new dirty state.
    /// </summary>
    public sealed class DataModifiedEventArgs : EventArgs
    {
        public DataModifiedEventArgs(bool modified)
        {
            Modified = modified;
        }

        public bool Modified { get; }
    }
}
