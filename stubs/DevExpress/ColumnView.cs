// Stand-in for DevExpress (XtraGrid views): the base views. A view reads the rows of its grid's data source
// (a DataTable/DataView, a list or a binding source) and answers row-handle, focus, selection and cell-value
// calls from them; a row handle is the row's index in the list as the grid shows it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Views read their rows through ListBindingHelper from the grid's DataSource and mirror them
    /// into the grid control's DataGridView columns and cells in BindGrid, which rebuilds the
    /// columns from the visible GridColumns and rebinds the rows. Focus, selection and the open
    /// editor live in ColumnView fields, and the Sync methods push them to the grid's current cell
    /// and selected rows. The syncing flag stops the grid's own change callbacks from echoing back
    /// while that happens. Setting GridControl resets the view: the editor is hidden, the selection
    /// cleared, columns populated when none exist, the sort applied and the focus moved to the
    /// first row.
    /// </summary>
    public enum ScrollVisibility
    {
        Never,
        Always,
        Auto
    }

    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public event MouseEventHandler MouseDown;

        public event EventHandler DoubleClick;

        public string Name { get; set; }

        public object Tag { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                OnDataSourceChanged();
            }
        }

        internal virtual void OnDataSourceChanged()
        {
        }

        public virtual void RefreshData()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void Focus()
        {
            gridControl?.Focus();
        }

        internal void RaiseMouseDown(MouseEventArgs e)
        {
            MouseDown?.Invoke(this, e);
        }

        internal void RaiseDoubleClick(EventArgs e)
        {
            DoubleClick?.Invoke(this, e);
        }
    }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;

        public bool ReadOnly { get; set; }

        public bool AutoSelectAllInEditor { get; set; } = true;
    }

    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }

        public bool EnableAppearanceFocusedCell { get; set; } = true;

        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }

    /// <summary>A view with columns over the grid's data source rows.</summary>
    public class ColumnView : BaseView
    {
        private readonly List<int> selectedRows = new List<int>();
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private GridColumn focusedColumn;
        private bool syncing;
        private Control activeEditor;
        private int editorRow;
        private GridColumn editorColumn;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            OptionsBehavior = CreateOptionsBehavior();
            OptionsSelection = CreateOptionsSelection();
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public event FocusedColumnChangedEventHandler FocusedColumnChanged;

        public event CellValueChangedEventHandler CellValueChanged;

        public event CellValueChangedEventHandler CellValueChanging;

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        public event CancelEventHandler ShowingEditor;

        public event SelectionChangedEventHandler SelectionChanged;

        public GridColumnCollection Columns { get; private set; }

        public GridColumnSortInfoCollection SortInfo { get; private set; }

        public ColumnViewOptionsBehavior OptionsBehavior { get; private set; }

        public ColumnViewOptionsSelection OptionsSelection { get; private set; }

        /// <summary>The grid's data source (the view shows it).</summary>
        public object DataSource
        {
            get { return GridControl?.DataSource; }
        }

        /// <summary>The rows in the order the grid shows them.</summary>
        protected IList Rows
        {
            get
            {
                object source = GridControl?.DataSource;
                if (source == null)
                {
                    return null;
                }

                return ListBindingHelper.GetList(source, null) as IList;
            }
        }

        public int RowCount
        {
            get { return Rows?.Count ?? 0; }
        }

        /// <summary>
        /// Row handles here are plain list indexes, and there are no group or new-item rows, so
        /// DataRowCount equals RowCount. In DevExpress, RowCount also counts group rows, and
        /// special rows have negative handles.
        /// </summary>
        public int DataRowCount
        {
            get { return RowCount; }
        }

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set { SetFocusedRow(value, true); }
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                if (focusedColumn == value)
                {
                    return;
                }

                CloseEditor();
                GridColumn prev = focusedColumn;
                focusedColumn = value;
                SyncGridCurrentCell();
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
            }
        }

        public GridColumnReadOnlyCollection SortedColumns
        {
            get { return new GridColumnReadOnlyCollection(Columns.Where(c => c.SortOrder != ColumnSortOrder.None)); }
        }

        public int SelectedRowsCount
        {
            get { return GetSelectedRows().Length; }
        }

        public Control ActiveEditor
        {
            get { return activeEditor; }
        }

        public object EditingValue
        {
            get { return (activeEditor as IEditValue)?.EditValue; }
            set
            {
                if (activeEditor is IEditValue edit)
                {
                    edit.EditValue = value;
                }
            }
        }

        internal bool IsValidRowHandle(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount;
        }

        public object GetRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? Rows[rowHandle] : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(focusedRowHandle);
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return (GetRow(rowHandle) as DataRowView)?.Row;
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(focusedRowHandle);
        }

        /// <summary>The row's index in the underlying source (the DataTable for a view over a table).</summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row == null)
            {
                return -1;
            }

            if (row is DataRowView drv)
            {
                return drv.Row.Table.Rows.IndexOf(drv.Row);
            }

            return rowHandle;
        }

        public int GetFocusedDataSourceRowIndex()
        {
            return GetDataSourceRowIndex(focusedRowHandle);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null)
            {
                return null;
            }

            PropertyDescriptor property = FindProperty(fieldName);
            return property?.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null)
            {
                return string.Empty;
            }

            object value = GetRowCellValue(rowHandle, column);
            return GetDisplayText(rowHandle, column, value);
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            return GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName });
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }, value);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor property = column == null ? null : FindProperty(column.FieldName);
            if (row == null || property == null || property.IsReadOnly)
            {
                return;
            }

            object converted = ConvertValue(value, property.PropertyType);
            object old = property.GetValue(row);
            if (Equals(old, converted))
            {
                return;
            }

            property.SetValue(row, converted);
            if (row is DataRowView drv && drv.IsEdit)
            {
                drv.EndEdit();
            }

            if (GridControl != null && rowHandle < GridControl.Rows.Count)
            {
                GridControl.InvalidateRow(rowHandle);
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, converted));
        }

        /// <summary>
        /// Here the item is added through IBindingList.AddNew and committed at once with EndEdit,
        /// and nothing happens for other sources. DevExpress instead focuses the new item row
        /// (NewItemRowHandle) and leaves it uncommitted until the row is updated.
        /// </summary>
        public void AddNewRow()
        {
            IList rows = Rows;
            if (rows is IBindingList bindingList && bindingList.AllowNew)
            {
                object row = bindingList.AddNew();
                if (row is IEditableObject editable)
                {
                    editable.EndEdit();
                }

                RefreshData();
                SetFocusedRow(rows.IndexOf(row), true);
            }
        }

        public void DeleteRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row == null)
            {
                return;
            }

            if (row is DataRowView drv)
            {
                drv.Delete();
            }
            else if (!Rows.IsFixedSize && !Rows.IsReadOnly)
            {
                Rows.RemoveAt(rowHandle);
            }

            RefreshData();
        }

        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect)
            {
                return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            }

            return selectedRows.Where(IsValidRowHandle).OrderBy(h => h).ToArray();
        }

        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || selectedRows.Contains(rowHandle))
            {
                return;
            }

            selectedRows.Add(rowHandle);
            SyncGridSelection();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Add, rowHandle));
        }

        public void ClearSelection()
        {
            selectedRows.Clear();
            SyncGridSelection();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        public void SelectCell(int rowHandle, GridColumn column)
        {
            SetFocusedRow(rowHandle, true);
            FocusedColumn = column;
        }

        /// <summary>
        /// Always returns true here, with no row validation, unlike DevExpress, whose
        /// UpdateCurrentRow returns false when validating the row fails.
        /// </summary>
        public bool UpdateCurrentRow()
        {
            PostEditor();
            if (GetFocusedRow() is IEditableObject editable)
            {
                editable.EndEdit();
            }

            return true;
        }

        public void CancelUpdateCurrentRow()
        {
            HideEditor();
            if (GetFocusedRow() is IEditableObject editable)
            {
                editable.CancelEdit();
            }
        }

        internal override void OnDataSourceChanged()
        {
            HideEditor();
            selectedRows.Clear();
            IList rows = Rows;
            if (rows != null && Columns.Count == 0)
            {
                PopulateColumns();
            }

            ApplySort();
            BindGrid();
            // New rows: the focus goes to the first row (or none), and FocusedRowChanged tells the code.
            int prev = focusedRowHandle;
            focusedRowHandle = RowCount == 0 ? GridControl.InvalidRowHandle : 0;
            SyncGridCurrentCell();
            if (prev != focusedRowHandle || RowCount > 0)
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focusedRowHandle));
            }
        }

        public override void RefreshData()
        {
            int count = RowCount;
            BindGrid();
            if (focusedRowHandle >= count)
            {
                SetFocusedRow(count - 1, true);
            }
            else if (focusedRowHandle < 0 && count > 0)
            {
                SetFocusedRow(0, true);
            }
            else
            {
                SyncGridCurrentCell();
            }
        }

        private void PopulateColumns()
        {
            IList rows = Rows;
            if (rows == null)
            {
                return;
            }

            foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(rows))
            {
                Columns.AddVisible(property.Name, property.Name);
            }
        }

        /// <summary>Writes the value in the open editor into the focused cell.</summary>
        public bool PostEditor()
        {
            if (activeEditor is IEditValue edit && editorColumn != null)
            {
                SetRowCellValue(editorRow, editorColumn, edit.EditValue);
            }

            // Returns true even when no editor is open, unlike DevExpress, where PostEditor
            // returns false if the editor's value fails validation.
            return true;
        }

        private void CloseEditor()
        {
            PostEditor();
            HideEditor();
        }

        private void HideEditor()
        {
            Control editor = activeEditor;
            if (editor == null)
            {
                return;
            }

            activeEditor = null;
            editorColumn = null;
            editor.Parent?.Controls.Remove(editor);
            editor.Dispose();
        }

        /// <summary>Writes the visible columns' captions and the rows' display texts to an Excel workbook
        /// (xlsx for XlsxExportOptions, else xls); numeric cells stay numbers.</summary>
        internal void ExportToXls(string filePath, XlsExportOptions options)
        {
            IWorkbook workbook = options is XlsxExportOptions ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            List<GridColumn> visible = Columns.VisibleColumns;
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < visible.Count; c++)
            {
                header.CreateCell(c).SetCellValue(visible[c].GetCaption());
            }

            for (int r = 0; r < RowCount; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < visible.Count; c++)
                {
                    object value = GetRowCellValue(r, visible[c]);
                    string text = GetRowCellDisplayText(r, visible[c]);
                    double number;
                    if ((value is decimal || value is double || value is float || value is int || value is long) && double.TryParse(text, out number))
                    {
                        row.CreateCell(c).SetCellValue(number);
                    }
                    else
                    {
                        row.CreateCell(c).SetCellValue(text);
                    }
                }
            }

            using (var stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
        }

        internal IEnumerable<string> GetTextLines()
        {
            List<GridColumn> visible = Columns.VisibleColumns;
            yield return string.Join("\t", visible.Select(c => c.GetCaption()));
            for (int i = 0; i < RowCount; i++)
            {
                int handle = i;
                yield return string.Join("\t", visible.Select(c => GetRowCellDisplayText(handle, c)));
            }
        }

        internal string GetDisplayText(int rowHandle, GridColumn column, object value)
        {
            string text;
            if (column.ColumnEdit != null)
            {
                text = column.ColumnEdit.GetDisplayText(column.DisplayFormat, value);
            }
            else
            {
                text = column.DisplayFormat.GetDisplayText(value);
            }

            if (CustomColumnDisplayText != null)
            {
                var args = new CustomColumnDisplayTextEventArgs(rowHandle, column, value, text, GetDataSourceRowIndex(rowHandle));
                CustomColumnDisplayText(this, args);
                text = args.DisplayText;
            }

            return text;
        }

        internal bool CanEdit(GridColumn column)
        {
            return column != null && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && !(GridControl?.ReadOnly ?? false)
                && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly
                && (column.ColumnEdit == null || !column.ColumnEdit.ReadOnly);
        }

        internal void OnColumnsChanged()
        {
            BindGrid();
        }

        internal void OnSortChanged()
        {
            ApplySort();
            RefreshData();
        }

        internal void OnGridCurrentCellChanged()
        {
            DataGridViewCell cell = GridControl?.CurrentCell;
            if (syncing || cell == null)
            {
                return;
            }

            CloseEditor();
            SetFocusedRow(cell.RowIndex, false);
            FocusedColumn = GridControl.Columns[cell.ColumnIndex].Tag as GridColumn;
        }

        /// <summary>A character typed on the focused cell opens its editor with that character as the text.</summary>
        internal void OnGridTyping(char keyChar)
        {
            ShowEditorByMouse();
            if (activeEditor is TextBox textBox && textBox.Parent != null)
            {
                textBox.Text = keyChar.ToString();
                textBox.SelectionStart = textBox.Text.Length;
            }
        }

        /// <summary>The grid scrolled or resized: an open editor no longer sits over its cell, so it is closed.</summary>
        internal void OnGridLayoutChanged()
        {
            CloseEditor();
        }

        internal void OnGridSelectionChanged()
        {
            if (syncing || !OptionsSelection.MultiSelect || GridControl == null)
            {
                return;
            }

            selectedRows.Clear();
            foreach (DataGridViewRow row in GridControl.SelectedRows)
            {
                selectedRows.Add(row.Index);
            }

            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        /// <summary>
        /// Header clicks sort only DataView sources, and by a single column that replaces all
        /// others. DevExpress sorts any data source and adds columns to the sort with Shift+click.
        /// </summary>
        internal void OnGridHeaderClick(int columnIndex)
        {
            if (GridControl.Columns[columnIndex].Tag is GridColumn column && CanSort(column) && Rows is DataView)
            {
                ColumnSortOrder order = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
                SortInfo.Clear();
                SortInfo.Add(new GridColumnSortInfo(column, order));
            }
        }

        protected virtual bool CanSort(GridColumn column)
        {
            return column.OptionsColumn.AllowSort;
        }

        protected virtual ColumnViewOptionsBehavior CreateOptionsBehavior()
        {
            return new ColumnViewOptionsBehavior();
        }

        protected virtual ColumnViewOptionsSelection CreateOptionsSelection()
        {
            return new ColumnViewOptionsSelection();
        }

        private void SetFocusedRow(int handle, bool syncGrid)
        {
            // A negative handle takes the focus off the rows; one past the end focuses the last row.
            if (handle < 0 || RowCount == 0)
            {
                handle = GridControl.InvalidRowHandle;
            }
            else if (handle >= RowCount)
            {
                handle = RowCount - 1;
            }

            if (handle == focusedRowHandle)
            {
                return;
            }

            // as DevExpress: moving the focus posts the open editor's value to its cell first
            CloseEditor();
            int prev = focusedRowHandle;
            focusedRowHandle = handle;
            if (syncGrid)
            {
                SyncGridCurrentCell();
            }

            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        }

        private PropertyDescriptor FindProperty(string fieldName)
        {
            IList rows = Rows;
            if (rows == null || string.IsNullOrEmpty(fieldName))
            {
                return null;
            }

            PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(rows);
            return properties.Find(fieldName, true);
        }

        private static object ConvertValue(object value, Type type)
        {
            if (value == null || value == DBNull.Value)
            {
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? (type == typeof(DBNull) ? value : Activator.CreateInstance(type)) : (type == typeof(object) ? value : null);
            }

            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value) || target == typeof(object))
            {
                return value;
            }

            try
            {
                if (value is string text && text.Length == 0 && target != typeof(string))
                {
                    return Nullable.GetUnderlyingType(type) != null ? null : Activator.CreateInstance(target);
                }

                return target.IsEnum ? Enum.Parse(target, value.ToString()) : Convert.ChangeType(value, target);
            }
            catch (FormatException)
            {
                return value;
            }
            catch (InvalidCastException)
            {
                return value;
            }
        }

        private void ApplySort()
        {
            if (Rows is DataView view)
            {
                string sort = string.Join(",", SortInfo.Where(s => s.Column != null && !string.IsNullOrEmpty(s.Column.FieldName) && view.Table.Columns.Contains(s.Column.FieldName))
                    .Select(s => "[" + s.Column.FieldName + "]" + (s.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC")));
                if (sort.Length > 0 && view.Sort != sort)
                {
                    view.Sort = sort;
                }
            }
        }

        /// <summary>Shows the visible columns and the rows in the grid control.</summary>
        private void BindGrid()
        {
            GridControl grid = GridControl;
            if (grid == null || grid.MainView != this)
            {
                return;
            }

            syncing = true;
            try
            {
                grid.MultiSelect = OptionsSelection.MultiSelect;
                grid.SetRows(null);
                grid.Columns.Clear();
                foreach (GridColumn column in Columns.VisibleColumns)
                {
                    // Only RepositoryItemCheckEdit gets a check-box column, and every other
                    // ColumnEdit shows as plain text in the grid. DevExpress paints each
                    // repository item in its own way inside the cell.
                    DataGridViewColumn gridColumn = column.ColumnEdit is RepositoryItemCheckEdit
                        ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                        : new DataGridViewTextBoxColumn();
                    gridColumn.Name = column.Name ?? column.FieldName;
                    gridColumn.DataPropertyName = column.FieldName;
                    gridColumn.HeaderText = column.GetCaption();
                    gridColumn.Width = Math.Max(column.Width, 20);
                    gridColumn.FillWeight = Math.Max(column.Width, 20);
                    gridColumn.Visible = true;
                    gridColumn.ReadOnly = !CanEdit(column);
                    // FixedStyle.Right columns are not pinned here, unlike DevExpress, which keeps
                    // them at the right edge.
                    gridColumn.Frozen = column.Fixed == FixedStyle.Left;
                    gridColumn.SortMode = CanSort(column) ? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.NotSortable;
                    if (column.AppearanceHeader.TextOptions.HAlignment == HorzAlignment.Center)
                    {
                        gridColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }

                    gridColumn.Tag = column;
                    grid.Columns.Add(gridColumn);
                }

                grid.SetRows(Rows);
            }
            finally
            {
                syncing = false;
            }

            SyncGridCurrentCell();
            SyncGridSelection();
        }

        private void SyncGridCurrentCell()
        {
            GridControl grid = GridControl;
            if (grid == null || grid.MainView != this || syncing || grid.Columns.Count == 0)
            {
                return;
            }

            syncing = true;
            try
            {
                if (focusedRowHandle >= 0 && focusedRowHandle < grid.Rows.Count)
                {
                    int columnIndex = 0;
                    for (int i = 0; i < grid.Columns.Count; i++)
                    {
                        if (grid.Columns[i].Tag == focusedColumn)
                        {
                            columnIndex = i;
                        }
                    }

                    grid.CurrentCell = grid.Rows[focusedRowHandle].Cells[columnIndex];
                }
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                syncing = false;
            }
        }

        private void SyncGridSelection()
        {
            GridControl grid = GridControl;
            if (grid == null || grid.MainView != this || syncing || !OptionsSelection.MultiSelect)
            {
                return;
            }

            syncing = true;
            try
            {
                foreach (DataGridViewRow row in grid.Rows)
                {
                    row.Selected = selectedRows.Contains(row.Index);
                }
            }
            finally
            {
                syncing = false;
            }
        }

        /// <summary>Opens an editor over the focused cell, holding the cell's value.</summary>
        public void ShowEditorByMouse()
        {
            GridColumn column = focusedColumn;
            if (activeEditor != null || !IsValidRowHandle(focusedRowHandle) || !CanEdit(column))
            {
                return;
            }

            var cancel = new CancelEventArgs();
            ShowingEditor?.Invoke(this, cancel);
            if (cancel.Cancel)
            {
                return;
            }

            Control editor = column.ColumnEdit != null ? column.ColumnEdit.CreateEditor() : new TextEdit();
            var edit = (IEditValue)editor;
            edit.EditValue = GetRowCellValue(focusedRowHandle, column);
            editorRow = focusedRowHandle;
            editorColumn = column;
            activeEditor = editor;
            edit.EditValueChanged += (s, e) =>
            {
                if (activeEditor == editor)
                {
                    CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(editorRow, editorColumn, edit.EditValue));
                }
            };
            GridControl owner = GridControl;
            if (owner != null)
            {
                editor.KeyDown += owner.OnEditorKeyDown;
                editor.KeyPress += owner.OnEditorKeyPress;
                editor.KeyUp += owner.OnEditorKeyUp;
            }
            editor.KeyDown += (s, e) =>
            {
                // the screens' EditorKeyDown, raised first, may have handled the key or moved on and closed this editor
                if (activeEditor != editor || e.Handled)
                {
                    return;
                }

                if (e.KeyCode == Keys.Enter)
                {
                    CloseEditor();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    HideEditor();
                }
            };
            editor.Leave += (s, e) =>
            {
                if (activeEditor == editor)
                {
                    CloseEditor();
                }
            };

            GridControl grid = GridControl;
            if (grid != null && grid.IsHandleCreated && focusedRowHandle < grid.Rows.Count)
            {
                int columnIndex = -1;
                for (int i = 0; i < grid.Columns.Count; i++)
                {
                    if (grid.Columns[i].Tag == column)
                    {
                        columnIndex = i;
                    }
                }

                if (columnIndex >= 0)
                {
                    editor.Bounds = grid.GetCellDisplayRectangle(columnIndex, focusedRowHandle, false);
                    grid.Controls.Add(editor);
                    editor.Focus();
                    if (editor is TextBox textBox && OptionsBehavior.AutoSelectAllInEditor)
                    {
                        textBox.SelectAll();
                    }
                }
            }

        }
    }
}
