using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Busi.Entity.BusinessMM;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.QueryGoodBatch
{
    /// <summary>
    /// 商品批次选择: lists the batches whose product code, name or batch number holds the filter text
    /// (frmQueryGoodBatchService). Ticked rows in column 0, or else the current row, are returned in list.
    /// </summary>
    public partial class frmQueryGoodBatch : frmManageEx
    {
        private Label lblFilter;
        private TextBox txtFilter;
        private Button btnQuery;
        public DataGridView dgvGoodBatch;
        private Button btnSure;
        private Button btnCancel;

        private frmQueryGoodBatchService service = new frmQueryGoodBatchService();

        /// <summary>
        /// 查询条件(商品编码/品名/批号)
        /// </summary>
        public string filter { get; set; }

        /// <summary>
        /// 只列有库存的批次
        /// </summary>
        public bool isHaveStock { get; set; }

        /// <summary>
        /// 选中的批次
        /// </summary>
        public List<QueryGoodBatchList> list = new List<QueryGoodBatchList>();

        /// <summary>
        /// 选中批次的商品 (053 UcOutEdit): the goods record of the first batch chosen
        /// </summary>
        public JXC_Good_BaseInfo Model { get; private set; }

        public frmQueryGoodBatch()
        {
            InitializeComponent();
        }

        public frmQueryGoodBatch(string filter, bool isHaveStock) : this()
        {
            this.filter = filter;
            this.isHaveStock = isHaveStock;
        }

        private void InitializeComponent()
        {
            this.lblFilter = new Label();
            this.txtFilter = new TextBox();
            this.btnQuery = new Button();
            this.dgvGoodBatch = new DataGridView();
            this.btnSure = new Button();
            this.btnCancel = new Button();
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(10, 10);
            this.lblFilter.Text = "编码/品名/批号";
            this.txtFilter.Location = new System.Drawing.Point(110, 6);
            this.txtFilter.Size = new System.Drawing.Size(180, 21);
            this.txtFilter.KeyDown += new KeyEventHandler(this.txtFilter_KeyDown);
            this.btnQuery.Location = new System.Drawing.Point(300, 5);
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.Text = "查  询";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.panelTop_Base.Controls.Add(this.lblFilter);
            this.panelTop_Base.Controls.Add(this.txtFilter);
            this.panelTop_Base.Controls.Add(this.btnQuery);
            this.dgvGoodBatch.Dock = DockStyle.Fill;
            this.dgvGoodBatch.AllowUserToAddRows = false;
            this.dgvGoodBatch.AutoGenerateColumns = false;
            this.dgvGoodBatch.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvGoodBatch.Columns.Add(new DataGridViewCheckBoxColumn { Name = "colCheck", HeaderText = "选择", Width = 40 });
            string[][] cols = {
                new[] { "GoodCode", "商品编码" }, new[] { "GoodName", "品名" }, new[] { "Style", "规格" },
                new[] { "Unit", "单位" }, new[] { "Factory", "生产厂家" }, new[] { "BatchNoOld", "批号" },
                new[] { "UsefulDate", "有效期" }, new[] { "MTStkQty", "库存" }, new[] { "SalePrice", "零售价" },
                new[] { "MemberPrice", "会员价" }, new[] { "SupplierName", "供应商" } };
            foreach (string[] c in cols)
            {
                this.dgvGoodBatch.Columns.Add(new DataGridViewTextBoxColumn { Name = c[0], DataPropertyName = c[0], HeaderText = c[1], ReadOnly = true });
            }
            this.dgvGoodBatch.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvGoodBatch_CellDoubleClick);
            this.panelData.Controls.Add(this.dgvGoodBatch);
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
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Text = "商品批次选择";
            this.Load += new EventHandler(this.frmQueryGoodBatch_Load);
        }

        private void frmQueryGoodBatch_Load(object sender, EventArgs e)
        {
            this.txtFilter.Text = filter;
            BindData();
        }

        /// <summary>
        /// 按条件查询批次: deleted batches (Status 0) stay out; with isHaveStock only batches holding stock.
        /// </summary>
        private void BindData()
        {
            try
            {
                string where = " bt.Status!=0 ";
                if (isHaveStock) where += " and (bt.StkQty>0 or bt.RetailsStkQty>0) ";
                List<DbParameter> parms = new List<DbParameter>();
                if (!string.IsNullOrEmpty(txtFilter.Text.Trim()))
                {
                    where += " and (bi.GoodCode like ?kw or bi.GoodName like ?kw or bt.BatchNo like ?kw) ";
                    parms.Add(DBFactory.CreateParameter("?kw", "%" + txtFilter.Text.Trim() + "%"));
                }
                DataSet ds = service.GetGoodBatchsList(where, 1, 0, "bt.GoodCode,bt.BatchNo", parms.ToArray());
                DataTable table = ds.Tables[0];
                List<QueryGoodBatchList> rows = table.ToList<QueryGoodBatchList>();
                // Columns whose names differ from the entity's
                for (int i = 0; i < rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    rows[i].DoseType = row["DoesType"] as string;
                    rows[i].MTStkQty = row["StkQty"] == DBNull.Value ? 0 : Convert.ToInt32(row["StkQty"]);
                    rows[i].MTRetailStkQty = row["RetailsStkQty"] == DBNull.Value ? 0 : Convert.ToInt32(row["RetailsStkQty"]);
                }
                dgvGoodBatch.DataSource = rows;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "商品批次查询失败!", ex, true);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void txtFilter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) BindData();
        }

        private void dgvGoodBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex > 0) btnSure_Click(sender, e);
        }

        /// <summary>
        /// 确定: the ticked rows, or the current row when none is ticked
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            dgvGoodBatch.EndEdit();
            list.Clear();
            foreach (DataGridViewRow row in dgvGoodBatch.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value)) list.Add((QueryGoodBatchList)row.DataBoundItem);
            }
            if (list.Count == 0 && dgvGoodBatch.CurrentRow != null)
            {
                list.Add((QueryGoodBatchList)dgvGoodBatch.CurrentRow.DataBoundItem);
            }
            if (list.Count == 0)
            {
                CommonUtil.ShowWarning("请选择商品批次!");
                return;
            }
            Model = new QueryGood.JXC_Good_BaseInfoService().GetModel(list[0].GoodCode);
            this.DialogResult = DialogResult.OK;
        }
    }
}
