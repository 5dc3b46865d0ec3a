// Stand-in for DevExpress (XtraGrid columns): a column names the data field it shows and how.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition
    {
        Default,
        Like,
        Equals,
        Contains,
        BeginsWith,
        EndsWith
    }

    public enum FixedStyle
    {
        None,
        Left,
        Right
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;

        public bool ReadOnly { get; set; }

        public bool AllowSort { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public DefaultBoolean AllowFilterModeChanging { get; set; } = DefaultBoolean.Default;

        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    public class GridColumn
    {
        private bool visible;
        private int visibleIndex = -1;
        private ColumnSortOrder sortOrder;

        public GridColumn()
        {
            Width = 75;
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            DisplayFormat = new FormatInfo();
            GroupFormat = new FormatInfo();
            AppearanceHeader = new AppearanceObject();
            Summary = new GridColumnSummaryItemCollection();
        }

        public string Name { get; set; }

        public string FieldName { get; set; }

        public string Caption { get; set; }

        public int Width { get; set; }

        public object Tag { get; set; }

        public FixedStyle Fixed { get; set; }

        public ColumnView View { get; internal set; }

        public RepositoryItem ColumnEdit { get; set; }

        public OptionsColumn OptionsColumn { get; private set; }

        public OptionsColumnFilter OptionsFilter { get; private set; }

        public FormatInfo DisplayFormat { get; private set; }

        public FormatInfo GroupFormat { get; private set; }

        public AppearanceObject AppearanceHeader { get; private set; }

        public GridColumnSummaryItemCollection Summary { get; private set; }

        /// <summary>The column's first footer summary (one is made on first use).</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count == 0)
                {
                    Summary.Add(new GridColumnSummaryItem(SummaryItemType.None, FieldName, null));
                }

                return Summary[0];
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                {
                    return;
                }

                visible = value;
                if (value && visibleIndex < 0)
                {
                    visibleIndex = View == null ? 0 : View.Columns.VisibleColumns.Count(c => c != this);
                }
                else if (!value)
                {
                    visibleIndex = -1;
                }

                View?.OnColumnsChanged();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                View?.OnColumnsChanged();
            }
        }

        internal string GetCaption()
        {
            return string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        }

        public override string ToString()
        {
            return GetCaption();
        }

        internal ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
        }

        internal void SetSortOrder(ColumnSortOrder order)
        {
            sortOrder = order;
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        private readonly ColumnView view;

        public GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public GridColumn this[string fieldName]
        {
            // Matches FieldName ignoring case and, if nothing matches, falls back to a column
            // whose Name equals the string; DevExpress's string indexer looks columns up by field
            // name only.
            get { return ColumnByFieldName(fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName); }
        }

        internal List<GridColumn> VisibleColumns
        {
            get { return this.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); }
        }

        public new void Add(GridColumn column)
        {
            column.View = view;
            base.Add(column);
            view.OnColumnsChanged();
        }

        public new void AddRange(IEnumerable<GridColumn> columns)
        {
            foreach (GridColumn column in columns)
            {
                column.View = view;
                base.Add(column);
            }

            view.OnColumnsChanged();
        }

        public GridColumn AddVisible(string fieldName, string caption)
        {
            var column = new GridColumn { FieldName = fieldName, Name = "col" + fieldName, Caption = caption };
            column.View = view;
            column.Visible = true;
            Add(column);
            return column;
        }

        public GridColumn AddVisible(string fieldName)
        {
            return AddVisible(fieldName, fieldName);
        }

        public new void Remove(GridColumn column)
        {
            if (base.Remove(column))
            {
                column.View = null;
                view.OnColumnsChanged();
            }
        }

        public new void Clear()
        {
            base.Clear();
            view.OnColumnsChanged();
        }

        internal GridColumn ColumnByFieldName(string fieldName)
        {
            return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class GridColumnReadOnlyCollection : List<GridColumn>
    {
        public GridColumnReadOnlyCollection(IEnumerable<GridColumn> columns)
            : base(columns)
        {
        }

        // An index past the end gives null, as the callers' "SortedColumns[1]?." expect, rather than throwing.
        public new GridColumn this[int index]
        {
            get { return index >= 0 && index < Count ? base[index] : null; }
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; private set; }

        internal ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        private readonly ColumnView view;

        public GridColumnSortInfoCollection(ColumnView view)
        {
            this.view = view;
        }

        public new void Add(GridColumnSortInfo info)
        {
            base.Add(info);
            info.Column?.SetSortOrder(info.SortOrder);
            view.OnSortChanged();
        }

        public new void AddRange(IEnumerable<GridColumnSortInfo> infos)
        {
            foreach (GridColumnSortInfo info in infos)
            {
                base.Add(info);
                info.Column?.SetSortOrder(info.SortOrder);
            }

            view.OnSortChanged();
        }

        /// <summary>
        /// Resets each column's sort order but, unlike Add and AddRange, never calls
        /// view.OnSortChanged, so the view is not told; in DevExpress, clearing SortInfo removes
        /// the sorting from the view.
        /// </summary>
        public new void Clear()
        {
            foreach (GridColumnSortInfo info in this)
            {
                info.Column?.SetSortOrder(ColumnSortOrder.None);
            }

            base.Clear();
        }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>A footer summary: which field, how it is totalled and how it reads.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem()
        {
        }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; }

        public string FieldName { get; set; }

        public string DisplayFormat { get; set; }

        public object Tag { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem()
        {
        }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
        }
    }

    public class GridColumnSummaryItemCollection : List<GridColumnSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem item in items)
            {
                Add(item as GridColumnSummaryItem ?? new GridColumnSummaryItem(item.SummaryType, item.FieldName, item.DisplayFormat));
            }
        }
    }
}
