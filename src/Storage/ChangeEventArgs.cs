/*
 * Immutable event arguments saying whether something was modified, with an attached object or a
 * text description; Description stays empty unless the string constructor sets it.
 */
using System;

namespace Storage
{
    public sealed class ChangeEventArgs : EventArgs
    {
        private readonly bool modified;
        private readonly object data;
        private readonly string description = string.Empty;

        public ChangeEventArgs(bool modified)
        {
            this.modified = modified;
        }

        public ChangeEventArgs(bool modified, Object obj = null)
        {
            this.modified = modified;
            data = obj;
        }

        /// <summary>
        /// A bare null second argument binds here, since string is more specific than Object, so
        /// Description becomes null.
        /// </summary>
        public ChangeEventArgs(bool modified, string desc)
        {
            this.modified = modified;
            description = desc;
        }

        public bool Modified => modified;
        public string Description => description;
        public object Data => data;
    }
}
