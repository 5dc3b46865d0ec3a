// Stand-in for DevExpress (DevExpress.Data): enums and selection events shared by the grid.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public enum SummaryItemType
    {
        Sum,
        Min,
        Max,
        Count,
        Average,
        Custom,
        None
    }

    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        /// <summary>
        /// controllerRow is dropped here; DevExpress keeps it as ControllerRow.
        /// </summary>
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            Action = action;
        }

        public CollectionChangeAction Action { get; private set; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
