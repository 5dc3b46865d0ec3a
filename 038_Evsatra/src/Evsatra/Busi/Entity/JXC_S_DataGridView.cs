/*
 * Describes one column of a named data grid: source field name, header text, width, order,
 * visibility, locking, an optional statement for dropdown contents, a custom name, and whether the
 * column is searchable or read-only. All members are plain properties with no validation.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 网格设置表实体
    /// </summary>
    public class JXC_S_DataGridView
    {
        //ID
        private int _id;
        //数据库字段名称
        private string _columnname;
        //导出显示名
        private string _columnheadername;
        //列宽度
        private int _columnwidth;
        //排序
        private int _columnsqo;
        //是否可视（0不可视、1可视）
        private bool _columnvisible;
        //所属网格名称
        private string _dgvname;
        //是否锁定列显示（0不锁定、1锁定）
        private bool _islockcol;
        //下拉内容来源语句
        private string _formula;
        //绑定自定义名称
        private string _customcolumnname;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string ColumnName
        {
            get { return _columnname; }
            set { _columnname = value; }
        }

        public string ColumnHeaderName
        {
            get { return _columnheadername; }
            set { _columnheadername = value; }
        }

        /// <summary>
        /// Width is an int with no bounds, so 0 or negative values are stored as given.
        /// </summary>
        public int ColumnWidth
        {
            get { return _columnwidth; }
            set { _columnwidth = value; }
        }

        /// <summary>
        /// Sort position as an int; ties between columns are not prevented here.
        /// </summary>
        public int ColumnSqo
        {
            get { return _columnsqo; }
            set { _columnsqo = value; }
        }

        /// <summary>
        /// ColumnVisible and IsLockCol are bools that default to false, so a new column reads as
        /// hidden and unlocked until set.
        /// </summary>
        public bool ColumnVisible
        {
            get { return _columnvisible; }
            set { _columnvisible = value; }
        }

        public string DgvName
        {
            get { return _dgvname; }
            set { _dgvname = value; }
        }

        public bool IsLockCol
        {
            get { return _islockcol; }
            set { _islockcol = value; }
        }

        /// <summary>
        /// Kept as text; the class neither runs nor checks the statement.
        /// </summary>
        public string Formula
        {
            get { return _formula; }
            set { _formula = value; }
        }

        public string CustomColumnName
        {
            get { return _customcolumnname; }
            set { _customcolumnname = value; }
        }

        /// <summary>
        /// 列是否可查询
        /// </summary>
        public bool ColumnIsSearch { get; set; }
        /// <summary>
        /// 列是否只读
        /// </summary>
        public bool ColumnReadOnly { get; set; }
    }
}
