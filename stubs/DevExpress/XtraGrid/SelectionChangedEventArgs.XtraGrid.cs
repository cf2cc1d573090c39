// Stand-in for DevExpress.Data.SelectionChangedEventArgs and its handler: a grid view's selection changed.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
    public partial class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; }
        public CollectionChangeAction Action { get; }
    }
}

