/*
 * Lets the user search goods that have not yet gone through first approval, tick rows, and hand
 * the ticked goods back through the constructor's callback. A search click starts a
 * BackgroundWorker whose DoWork shows the busy picture and calls BindListInfo, which reads the
 * filter boxes on the UI thread, builds a condition string and stores the query result in
 * ListGood. RunWorkerCompleted then rebuilds the grid from ListGood and refreshes the buttons.
 * Import maps each ticked grid row back to ListGood by row index, so the grid must stay in
 * ListGood's order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.GSPManage.DrugApv
{
    public partial class frmSelectGoods : frmManageEx
    {
        private JXC_Good_BaseInfoService BLLGoodInfo = new JXC_Good_BaseInfoService();
        /// <summary>
        /// Result of the last query, null until a search finishes; grid row i is built from
        /// ListGood[i].
        /// </summary>
        List<JXC_Good_BaseInfo> ListGood = null;
        /// <summary>
        /// Receives the ticked goods on import; when null, import only sets DialogResult.
        /// </summary>
        private Action<List<JXC_Good_BaseInfo>> actBack;
        /// <summary>
        /// Index of the row BindDgvList last highlighted; -1 before any bind.
        /// </summary>
        int lastIndex = -1;

        public frmSelectGoods(Action<List<JXC_Good_BaseInfo>> actBack)
            : base()
        {
            InitializeComponent();
            this.actBack = actBack;
        }
        /// <summary>
        /// 加载时触发
        /// </summary>
        private void frmSelectGoods_Load(object sender, EventArgs e)
        {
            StyleSet.SetDataGridView(this.dgvExImportList);
            StyleSet.SetManageEx(this);
            // Opens the grid and the SelfSelect column for editing so rows can be ticked;
            // SetOperBtnEnable keeps the other display columns locked.
            dgvExImportList.ReadOnly = false;
            dgvExImportList.Columns["SelfSelect"].ReadOnly = false;
            // The grid is empty at load, so Select All and Import start disabled.
            SetOperBtnEnable();
        }

        /// <summary>
        /// 绑定网格数据
        /// </summary>
        private void BindListInfo()
        {
            try
            {
                string KeyWord = "", GoodName = "", Factory = "";
                // Called from the worker thread, so the text boxes are read through Invoke.
                this.Invoke(new Action(() =>
                {
                    // Single quotes are doubled so they stay literal inside the SQL string
                    // literals, e.g. O'Neil becomes O''Neil.
                    KeyWord = (txtBKeyword.Text == "编码/助记码/批准文号/商品条码" ? "" : txtBKeyword.Text).Replace("'", "''");
                    GoodName = txtBGoodName.Text.Replace("'", "''");
                    Factory = txtBFactory.Text.Replace("'", "''");
                }));
                // Base filter keeps only goods with IsFirstApvTable = 0 whose goodcode is absent
                // from jxc_good_firstapvtable; each non-blank box below adds an AND clause.
                string strCondition = " IsFirstApvTable = 0 and goodcode not in (select goodcode from jxc_good_firstapvtable)";
                if (!string.IsNullOrWhiteSpace(KeyWord))
                {
                    // The keyword is matched as a substring against four columns joined by OR.
                    strCondition += " and (goodcode like '%" + KeyWord + "%' or DoCode like '%" + KeyWord + "%' or ApvNo like '%" + KeyWord + "%' or GoodBarCode like '%" + KeyWord + "%') ";
                }
                if (!string.IsNullOrWhiteSpace(GoodName))
                {
                    strCondition += " and GoodName like '%" + GoodName + "%'";
                }
                if (!string.IsNullOrWhiteSpace(Factory))
                {
                    strCondition += " and Factory like '%" + Factory + "%'";
                }
                // Rows come back sorted by goodcode descending, and the grid keeps that order.
                ListGood = BLLGoodInfo.GetList(strCondition, " goodcode desc");
                // The grid is not rebuilt yet here; the completed handler calls SetOperBtnEnable
                // again afterwards.
                this.Invoke(new Action(SetOperBtnEnable));
            }
            catch (Exception exp)
            {
                // On failure ListGood keeps its previous value.
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "下载数据失败", exp, true);
            }
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindDgvList()
        {
            bool bFlag = false;
            // Rows are added in ListGood order; a null ListGood throws here and is logged by the
            // completed handler.
            dgvExImportList.Rows.Clear();
            foreach (JXC_Good_BaseInfo item in ListGood)
            {
                int index = dgvExImportList.Rows.Add();
                DataGridViewRow rows = dgvExImportList.Rows[index];
                rows.Cells["goodcode"].Value = item.GoodCode;
                rows.Cells["BarCode"].Value = item.GoodBarCode;
                rows.Cells["ProductName"].Value = item.GoodName;
                rows.Cells["Factory"].Value = item.Factory;
                rows.Cells["ApvNo"].Value = item.ApvNo;
                rows.Cells["DoesType"].Value = string.IsNullOrEmpty(item.DoesType) ? "" : item.DoesType;
                rows.Cells["Style"].Value = item.Style;
                rows.Cells["PackQty"].Value = item.ConvertRate;
                rows.Cells["GbCode"].Value = item.GbCode;
                rows.Cells["GoodStdCode"].Value = item.GoodStdCode;
                rows.Cells["Unit"].Value = item.Unit;
                rows.Cells["MinUnit"].Value = item.MinUnit;

                // Only the first row whose barcode equals the keyword exactly is marked; e.g.
                // matches on rows 2 and 5 mark row 2 only.
                if (item.GoodBarCode == txtBKeyword.Text && !bFlag)
                {
                    bFlag = true;
                    dgvExImportList.Rows[index].DefaultCellStyle.ForeColor = Color.Red;
                    rows.Cells["SelfSelect"].Selected = true;
                    lastIndex = index;
                }
            }
            // With no exact barcode match, the first row is marked instead.
            if (dgvExImportList.Rows.Count > 0 && !bFlag)
            {
                DataGridViewRow rows = dgvExImportList.Rows[0];

                dgvExImportList.Rows[0].DefaultCellStyle.ForeColor = Color.Red;
                rows.Cells["SelfSelect"].Selected = true;
                lastIndex = 0;
            }
        }
        /// <summary>
        /// 设置是否选择
        /// </summary>
        /// <param name="SelectedFlag"></param>
        private void SetSelected(bool SelectedFlag)
        {
            // Sets every row's checkbox; does nothing on an empty grid.
            for (int i = 0; i < dgvExImportList.Rows.Count; i++)
            {
                DataGridViewRow rows = dgvExImportList.Rows[i];
                ((DataGridViewCheckBoxCell)rows.Cells["SelfSelect"]).Value = SelectedFlag;
            }
        }
        /// <summary>
        /// 设置赋值按钮状态
        /// </summary>
        private void SetOperBtnEnable()
        {
            // Select All and Import need at least one row.
            if (dgvExImportList.Rows.Count > 0)
            {
                btnBAllSelect.Enabled = true;
                btnBImport.Enabled = true;
            }
            else
            {
                btnBAllSelect.Enabled = false;
                btnBImport.Enabled = false;
            }
            dgvExImportList.Columns["ProductName"].ReadOnly = true;
            dgvExImportList.Columns["Factory"].ReadOnly = true;
            dgvExImportList.Columns["DoesType"].ReadOnly = true;
            dgvExImportList.Columns["Style"].ReadOnly = true;
            dgvExImportList.Columns["ApvNo"].ReadOnly = true;
            dgvExImportList.Columns["BarCode"].ReadOnly = true;
        }

      
        private void btnBAgainGet_Click(object sender, EventArgs e)
        {
            // Disabled so only one worker runs at a time; DoWork re-enables it after the query.
            this.btnBSearch.Enabled = false;
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.WorkerReportsProgress = true;
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            // The argument 1 is not read by DoWork.
            worker.RunWorkerAsync(1);
        }
        /// <summary>
        /// 全选
        /// </summary>
        private void btnBAllSelect_Click(object sender, EventArgs e)
        {
            SetSelected(true);
        }
        /// <summary>
        /// 取消选择
        /// </summary>
        private void btnBCancelSelect_Click(object sender, EventArgs e)
        {
            SetSelected(false);
        }
        /// <summary>
        /// 导入选择数据
        /// </summary>
        private void btnBImport_Click(object sender, EventArgs e)
        {
            List<JXC_Good_BaseInfo> ListBack = new List<JXC_Good_BaseInfo>();
            for (int i = 0; i < dgvExImportList.Rows.Count; i++)
            {
                // Convert.ToBoolean turns an unset (null) cell into false, so untouched rows are
                // skipped.
                if (Convert.ToBoolean(dgvExImportList.Rows[i].Cells["SelfSelect"].Value))
                {
                    ListBack.Add(ListGood[i]);
                }
            }
            // With nothing ticked, a message is shown and the dialog stays open.
            if (ListBack.Count < 1)
            {
                CommonUtil.ShowInformation("请选择要首营的商品！");
            }
            else
            {
                if (actBack != null)
                {
                    actBack(ListBack);
                }
                // Setting DialogResult closes the dialog when it is shown modally.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnBImportCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
        private void dgvExImportList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                DataGridViewCell cell = dgvExImportList.CurrentCell;
                if (cell != null)
                {
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "", ex, false);
            }
        }



        /// <summary>
        /// 后台任务完成后绑定列表
        /// </summary>
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // RunWorkerCompleted runs on the UI thread here, so the grid is touched directly.
                BindDgvList();
                SetOperBtnEnable();
            }
            catch (Exception ee)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "列表数据加载错误", ee, true);
            }
            // The busy picture is hidden even when binding failed.
            this.pcB.Visible = false;
            pcB.Image = null;
        }
        /// <summary>
        /// 加载后台任务
        /// </summary>
        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The busy picture is shown and the action buttons disabled on the UI thread before
            // the query starts.
            this.Invoke(new Action(() =>
            {
                pcB.Visible = true;
                pcB.Image = pcB.InitialImage;
                btnBAllSelect.Enabled = false;
                btnBImport.Enabled = false;
            }));
            BindListInfo();
            // Search is re-enabled from the worker, before the completed handler rebuilds the
            // grid.
            this.Invoke(new Action(() => btnBSearch.Enabled = true));
        }

    }
}
