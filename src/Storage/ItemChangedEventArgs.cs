/*
 * Immutable event payload describing one list change: its kind, an item, a second item and an
 * optional position.
 */
using System;

namespace Storage
{
    public sealed class ItemChangedEventArgs<T> : EventArgs
    {
        public readonly T Item;

        public readonly ChangeKind ChangeKind;

        public readonly T OldItem;

        /// <summary>
        /// Stays -1 when the three-argument constructor is used; only the four-argument one sets a
        /// position.
        /// </summary>
        public readonly int Index = -1;

        public ItemChangedEventArgs(ChangeKind kind, T item, T oldItem)
        {
            this.ChangeKind = kind;
            this.Item = item;
            this.OldItem = oldItem;
        }

        /// <summary>
        /// Chains to the three-argument constructor first, then overwrites the -1 default with
        /// index.
        /// </summary>
        public ItemChangedEventArgs(ChangeKind kind, T item, T oldItem, int index) : this(kind, item, oldItem)
        {
            this.Index = index;
        }
    }
}
