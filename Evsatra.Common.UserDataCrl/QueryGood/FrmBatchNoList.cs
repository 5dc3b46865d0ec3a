/*
 * A modal batch picker over JXC_Good_Batch. The constructor fixes three filters, the caller sets
 * GoodCode before showing the dialog, and the Load event runs BindData, which adds one condition
 * per active filter and binds the batches sorted by UsefulDate. OK or a double-click on a row
 * copies the selected batch's two numbers into BatchNo and BatchNoOld and closes the dialog with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;

namespace Evsatra.Common.UserDataCrl.QueryGood
{
    /// <summary>
    /// 批号选择 (053 frmDisQualityDetails): the batches of the good GoodCode whose batch number holds filter;
    /// OK hands back the chosen batch's number as shown (BatchNo) and as stored (BatchNoOld).
    /// </summary>
    public class FrmBatchNoList : frmManageEx
    {
        private DataGridView dgvBatch;
        private Button btnSure;
        private Button btnCancel;

        /// <summary>商品编码</summary>
        public string GoodCode { get; set; }

        /// <summary>选中的批号 (截取后)</summary>
        public string BatchNo { get; set; }

        /// <summary>选中的原批号 (未截取)</summary>
        public string BatchNoOld { get; set; }

        private readonly string filter;
        private readonly bool isHaveStock;
        private readonly bool isNormal;

        /// <param name="filter">批号包含的文字, null for all</param>
        /// <param name="isHaveStock">只列有库存的批次</param>
        /// <param name="isNormal">不列已删除的批次 (Status 0)</param>
        public FrmBatchNoList(string filter, bool isHaveStock, bool isNormal)
        {
            // The filters are stored before InitializeComponent and are read only when the form
            // loads.
            this.filter = filter;
            this.isHaveStock = isHaveStock;
            this.isNormal = isNormal;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgvBatch = new DataGridView();
            this.btnSure = new Button();
            this.btnCancel = new Button();
            this.dgvBatch.Dock = DockStyle.Fill;
            this.dgvBatch.AllowUserToAddRows = false;
            this.dgvBatch.AutoGenerateColumns = false;
            this.dgvBatch.ReadOnly = true;
            this.dgvBatch.MultiSelect = false;
            this.dgvBatch.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            string[][] cols = {
                new[] { "BatchNo", "批号" }, new[] { "MftDateEx", "生产日期" }, new[] { "UsefulDateEx", "有效期" },
                new[] { "StkQty", "库存" }, new[] { "RetailsStkQty", "拆零库存" }, new[] { "NoSaleQty", "不可销售数量" } };
            foreach (string[] c in cols)
            {
                this.dgvBatch.Columns.Add(new DataGridViewTextBoxColumn { Name = c[0], DataPropertyName = c[0], HeaderText = c[1] });
            }
            this.dgvBatch.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnSure_Click(s, e); };
            this.panelData.Controls.Add(this.dgvBatch);
            this.btnSure.Location = new System.Drawing.Point(10, 6);
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.Text = "确 定";
            this.btnSure.Click += new EventHandler(this.btnSure_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(95, 6);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "关  闭";
            this.panelBottom_Base.Controls.Add(this.btnSure);
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Text = "批号选择";
            this.Load += (s, e) => BindData();
        }

        private void BindData()
        {
            try
            {
                string sql = "select * from JXC_Good_Batch where GoodCode=?GoodCode";
                List<DbParameter> parms = new List<DbParameter> { DBFactory.CreateParameter("?GoodCode", GoodCode) };
                if (isNormal) sql += " and Status!=0";
                // A batch counts as in stock when either its whole or its retail stock is above
                // zero.
                if (isHaveStock) sql += " and (StkQty>0 or RetailsStkQty>0)";
                if (!string.IsNullOrEmpty(filter))
                {
                    sql += " and BatchNo like ?BatchNo";
                    // The filter matches anywhere in the batch number, so "12" finds "A12B". An
                    // empty or null filter adds no condition.
                    parms.Add(DBFactory.CreateParameter("?BatchNo", "%" + filter + "%"));
                }
                dgvBatch.DataSource = DBHelper.ReaderToList<JXC_Good_Batch>(sql + " order by UsefulDate", CommandType.Text, parms.ToArray());
            }
            catch (Exception ex)
            {
                // A failed query is logged through ErrorHandler, and the grid stays empty while
                // the dialog remains open.
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "批号查询失败!", ex, true);
            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            JXC_Good_Batch batch = dgvBatch.CurrentRow?.DataBoundItem as JXC_Good_Batch;
            // With no current row the user is warned, the dialog stays open, and BatchNo and
            // BatchNoOld are not changed.
            if (batch == null)
            {
                CommonUtil.ShowWarning("请选择批号!");
                return;
            }
            BatchNo = batch.BatchNo;
            BatchNoOld = batch.BatchNoOld;
            // Setting DialogResult closes the modal dialog and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
