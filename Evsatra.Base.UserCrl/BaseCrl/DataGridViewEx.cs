using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Evsatra.Base.UserCrl.BaseCrl
{
    /// <summary>
    /// 列表：a grid bound to a list of models, showing the columns its designer or saved layout defines
    /// (a grid given none shows its data source's columns), with no blank new-row. Rows map
    /// back to models; rows are added, replaced and removed in the bound list. Sorting and page
    /// reloads are left to the screen: a header click sets Sort and raises BindingDataSourceChanged,
    /// whose handler loads the page in that order.
    /// </summary>
    public class DataGridViewEx : DataGridView
    {
        public delegate void EventHandler(object sender, EventArgs e);

        /// <summary>
        /// 需要重新绑定数据源：raised when the rows shown must be loaded again (new sort, record deleted or added).
        /// </summary>
        public event EventHandler BindingDataSourceChanged;

        private string[] sort = new string[] { "", "" };

        public DataGridViewEx()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
        }

        public DataGridViewEx(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// 排序：{ field, "asc" or "desc" }, read by the screens into their ORDER BY.
        /// </summary>
        public new string[] Sort
        {
            get { return sort; }
            set { sort = value ?? new string[] { "", "" }; }
        }

        /// <summary>The columns a grid had when it was made read-only before it was shown, as a designer makes it.</summary>
        private List<DataGridViewColumn> designedColumns;

        /// <summary>
        /// WinForms ignores a column's ReadOnly set while the whole grid is read-only (the designer writes it for every
        /// column of a read-only grid); Mono keeps it. So a grid designed read-only and made editable on load (047
        /// 批次启禁售) gets its designed columns editable, as on Windows; columns added later keep their own setting.
        /// </summary>
        protected override void OnReadOnlyChanged(EventArgs e)
        {
            if (ReadOnly && !IsHandleCreated)
            {
                designedColumns = Columns.Cast<DataGridViewColumn>().ToList();
            }
            else if (!ReadOnly && designedColumns != null)
            {
                foreach (DataGridViewColumn col in designedColumns)
                {
                    if (col.DataGridView == this)
                    {
                        col.ReadOnly = false;
                    }
                }
                designedColumns = null;
            }
            base.OnReadOnlyChanged(e);
        }

        /// <summary>
        /// WinForms shows a check box bound to a number (047 批次启禁售's if(Status=0,1,0) isForbidden) ticked when it is
        /// not 0; Mono reads only bool or CheckState and shows it unticked, so a click ticks it again. The grid's check
        /// box columns read a number as that bool.
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            if (e.Column is DataGridViewCheckBoxColumn && e.Column.CellTemplate.GetType() == typeof(DataGridViewCheckBoxCell))
            {
                e.Column.CellTemplate = new NumberCheckBoxCell();
            }
            base.OnColumnAdded(e);
        }

        private class NumberCheckBoxCell : DataGridViewCheckBoxCell
        {
            protected override object GetValue(int rowIndex)
            {
                object value = base.GetValue(rowIndex);
                TypeCode code = value == null || value is Enum ? TypeCode.Empty : Type.GetTypeCode(value.GetType());
                return code >= TypeCode.SByte && code <= TypeCode.Decimal ? (object)(Convert.ToDecimal(value) != 0) : value;
            }
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            GenerateColumns();
            base.OnDataSourceChanged(e);
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            GenerateColumns();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            GenerateColumns();
        }

        /// <summary>
        /// A grid with no columns of its own gets one for each field of its data source: the data is
        /// bound once more with AutoGenerateColumns on. Columns of its own keep out the other fields.
        /// </summary>
        private void GenerateColumns()
        {
            if (DataSource != null && ColumnCount == 0 && !AutoGenerateColumns && BindingContext != null)
            {
                AutoGenerateColumns = true;
                base.OnBindingContextChanged(EventArgs.Empty);
                AutoGenerateColumns = false;
            }
        }

        protected virtual void OnBindingDataSourceChanged(EventArgs e)
        {
            if (BindingDataSourceChanged != null)
            {
                BindingDataSourceChanged(this, e);
            }
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            DataGridViewColumn col = e.ColumnIndex >= 0 ? Columns[e.ColumnIndex] : null;
            if (BindingDataSourceChanged != null && col != null && col.SortMode != DataGridViewColumnSortMode.NotSortable
                && !string.IsNullOrEmpty(col.DataPropertyName))
            {
                bool asc = !(col.DataPropertyName == sort[0] && "asc".Equals(sort[1], StringComparison.OrdinalIgnoreCase));
                Sort = new string[] { col.DataPropertyName, asc ? "asc" : "desc" };
                OnBindingDataSourceChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// 设置列表样式：a read-only list of whole rows, one selected at a time.
        /// </summary>
        public void SetDataGridView()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            ReadOnly = true;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        #region 行与实体

        /// <summary>
        /// 取行对应的实体：the bound model itself, so changes to it show in the grid; otherwise a new
        /// model filled from the same-named properties of the bound object or columns of the bound
        /// table row, else from the cells whose column names match. null for no row or the new-row line.
        /// </summary>
        public T GetModelByRow<T>(DataGridViewRow row)
        {
            if (row == null || row.IsNewRow)
            {
                return default(T);
            }
            if (row.DataBoundItem is T)
            {
                return (T)row.DataBoundItem;
            }
            T model = Activator.CreateInstance<T>();
            DataRowView drv = row.DataBoundItem as DataRowView;
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                if (!p.CanWrite || p.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                object value;
                PropertyInfo bound = drv == null && row.DataBoundItem != null ? row.DataBoundItem.GetType().GetProperty(p.Name) : null;
                if (drv != null && drv.Row.Table.Columns.Contains(p.Name))
                {
                    value = drv[p.Name];
                }
                else if (bound != null && bound.CanRead && bound.GetIndexParameters().Length == 0)
                {
                    value = bound.GetValue(row.DataBoundItem, null);
                }
                else
                {
                    DataGridViewColumn col = FindColumn(p.Name);
                    if (col == null)
                    {
                        continue;
                    }
                    value = row.Cells[col.Index].Value;
                }
                SetProperty(model, p, value);
            }
            return model;
        }

        public T GetModelByRowIndex<T>(int rowIndex)
        {
            return rowIndex < 0 || rowIndex >= Rows.Count ? default(T) : GetModelByRow<T>(Rows[rowIndex]);
        }

        /// <summary>
        /// 取所有行的实体
        /// </summary>
        public List<T> GetAllRow<T>()
        {
            List<T> list = new List<T>();
            foreach (DataGridViewRow row in Rows)
            {
                if (!row.IsNewRow)
                {
                    list.Add(GetModelByRow<T>(row));
                }
            }
            return list;
        }

        private DataGridViewColumn FindColumn(string property)
        {
            foreach (DataGridViewColumn col in Columns)
            {
                if (string.Equals(col.DataPropertyName, property, StringComparison.OrdinalIgnoreCase))
                {
                    return col;
                }
            }
            foreach (DataGridViewColumn col in Columns)
            {
                if (string.Equals(col.Name, property, StringComparison.OrdinalIgnoreCase))
                {
                    return col;
                }
            }
            return null;
        }

        private static void SetProperty(object model, PropertyInfo p, object value)
        {
            Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (value == null || value == DBNull.Value || (value is string && (string)value == "" && type != typeof(string)))
            {
                if (!p.PropertyType.IsValueType || type != p.PropertyType)
                {
                    p.SetValue(model, null, null);
                }
                return;
            }
            try
            {
                object v = type.IsEnum ? Enum.Parse(type, value.ToString()) : type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type);
                p.SetValue(model, v, null);
            }
            catch (FormatException)
            {
                // a cell text that is no value of the property's type leaves the property as it is
            }
            catch (InvalidCastException)
            {
            }
        }

        #endregion

        #region 行的增删改

        /// <summary>
        /// 修改行：replaces the model of a row in the bound list.
        /// </summary>
        public void UpdateRow<T>(int rowIndex, T model)
        {
            IList list = BoundList();
            if (list != null && rowIndex >= 0 && rowIndex < list.Count)
            {
                list[rowIndex] = model;
                RefreshRows();
            }
        }

        /// <summary>
        /// 添加行：inserts a model at rowIndex, or appends it when rowIndex is at or past the grid's
        /// last row (the bound list may hold rows appended in place that the grid does not show yet).
        /// A grid with no data source gets a new List&lt;T&gt; holding the model.
        /// </summary>
        public void AddRow<T>(int rowIndex, T model)
        {
            IList list = BoundList();
            if (list == null)
            {
                DataSource = new List<T> { model };
                return;
            }
            list.Insert(rowIndex >= RowCount ? list.Count : Math.Max(0, rowIndex), model);
            RefreshRows();
        }

        /// <summary>
        /// 删除行：removes a row's model from the bound list.
        /// </summary>
        public void RemoveRow(int rowIndex)
        {
            IList list = BoundList();
            if (list != null && rowIndex >= 0 && rowIndex < list.Count)
            {
                list.RemoveAt(rowIndex);
                RefreshRows();
            }
        }

        public void RemoveRow<T>(int rowIndex)
        {
            RemoveRow(rowIndex);
        }

        /// <summary>
        /// 设置当前行：selects a row and scrolls it into view.
        /// </summary>
        public void SetCurrentRow(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= Rows.Count)
            {
                return;
            }
            foreach (DataGridViewCell cell in Rows[rowIndex].Cells)
            {
                if (cell.Visible)
                {
                    CurrentCell = cell;
                    break;
                }
            }
            Rows[rowIndex].Selected = true;
        }

        private IList BoundList()
        {
            BindingSource bs = DataSource as BindingSource;
            return bs != null ? bs.List : DataSource as IList;
        }

        /// <summary>
        /// Shows the bound list's current contents, keeping the current cell where it still exists.
        /// </summary>
        private void RefreshRows()
        {
            Point? current = CurrentCell == null ? (Point?)null : CurrentCellAddress;
            if (BindingContext != null)
            {
                ((CurrencyManager)BindingContext[DataSource, DataMember]).Refresh();
            }
            else
            {
                object ds = DataSource;
                DataSource = null;
                DataSource = ds;
            }
            if (current.HasValue && Rows.Count > 0)
            {
                SetCurrentCellSafe(current.Value.X, Math.Min(current.Value.Y, Rows.Count - 1));
            }
        }

        private void SetCurrentCellSafe(int column, int row)
        {
            if (column >= 0 && column < Columns.Count && Rows[row].Cells[column].Visible)
            {
                CurrentCell = Rows[row].Cells[column];
            }
            else
            {
                SetCurrentRow(row);
            }
        }

        #endregion

        #region 分页刷新

        /// <summary>
        /// 删除后刷新：one record fewer in the pager, back a page when the last one emptied,
        /// the page loaded again and the row at the same place selected.
        /// </summary>
        public void DeleteRefresDataGridView(WinFormPager pager, int rowIndex)
        {
            pager.RecordCount = Math.Max(0, pager.RecordCount - 1);
            if (BindingDataSourceChanged == null)
            {
                RemoveRow(rowIndex);
            }
            else
            {
                OnBindingDataSourceChanged(EventArgs.Empty);
            }
            pager.SetBtnState();
            SetCurrentRow(Math.Min(rowIndex, Rows.Count - 1));
        }

        /// <summary>
        /// 新增后刷新：one record more in the pager and the page loaded again.
        /// </summary>
        public void AddRefreshDataGridView(WinFormPager pager)
        {
            pager.RecordCount = pager.RecordCount + 1;
            OnBindingDataSourceChanged(EventArgs.Empty);
            pager.SetBtnState();
        }

        #endregion
    }
}
