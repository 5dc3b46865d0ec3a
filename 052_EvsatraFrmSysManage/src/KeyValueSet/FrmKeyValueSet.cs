/*
 * Shows rows of the jxc_s_keyvalue table in a grid and lets the user overwrite the V value of the
 * selected row. Rows are filtered by the given EKeyValueType unless it is All. The constructor
 * checks the local table and, when no rows match, copies rows of that type from a WCF service into
 * it; the Load event then binds the grid. Selecting or clicking a row copies its V into the text
 * box, and the default button copies its DV. Saving checks for duplicates, updates the row and
 * reloads the grid. For SaleShotKey, key presses are caught in ProcessCmdKey and written into the
 * text box as Keys names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EvsaTra.Base.TSQL;
using Evsatra.Base.DBUtility;
using Evsatra.Common.WCF;

namespace Evsatra.Frm.SysManage.KeyValueSet
{
    public partial class FrmKeyValueSet : Form
    {
        /// <summary>
        /// Filter used by every query and by the SaleShotKey branches; it is set once in the
        /// constructor.
        /// </summary>
        private EKeyValueType type;


        /// <summary>
        /// 得到系统可用的小键盘键值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Keys GetKeys(string value)
        {
            // Enum.Parse throws on a name that is not a Keys member. Combined names such as "F1,
            // Control" parse to the combined flag value, which matches the text ProcessCmdKey
            // writes.
            return (Keys)Enum.Parse(typeof(Keys), value);
        }
       

        /// <summary>
        /// Reused by txtValue_MouseEnter for every hover.
        /// </summary>
        private ToolTip tip = new ToolTip();//设置提示

        /// <summary>
        /// Run when btnOK_Click reaches its end without an earlier error; it may be null.
        /// </summary>
        Action actionFinish = null;
        public FrmKeyValueSet(string title, EKeyValueType type = EKeyValueType.All, Action actionFinish=null)
        {
            InitializeComponent();
            this.Text = title;
            this.type = type;
            this.actionFinish = actionFinish;
            DataTable table = null;
            // Here the table is read only to see whether any rows exist; the grid is bound later,
            // in InitialDataSource on Load.
            if (type == EKeyValueType.All)
            {
               table= DBHelper.GetDataTable("select ID,K,V,DV,T,S from jxc_s_keyvalue",CommandType.Text);
            }
            else
            {
                // The type name is upper-cased and compared with UPPER(T), so the match ignores
                // case: SaleShotKey matches a stored 'saleshotkey'.
                string sql = "select ID,K,V,DV,T,S from jxc_s_keyvalue where UPPER(T)='" + type.ToString().ToUpper() + "'";
                table = DBHelper.GetDataTable(sql, CommandType.Text);
            }
            if (table.Rows.Count <= 0)
            {
                // Seeding runs only when no row matches. With All, the service is asked for the
                // type name "All".
                InitialLoaclDatabase(type);
            }
        }

        private static string Escape(object value)
        {
            // Doubling single quotes keeps O'Neil inside a quoted SQL literal as O''Neil.
            // Convert.ToString turns null into an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Reruns the constructor's query, so the grid also shows rows written by
        /// InitialLoaclDatabase or by a save.
        /// </summary>
        private void InitialDataSource()
        {
            DataTable table = null;
            if (type == EKeyValueType.All)
            {
                table = DBHelper.GetDataTable("select ID,K,V,DV,T,S from jxc_s_keyvalue", CommandType.Text);
            }
            else
            {
                string sql = "select ID,K,V,DV,T,S from jxc_s_keyvalue where UPPER(T)='" + type.ToString().ToUpper() + "'";
                table = DBHelper.GetDataTable(sql, CommandType.Text);
            }

            DataSourceSet(table);
        }

        /// <summary>
        /// Columns are generated from the DataTable on binding, so each name is checked before use.
        /// ID, K and T are hidden, and the other columns get display headers.
        /// </summary>
        private void DataSourceSet(DataTable table)
        {
            dgvData.DataSource = table;
            if (dgvData.Columns.Contains("ID"))
            {
                DataGridViewColumn column = dgvData.Columns["ID"];
                if(column!=null)
                column.Visible = false;
            }
            if (dgvData.Columns.Contains("K"))
            {
                DataGridViewColumn column = dgvData.Columns["K"];
                if (column != null)
                    column.Visible = false;
            }
            if (dgvData.Columns.Contains("V"))
            {
                DataGridViewColumn column = dgvData.Columns["V"];
                if (column != null)
                    column.HeaderText = "当前值";
            }
            if (dgvData.Columns.Contains("DV"))
            {
                DataGridViewColumn column = dgvData.Columns["DV"];
                if (column != null)
                    column.HeaderText = "默认值";
            }
            if (dgvData.Columns.Contains("T"))
            {
                DataGridViewColumn column = dgvData.Columns["T"];
                if (column != null)
                    column.Visible = false;
            }
            if (dgvData.Columns.Contains("S"))
            {
                DataGridViewColumn column = dgvData.Columns["S"];
                if (column != null)
                    column.HeaderText = "说明";
            }
        }

        /// <summary>
        /// Public and static, so a type can be seeded without opening the form. A service row is
        /// inserted only when no local row has the same K and S pair, so a repeated call adds
        /// nothing new. ID is not written and is left to the database.
        /// </summary>
        public static void InitialLoaclDatabase(EKeyValueType type)
        {
            EvsaTraWCFClient wcfClient = new EvsaTraWCFClient(Setting.WCF.IP, Setting.WCF.Port);
            List<KeyValue> keys = new List<KeyValue>();
            keys.Add(new KeyValue("Type", type.ToString()));
            // A null or empty result leaves the local table unchanged.
            DataTable table = wcfClient.SQLGet(JXC_S_KeyValueTSQL.SelectByType, 2, keys);
            if (table != null && table.Rows.Count > 0)
            {
                foreach (DataRow row in table.Rows)
                {
                    string sql = $"select * from JXC_S_KeyValue where K='{Escape(row["K"])}' and S='{Escape(row["S"])}'";
                    DataTable tableLocal = DBHelper.GetDataTable(sql);
                    if (tableLocal != null && tableLocal.Rows.Count > 0)
                    {

                    }
                    else
                    {
                        sql = $"insert into JXC_S_KeyValue(K,V,DV,T,S) values('{Escape(row["K"])}','{Escape(row["V"])}','{Escape(row["DV"])}','{Escape(row["T"])}','{Escape(row["S"])}')";
                        DBHelper.ExecuteNonQuery(sql);
                    }
                }
            }
          
        }



        private void FrmKeyValueSet_Load(object sender, EventArgs e)
        {
            InitialDataSource();
        }

        /// <summary>
        /// For SaleShotKey the text must parse as a Keys name; otherwise the parse error is shown
        /// and nothing is saved. Every outcome ends in the catch, which shows the message, and
        /// success is reported by the exception thrown after actionFinish. With no row selected,
        /// actionFinish still runs and "完成" is shown.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (type == EKeyValueType.SaleShotKey)
                {
                   object key= System.Enum.Parse(typeof(Keys), txtValue.Text);
                }
                if (dgvData.SelectedRows.Count>0)
                {
                    object id = dgvData.SelectedRows[0].Cells["ID"].Value;
                    if (string.IsNullOrWhiteSpace(txtValue.Text))
                    {
                        throw new Exception("设置的值为空");
                    }
                    // The duplicate check covers only rows of the same type, and the selected row
                    // is excluded by its ID.
                    string sql = $"select* from JXC_S_KeyValue where V='{Escape(txtValue.Text)}' and UPPER(T)='{type.ToString().ToUpper()}' and ID!='{Escape(id)}'";
                    DataTable tableQuery = DBHelper.GetDataTable(sql);
                    if (tableQuery != null && tableQuery.Rows.Count > 0)
                    {
                        throw new Exception("新设置的值已经存在");
                    }

                    sql = $"update JXC_S_KeyValue set V='{Escape(txtValue.Text)}' where Id='{Escape(id)}'";
                    int result = DBHelper.ExecuteNonQuery(sql);
                    if (result > 0)
                    {
                        // The index is read before the reload because rebinding replaces the rows;
                        // the row at the same position in the new table is then selected.
                        int rowIndex = dgvData.SelectedRows[0].Index;
                        this.InitialDataSource();
                        dgvData.Rows[rowIndex].Selected = true;
                    }
                }
                actionFinish?.Invoke();
                throw new Exception("完成");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"提示");
            }

        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count > 0)
            {
                // The text box is only filled here; nothing is stored until 保存 is pressed.
                txtValue.Text = dgvData.SelectedRows[0].Cells["DV"].Value.ToString();
            }
        }

        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvData.Columns.Contains("V"))
                {
                    // e.RowIndex is -1 for a header click. The exception this causes, like one
                    // from a null V, is swallowed by the empty catch.
                    txtValue.Text= dgvData.Rows[e.RowIndex].Cells["V"].Value.ToString();
                }
            }
            catch 
            {
            }
        }

        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
            // This also fires when a reload rebinds the grid, so the text box follows the
            // selection after each save.
            if (dgvData.Columns.Contains("V")&& dgvData.SelectedRows.Count>0)
            {
                int rowIndex = dgvData.SelectedRows[0].Index;
                txtValue.Text = dgvData.Rows[rowIndex].Cells["V"].Value.ToString();
            }
        }

        #region 
        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the caret at the end after the text is set by code.
                txtValue.SelectionStart = txtValue.TextLength;
            }
            catch { }
        }

        private void txtValue_KeyPress(object sender,KeyPressEventArgs e)
        {
        }

        private void txtValue_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// 是否能处理keyup
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // In SaleShotKey mode each command key press is written as its Keys name; Ctrl+F1
            // becomes "F1, Control". TextChanged is detached during the write and attached again
            // afterwards.
            if (type == EKeyValueType.SaleShotKey)
            {

                txtValue.TextChanged -= txtValue_TextChanged;
                txtValue.Text = keyData.ToString();
                txtValue.SelectionStart = txtValue.TextLength;//设置的文本光标到最后面
                // Pressing a modifier alone produces a name such as "ControlKey, Control". That
                // name is cleared, so only a full combination is kept.
                if (txtValue.Text.Equals("ControlKey, Control")|| txtValue.Text.Equals("ShiftKey, Shift")|| txtValue.Text.Equals("Menu, Alt"))
                {
                    //只按下ctrl键
                    //只按下alt键
                    //只按下shift键
                    txtValue.Text = string.Empty;
                }
                txtValue.TextChanged += txtValue_TextChanged;
                // Returning true while the box has focus consumes the key, so it is not typed into
                // the box as well.
                if (txtValue.Focused)
                {
                    return true;
                }
            }
            // Otherwise the key is handed on to the base class, so it keeps its normal effect in the
            // window after being recorded.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        private void txtValue_MouseEnter(object sender, EventArgs e)
        {
            if (type.Equals(EKeyValueType.SaleShotKey))
            {
                // The hint stays visible for 1000 ms.
                tip.Show("按下后自动输入", txtValue, 1000);
            }
        }
    }
}
