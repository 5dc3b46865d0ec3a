// Stand-in for DevExpress (XtraGrid): the grid view, its options and hit test. Display hooks (display text,
// row/cell styles, row indicator, cell clicks) are raised from the grid control's own formatting and painting.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;

        public bool ShowFooter { get; set; }

        public bool ShowAutoFilterRow { get; set; }

        public bool ShowColumnHeaders { get; set; } = true;

        public bool ColumnAutoWidth { get; set; } = true;

        public FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool PrintHeader { get; set; } = true;

        public bool PrintGroupFooter { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();

        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        private int indicatorWidth = -1;
        private int rowHeight = -1;

        public GridView()
        {
            OptionsView = new GridOptionsView();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsPrint = new GridOptionsPrint();
            Appearance = new GridViewAppearances();
        }

        public GridView(GridControl gridControl)
            : this()
        {
            GridControl = gridControl;
        }

        public event RowCellClickEventHandler RowCellClick;

        public event RowClickEventHandler RowClick;

        public event RowStyleEventHandler RowStyle;

        public event RowCellStyleEventHandler RowCellStyle;

        public event RowCellCustomDrawEventHandler CustomDrawCell;

        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        protected override bool CanSort(GridColumn column)
        {
            return base.CanSort(column) && OptionsCustomization.AllowSort;
        }

        protected override ColumnViewOptionsBehavior CreateOptionsBehavior()
        {
            return new GridOptionsBehavior();
        }

        protected override ColumnViewOptionsSelection CreateOptionsSelection()
        {
            return new GridOptionsSelection();
        }

        public new GridOptionsBehavior OptionsBehavior
        {
            get { return (GridOptionsBehavior)base.OptionsBehavior; }
        }

        public new GridOptionsSelection OptionsSelection
        {
            get { return (GridOptionsSelection)base.OptionsSelection; }
        }

        public GridOptionsView OptionsView { get; private set; }

        public GridOptionsCustomization OptionsCustomization { get; private set; }

        public GridOptionsPrint OptionsPrint { get; private set; }

        public GridViewAppearances Appearance { get; private set; }

        /// <summary>Width of the row indicator (the grid's row headers); -1 leaves the grid's own.</summary>
        public int IndicatorWidth
        {
            get { return indicatorWidth; }
            set
            {
                indicatorWidth = value;
                if (GridControl != null && value > 0)
                {
                    GridControl.RowHeadersWidth = value;
                }
            }
        }

        public int RowHeight
        {
            get { return rowHeight; }
            set
            {
                rowHeight = value;
                if (GridControl != null && value > 0)
                {
                    GridControl.RowTemplate.Height = value;
                }
            }
        }

        public int ColumnPanelRowHeight { get; set; }

        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public ScrollVisibility HorzScrollVisibility { get; set; }

        /// <summary>Which row and cell of the grid lie under a point given in the grid control's coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo { RowHandle = GridControl.InvalidRowHandle };
            if (GridControl == null)
            {
                return info;
            }

            DataGridView.HitTestInfo hit = GridControl.HitTest(point.X, point.Y);
            if (hit.RowIndex >= 0)
            {
                info.RowHandle = hit.RowIndex;
                info.InRow = true;
                info.InRowCell = hit.Type == DataGridViewHitTestType.Cell;
            }

            return info;
        }

        internal override void OnDataSourceChanged()
        {
            ApplyLayout();
            base.OnDataSourceChanged();
        }

        internal void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(GridControl.Columns[e.ColumnIndex].Tag is GridColumn column))
            {
                return;
            }

            object value = GetRowCellValue(e.RowIndex, column);
            if (!(column.ColumnEdit is RepositoryItemCheckEdit))
            {
                e.Value = GetDisplayText(e.RowIndex, column, value);
                e.FormattingApplied = true;
            }

            var appearance = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
            RowStyle?.Invoke(this, new RowStyleEventArgs(e.RowIndex, appearance));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, column, value, appearance));
            ApplyAppearance(appearance, e.CellStyle);
        }

        internal void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0 || !(GridControl.Columns[e.ColumnIndex].Tag is GridColumn column))
            {
                return;
            }

            if (CustomDrawCell == null || e.RowIndex < 0)
            {
                return;
            }

            var appearance = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
            var args = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, appearance, e.RowIndex, column, GetRowCellValue(e.RowIndex, column), Convert.ToString(e.FormattedValue));
            CustomDrawCell(this, args);
            ApplyAppearance(appearance, e.CellStyle);
            if (args.Handled)
            {
                e.Handled = true;
            }
            else if (args.DisplayText != Convert.ToString(e.FormattedValue))
            {
                e.PaintBackground(e.CellBounds, false);
                TextRenderer.DrawText(e.Graphics, args.DisplayText, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                e.Handled = true;
            }
        }

        /// <summary>Lets the code set the row indicator's text, then writes it into the row header.</summary>
        internal void PaintIndicator(DataGridViewRowPostPaintEventArgs e)
        {
            if (CustomDrawRowIndicator == null)
            {
                return;
            }

            var bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, GridControl.RowHeadersWidth, e.RowBounds.Height);
            var info = new IndicatorObjectInfoArgs { IsRowIndicator = true };
            var args = new RowIndicatorCustomDrawEventArgs(e.Graphics, bounds, e.RowIndex, info);
            CustomDrawRowIndicator(this, args);
            // Only the text is drawn: Info.ImageIndex and Info.Appearance are never read here,
            // whereas DevExpress draws the indicator image and applies that appearance.
            if (!args.Handled && !string.IsNullOrEmpty(info.DisplayText))
            {
                TextRenderer.DrawText(e.Graphics, info.DisplayText, GridControl.RowHeadersDefaultCellStyle.Font ?? GridControl.Font, bounds, GridControl.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            }
        }

        internal void OnGridCellClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            var mouse = new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            RowClick?.Invoke(this, new RowClickEventArgs(mouse, e.RowIndex));
            // The Handled flag a RowClick handler sets is never read, so the cell click goes on
            // regardless; in DevExpress, setting Handled on RowClick stops the grid's default
            // click processing.
            GridColumn column = e.ColumnIndex >= 0 ? GridControl.Columns[e.ColumnIndex].Tag as GridColumn : null;
            if (column == null)
            {
                return;
            }

            var args = new RowCellClickEventArgs(mouse, e.RowIndex, column, GetRowCellValue(e.RowIndex, column));
            RowCellClick?.Invoke(this, args);
            if (args.Handled)
            {
                return;
            }

            // the clicked cell is the focused one: a click on the grid's current cell raises no current-cell change
            FocusedRowHandle = e.RowIndex;
            FocusedColumn = column;
            if (column.ColumnEdit is RepositoryItemCheckEdit && CanEdit(column))
            {
                object value = GetRowCellValue(e.RowIndex, column);
                SetRowCellValue(e.RowIndex, column, !(value is bool flag && flag));
            }
            else if (e.Button == MouseButtons.Left)
            {
                ShowEditorByMouse();
            }
        }

        private static void ApplyAppearance(AppearanceObject appearance, DataGridViewCellStyle style)
        {
            if (!appearance.BackColor.IsEmpty)
            {
                style.BackColor = appearance.BackColor;
            }

            if (!appearance.ForeColor.IsEmpty)
            {
                style.ForeColor = appearance.ForeColor;
                style.SelectionForeColor = appearance.ForeColor;
            }

            if (appearance.Font != null)
            {
                style.Font = appearance.Font;
            }
        }

        /// <summary>
        /// Of OptionsView, only ShowColumnHeaders and ColumnAutoWidth are applied here;
        /// ShowGroupPanel, ShowFooter, ShowAutoFilterRow and HeaderFilterButtonShowMode are not
        /// read, nor are FocusRectStyle and HorzScrollVisibility.
        /// </summary>
        private void ApplyLayout()
        {
            GridControl grid = GridControl;
            if (grid == null || grid.MainView != this)
            {
                return;
            }

            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            if (IndicatorWidth > 0)
            {
                grid.RowHeadersWidth = IndicatorWidth;
            }

            if (RowHeight > 0)
            {
                grid.RowTemplate.Height = RowHeight;
            }

            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (!OptionsSelection.EnableAppearanceFocusedRow)
            {
                grid.DefaultCellStyle.SelectionBackColor = grid.DefaultCellStyle.BackColor;
                grid.DefaultCellStyle.SelectionForeColor = grid.DefaultCellStyle.ForeColor;
            }
            else if (!Appearance.FocusedRow.BackColor.IsEmpty)
            {
                grid.DefaultCellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public int RowHandle { get; set; }

        public bool InRow { get; set; }

        public bool InRowCell { get; set; }
    }
}
