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

        public bool ShowIndicator { get; set; } = true;

        public bool ColumnAutoWidth { get; set; } = true;

        public bool EnableAppearanceEvenRow { get; set; }

        public bool EnableAppearanceOddRow { get; set; }

        public bool RowAutoHeight { get; set; }

        public FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public new DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;

        public new DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;

        public bool AllowFilter { get; set; } = true;

        public bool AllowGroup { get; set; } = true;

        public bool AllowColumnMoving { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool PrintHeader { get; set; } = true;

        public bool PrintFooter { get; set; } = true;

        public bool PrintGroupFooter { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();

        public AppearanceObject FocusedCell { get; } = new AppearanceObject();

        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();

        public AppearanceObject SelectedRow { get; } = new AppearanceObject();

        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();

        public AppearanceObject Row { get; } = new AppearanceObject();

        public AppearanceObject EvenRow { get; } = new AppearanceObject();

        public AppearanceObject OddRow { get; } = new AppearanceObject();

        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView = new GridOptionsView();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsPrint = new GridOptionsPrint();
            Appearance = new GridViewAppearances();
            IndicatorWidth = -1;
            RowHeight = -1;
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

        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;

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

        public int IndicatorWidth { get; set; }

        public int RowHeight { get; set; }

        public int ColumnPanelRowHeight { get; set; }

        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public ScrollVisibility HorzScrollVisibility { get; set; }

        public ScrollVisibility VertScrollVisibility { get; set; }

        public int TopRowIndex
        {
            get { return GridControl == null ? 0 : GridControl.FirstDisplayedScrollingRowIndex; }
            set
            {
                if (GridControl != null && value >= 0 && value < GridControl.Rows.Count)
                {
                    GridControl.FirstDisplayedScrollingRowIndex = value;
                }
            }
        }

        /// <summary>Which row and cell of the grid lie under a point given in the grid control's coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo { HitPoint = point, RowHandle = GridControl.InvalidRowHandle };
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
                if (hit.ColumnIndex >= 0)
                {
                    info.Column = GridControl.Columns[hit.ColumnIndex].Tag as GridColumn;
                }
            }
            else if (hit.Type == DataGridViewHitTestType.ColumnHeader && hit.ColumnIndex >= 0)
            {
                info.InColumn = true;
                info.Column = GridControl.Columns[hit.ColumnIndex].Tag as GridColumn;
            }

            return info;
        }

        public GridHitInfo CalcHitInfo(int x, int y)
        {
            return CalcHitInfo(new Point(x, y));
        }

        public override void OnDataSourceChanged()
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

            if (e.RowIndex < 0)
            {
                CustomDrawColumnHeader?.Invoke(this, new ColumnHeaderCustomDrawEventArgs(e.Graphics, e.CellBounds, column, column.AppearanceHeader));
                return;
            }

            if (CustomDrawCell == null)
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

        private void ApplyLayout()
        {
            GridControl grid = GridControl;
            if (grid == null || grid.MainView != this)
            {
                return;
            }

            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            if (IndicatorWidth > 0)
            {
                grid.RowHeadersWidth = IndicatorWidth;
            }

            if (RowHeight > 0)
            {
                grid.RowTemplate.Height = RowHeight;
            }

            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (!Appearance.FocusedRow.BackColor.IsEmpty)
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
        public Point HitPoint { get; set; }

        public int RowHandle { get; set; }

        public GridColumn Column { get; set; }

        public bool InRow { get; set; }

        public bool InRowCell { get; set; }

        public bool InColumn { get; set; }

        public bool InColumnPanel
        {
            get { return InColumn; }
        }
    }
}
