// Stand-in for DevExpress.Data.ColumnSortOrder, SummaryItemType, and SelectionChangedEventArgs/Handler.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    /// <summary>
    /// Only Sum and Count here; DevExpress's SummaryItemType also has Min, Max, Average and others.
    /// </summary>
    public enum SummaryItemType { Sum, Count }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
    public partial class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
}
