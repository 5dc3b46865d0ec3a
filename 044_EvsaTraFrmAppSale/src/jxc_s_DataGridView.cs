/*
 * Describes the layout of one column in a named grid (field, header text, width, position,
 * visibility, locking, formula and custom name) as a row object that data binding can work with.
 * It implements INotifyPropertyChanged and IEditableObject so a binding list can track it. The
 * only edit-state logic is that EndEdit sets IsEdited; IsAdded is left for callers to set.
 */
using System.ComponentModel;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// jxc_s_DataGridView。
    /// </summary>
    public class JXC_S_DataGridView : INotifyPropertyChanged, IEditableObject
    {
        /// <summary>
        /// Public fields, both false on a new instance; once IsEdited becomes true nothing in this
        /// class resets it, so callers clear it after saving.
        /// </summary>
        public bool IsEdited;
        public bool IsAdded = false;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying the delegate to a local before the null check avoids a failure if the last
        /// subscriber detaches between the check and the call.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// BeginEdit keeps no snapshot, so CancelEdit below has nothing to restore and values
        /// changed during an edit stay changed.
        /// </summary>
        void IEditableObject.BeginEdit()
        { }

        void IEditableObject.CancelEdit()
        { }

        /// <summary>
        /// When a bound row commits its edit, the binding list calls EndEdit, and this marks the
        /// row as changed.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (IsEdited == false)
                IsEdited = true;
        }

        #region Model "jxc_s_DataGridView" 的属性。

        private int _id;
        /// <summary>
        /// 说明：自动编码。
        /// 类型：int。
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _columnname;
        /// <summary>
        /// 说明：字段名。
        /// 类型：string。
        /// </summary>
        public string ColumnName
        {
            get { return _columnname; }
            set { _columnname = value; }
        }

        private string _columnheadername;
        /// <summary>
        /// 说明：表格列头显示的名称。
        /// 类型：string。
        /// </summary>
        public string ColumnHeaderName
        {
            get { return _columnheadername; }
            set { _columnheadername = value; }
        }

        private int _columnwidth;
        /// <summary>
        /// 说明：列宽。
        /// 类型：int。
        /// </summary>
        public int ColumnWidth
        {
            get { return _columnwidth; }
            set { _columnwidth = value; }
        }

        /// <summary>
        /// Any int is accepted, and several rows may share the same index; nothing here enforces
        /// uniqueness or ordering.
        /// </summary>
        private int _columnsqo;
        /// <summary>
        /// 说明：列索引。
        /// 类型：int。
        /// </summary>
        public int ColumnSqo
        {
            get { return _columnsqo; }
            set { _columnsqo = value; }
        }

        private bool _columnvisible;
        /// <summary>
        /// 说明：是否显示。
        /// 类型：bool。
        /// </summary>
        public bool ColumnVisible
        {
            get { return _columnvisible; }
            set { _columnvisible = value; }
        }

        private string _dgvname;
        /// <summary>
        /// 说明：'表格名称'。
        /// 类型：string。
        /// </summary>
        public string DgvName
        {
            get { return _dgvname; }
            set { _dgvname = value; }
        }
        private bool _islockcol;
        /// <summary>
        /// 说明：是否锁定列。
        /// 类型：bool。
        /// </summary>
        public bool IsLockCol
        {
            get { return _islockcol; }
            set { _islockcol = value; }
        }

        /// <summary>
        /// 公式
        /// </summary>
        private string _formula;
        /// <summary>
        /// Starts as null; the text is stored as given and not evaluated in this class.
        /// </summary>
        public string Formula
        {
            get { return _formula; }
            set { _formula = value; }
        }
        /// <summary>
        /// 自定义列名
        /// </summary>
        private string _customcolumnname;
        public string CustomColumnName
        {
            get { return _customcolumnname; }
            set { _customcolumnname = value; }
        }

        #endregion
    }
}
