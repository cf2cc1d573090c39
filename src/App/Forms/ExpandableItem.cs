using System;

namespace App.Forms
{
    /// <summary>
    /// An item shown by a tree node: the node shows NameLabel and follows it when OnChangeLabel fires.
    /// </summary>
    public class ExpandableItem
    {
        private string nameLabel;

        public event EventHandler<ItemChangedArgs> OnChangeLabel;

        public string NameLabel
        {
            get { return nameLabel; }
            set
            {
                nameLabel = value;
                OnChangeLabel?.Invoke(this, new ItemChangedArgs(this));
            }
        }
    }

    /// <summary>
    /// The item whose label changed.
    /// </summary>
    public sealed class ItemChangedArgs : EventArgs
    {
        public ItemChangedArgs(object item)
        {
            Item = item;
        }

        public object Item { get; }
    }
}
