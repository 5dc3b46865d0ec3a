/*
 * Shows a caller-supplied list of goods and their match results in a grid, and lets the user match
 * one good by hand or cancel its match. The caller fills syncList before showing the form; on load
 * it becomes the shared list that the grid binds to and that every handler reads and changes.
 * Moving the current row enables one of the two action buttons, based on that row's IsSync value.
 * Both actions change entries in list and then rebind it to the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using Evsatra.TelService;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DrugCode;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    public partial class FrmSyncMsg : Form
    {

        /// <summary>
        /// 操作来源
        /// </summary>
        public int OperationSouce { get; set; } = 1;

        JXC_Good_BaseInfoService goodService = new JXC_Good_BaseInfoService();
        /// <summary>
        /// Backs the grid. Handlers treat a grid row index as a position in this list.
        /// </summary>
        List<JXC_Good_BaseInfo> list = new List<JXC_Good_BaseInfo>();
        public List<JXC_Good_BaseInfo> syncList { get; set; }
        DbaServer dbaServer = new DbaServer();
        public FrmSyncMsg()
        {
            InitializeComponent();
        }

        #region 窗体加载事件
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSyncMsg_Load(object sender, EventArgs e)
        {
            // A null or empty syncList leaves the grid unbound and empty.
            if (syncList != null && syncList.Count > 0)
            {
                list = syncList;
                LoadListData();
            }
        }
        /// <summary>
        /// 加载列表数据
        /// </summary>
        private void LoadListData()
        {
            // The wait dialog is closed on both the success and failure paths, so a binding error
            // is swallowed without any message.
            WaitDialogForm wait = new WaitDialogForm("正在加载数据...", "提示", new Size(200, 80), this.ParentForm)
            {
                StartPosition = FormStartPosition.CenterParent
            };
            try
            {

                this.dgvGoodList.DataSource = list;
                wait.Close();

            }
            catch
            {
                wait.Close();
            }

        }
        #endregion

        #region 手动匹配
        private void btnHandSync_Click(object sender, EventArgs e)
        {
            if (this.dgvGoodList.Rows.Count > 0 && this.dgvGoodList.SelectedRows.Count > 0)
            {
                // Passes null sender and args, so the handler must read only CurrentRow and never
                // its event arguments.
                this.dgvGoodList_CellMouseDoubleClick(null, null);
            }
        }
        private void dgvGoodList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            try
            {
                if (this.dgvGoodList.Rows.Count > 0 && this.dgvGoodList.CurrentRow != null)
                {
                    int index = this.dgvGoodList.CurrentRow.Index;
                    // The callback copies GbCode and IsSync from the dialog's result onto every
                    // entry in list with the same GoodCode. ToList forces the lazy Select to run,
                    // which is what applies those changes.
                    DialogResult dr = new FrmHandSync(a =>
                    {
                        list.Select(i => { if (i.GoodCode == a.GoodCode) { i.GbCode = a.GbCode; i.IsSync = a.IsSync; } return i; }).ToList();
                    })
                    {
                        // Uses the current row's index as the list position, so the grid rows must
                        // be in list order.
                        prevModel = list[index],
                        OperationSouce = this.OperationSouce
                    }.ShowDialog(this);

                    if (dr == System.Windows.Forms.DialogResult.OK)
                    {
                        LoadListData();
                        // After rebinding, the same row index is selected again. Column 1 (IsSync)
                        // is used because column 0 (ID) is hidden, and making a hidden cell
                        // current throws.
                        dgvGoodList.ClearSelection();
                        dgvGoodList.Rows[index].Selected = true;
                        dgvGoodList.CurrentCell = dgvGoodList.Rows[index].Cells[1];
                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure, including a bad row index, is logged and the user gets no further
                // message.
                ErrorHandler.LogError("Evsatra.DataTransfer", "药监局 药品匹配出错！", ex, true);
            }
        }
        #endregion

        #region 取消匹配
        private void btnConcelSync_Click(object sender, EventArgs e)
        {
            WaitDialogForm wait = new WaitDialogForm("正在匹配数据...", "提示", new Size(200, 80), this.ParentForm)
            {
                StartPosition = FormStartPosition.CenterParent
            };
            try
            {
                // MultiSelect is off in the designer, so this loop handles at most one row.
                if (this.dgvGoodList.Rows.Count > 0 && this.dgvGoodList.SelectedRows.Count > 0)
                {
                    List<JXC_Good_BaseInfo> modelList = new List<JXC_Good_BaseInfo>();
                    DataTable dt = new DataTable("GoodTable");
                    dt.Columns.Add(new DataColumn("GoodCode", typeof(string)));
                    dt.Columns.Add(new DataColumn("YunUPID", typeof(string)));

                    foreach (DataGridViewRow row in this.dgvGoodList.SelectedRows)
                    {
                        DataRow dr = dt.NewRow();
                        dr["GoodCode"] = Convert.ToString(row.Cells["GoodCode"].Value);
                        // Each good is sent with an empty YunUPID.
                        dr["YunUPID"] = "";
                        dt.Rows.Add(dr);
                        modelList.Add(list[row.Index]);
                    }

                    // The service returns "0" on success. Only then is the local sync flag cleared
                    // through goodService, so a server failure leaves the local data unchanged.
                    string mesg = dbaServer.ConcelSyncGood(Global.CorpCode, dt);
                    if (mesg.Equals("0"))
                    {
                        bool isok = goodService.SetSync(modelList, false);
                        if (isok)
                        {
                           
                            MessageBox.Show("取消匹配成功！", "提示");
                            LoadListData();
                        }
                        else
                        {
                            MessageBox.Show("取消匹配失败！", "提示");
                        }
                    }
                    else
                    {
                        MessageBox.Show("取消匹配失败！", "提示");
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.DataTransfer", "取消匹配数据出错！" + ex.Message, ex, true);
            }
            finally
            {
                // The finally block closes the wait dialog even when the guard skips all work.
                wait.Close();
            }
        }
        #endregion

        #region 查询结果改变更新datagridview
        private void dgvGoodList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            dgvGoodList.DataSource = list;
        }
        #endregion

        #region 当前选中行改变事件
        private void dgvGoodList_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGridViewRow curRow = dgvGoodList.CurrentRow;
            if (curRow != null)
            {
                var IsSync = curRow.Cells["IsSync"].Value;
                // A null cell or a false value counts as unmatched: the hand-match button is
                // enabled and the cancel button is disabled. A matched row gets the opposite.
                if (IsSync != null && Convert.ToBoolean(IsSync))
                {
                    this.btnConcelSync.Enabled = true;
                    this.btnHandSync.Enabled = false;
                }
                else
                {
                    this.btnConcelSync.Enabled = false;
                    this.btnHandSync.Enabled = true;
                }
            }
        }
        #endregion

        #region 是否匹配值从布尔型转换为文字
        private void dgvGoodList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e != null && e.Value != null && sender is DataGridView)
            {
                DataGridView _dgv = sender as DataGridView;
                object _value = e.Value;
                // The cast assumes IsSync holds a bool. For example, true is shown as 已匹配 and
                // false as 未匹配.
                if (_dgv.Columns[e.ColumnIndex].DataPropertyName == "IsSync")
                    e.Value = (bool)_value ? "已匹配" : "未匹配";
            }
        }
        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes this form when it is shown modally.
            DialogResult = DialogResult.Cancel;
        }
    }
}
