/*
 * Shows a modal picker that lists goods batches and returns the rows the user ticks as
 * JXC_Gsp_MTList entries. Load and the search button each build a keyword WHERE fragment ending in
 * "and" in the shared query field, then call dgvMTBatch_BindingDataSourceChanged. That method adds
 * the CuringWay and stock-state conditions, fetches rows through bll into ds, drops batches
 * already in list, and binds the grid. Confirm rebuilds list from the ticked rows of ds and closes
 * with DialogResult.OK. The list field is read as an exclusion set before loading and replaced
 * with the selection on confirm, so callers assign it before showing the form and read it after
 * OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.QueryMTBatch
{
    /// <summary>
    /// 中药批次
    /// </summary>
    public class frmQueryMTBatch : frmManageEx
    {  
        frmQueryMTBatchService bll = new frmQueryMTBatchService();
        /// <summary>
        /// WHERE text that grows by string appends; only the search button clears it, so Load's
        /// keyword fragment stays until the first search.
        /// </summary>
        string query = "";
        /// <summary>
        /// Result of the last fetch; Confirm reads the ticked rows back from its first table.
        /// </summary>
        DataSet ds = new DataSet();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Must be non-null before Load, since the rebind reads list.Count; an exception there is
        /// caught and logged by the calling handler.
        /// </summary>
        public List<JXC_Gsp_MTList> list;

        public Button btnCancel;
        public Button btnSure;
        public CheckBox cbALL;
        private Panel panelTop;
        private CheckBox cbNgtvStk;
        private CheckBox cbOStk;
        private CheckBox cbStk;
        private Label labelBase4;
        private TextBoxEx txtGoodCode;
        private Button btnSearch;
        public DataGridViewEx dgvMTBatch;
        private DataGridViewCheckBoxColumn Checked;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn GoodCode;
        private DataGridViewTextBoxColumn GoodName;
        private DataGridViewTextBoxColumn BatchNo;
        private DataGridViewTextBoxColumn ApvNo;
        private DataGridViewTextBoxColumn Factory;
        private DataGridViewTextBoxColumn MftDate;
        private DataGridViewTextBoxColumn UsefulDate;
        private DataGridViewTextBoxColumn StkQty;
        private DataGridViewTextBoxColumn NewPurcPrice;
        private DataGridViewTextBoxColumn RetailsStkQty;
        private DataGridViewTextBoxColumn NewRetailsPurcPrice;
        private DataGridViewTextBoxColumn FirstCreateTime;
        private DataGridViewTextBoxColumn LastMdfTime;
        private DataGridViewTextBoxColumn GoodStdCode;

        /// <summary>
        /// Copied into the keyword box on Load, so the first fetch is already filtered by it.
        /// </summary>
        public string Filter { get; set; }
        /// <summary>
        /// 炮制方式筛选
        /// </summary>
        public int intStyle { get; set; }


        public frmQueryMTBatch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载DataSource事件
        /// </summary>
        private void dgvMTBatch_BindingDataSourceChanged(object sender, EventArgs e)
        {
            cbALL.Checked = false;
            // intStyle 1 yields " ( CuringWay = 1 or CuringWay =2)   and"; 2 yields " CuringWay =
            // 2  and"; any other value adds no CuringWay condition.
            if (intStyle == 1)
            {
                query += string.Format(" ( CuringWay = {0} or CuringWay ={1})   and", intStyle, intStyle + 1);
            }
            else if (intStyle == 2)
            {
                query += string.Format(" CuringWay = {0}  and", intStyle);
            }
            StringBuilder sbWhere = new StringBuilder();
            sbWhere.Append("(");
            // The false seed lets each ticked stock option be joined with "or" without tracking
            // which one came first.
            sbWhere.Append(" 1 > 1 ");
            if (cbStk.Checked)
            {
                sbWhere.Append(" or (JXC_Good_Batch.StkQty>0 or JXC_Good_Batch.RetailsStkQty>0) ");
            }
            if (cbOStk.Checked)
            {
                sbWhere.Append(" or (JXC_Good_Batch.StkQty=0 or JXC_Good_Batch.RetailsStkQty=0) ");
            }
            if (cbNgtvStk.Checked)
            {
                sbWhere.Append(" or (JXC_Good_Batch.StkQty<0 or JXC_Good_Batch.RetailsStkQty<0) ");
            }
            // With no option ticked the group becomes "( 1 > 1  or 1 = 1 )", so every stock state
            // is listed.
            if ((!cbStk.Checked) && (!cbNgtvStk.Checked) && (!cbOStk.Checked))
            {
                sbWhere.Append(" or 1 = 1 ");
            }
            sbWhere.Append(")");
            sbWhere.Append("  and  JXC_Good_Batch.Status = 1  ");
            // With only cbStk ticked this appends "( 1 > 1  or (StkQty>0 or RetailsStkQty>0) )
            // and  JXC_Good_Batch.Status = 1", which closes the trailing "and" left by the earlier
            // fragments.
            query += sbWhere.ToString();
            ds = bll.GetMTBatchList(query, " GoodCode ");
            if (list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    JXC_Gsp_MTList lx = list[i];
                    // A row is dropped only when both GoodCode and BatchNo match an entry already
                    // in list.
                    for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                    {
                        if (lx.GoodCode == ds.Tables[0].Rows[j]["GoodCode"].ToString() && lx.BatchNo == ds.Tables[0].Rows[j]["BatchNo"].ToString())
                        {
                            ds.Tables[0].Rows.RemoveAt(j);
                            // RemoveAt shifts the next row into index j, so j is stepped back to
                            // test that row too.
                            j--;
                        }
                    }
                }
            }
            // Confirm finds each ticked grid row's table row through its bound item, so grid
            // sorting does not change which table rows are read.
            dgvMTBatch.DataSource = ds.Tables[0];
        }

        #region==========

        /// <summary>
        /// 全选按钮click事件
        /// </summary>
        private void cbALL_CheckedChanged(object sender, EventArgs e)
        {
            // Cell 0 is the Checked column, the same cell Confirm reads.
            for (int i = 0; i < dgvMTBatch.Rows.Count; i++)
            {
                dgvMTBatch.Rows[i].Cells[0].Value = cbALL.Checked;
            }
        }
        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Cleared first so repeated searches do not stack keyword fragments.
            query = "";
            try
            {
                if (!string.IsNullOrEmpty(txtGoodCode.Text.Trim()))
                {
                    // Single quotes are doubled for the SQL literal; input AB'C becomes 'AB''C%'.
                    // GoodCode and GoodBarCode match by prefix, DoCode anywhere, ApvNo by suffix,
                    // and the trailing "and" joins the conditions added in the rebind.
                    query += string.Format(" (JXC_Good_BaseInfo.GoodCode like '{0}%'", txtGoodCode.Text.Replace("'", "''"));
                    query += string.Format(" or DoCode like '%{0}%'", txtGoodCode.Text.Replace("'", "''"));
                    query += string.Format(" or ApvNo like '%{0}'", txtGoodCode.Text.Replace("'", "''"));
                    query += string.Format(" or GoodBarCode like '{0}%')   and", txtGoodCode.Text.Replace("'", "''"));
                }
                // Runs the rebind directly, which appends the remaining conditions and rebinds the
                // grid.
                dgvMTBatch_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "批次商品查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 确定选择
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // Replaced rather than cleared, so the exclusion list given by the caller is not
                // kept.
                this.list = new List<JXC_Gsp_MTList>();
                for (int gridIndex = 0; gridIndex < dgvMTBatch.Rows.Count; gridIndex++)
                {
                    // Convert.ToBoolean turns an unset cell value into false, so rows that were
                    // never ticked are skipped.
                    bool Checked = Convert.ToBoolean(dgvMTBatch.Rows[gridIndex].Cells[0].Value);
                    if (Checked)
                    {
                        int rowIndex = ds.Tables[0].Rows.IndexOf(((DataRowView)dgvMTBatch.Rows[gridIndex].DataBoundItem).Row);
                        JXC_Gsp_MTList Model = new JXC_Gsp_MTList();
                        Model.GoodCode = ds.Tables[0].Rows[rowIndex]["GoodCode"].ToString();
                        Model.GoodName = ds.Tables[0].Rows[rowIndex]["GoodName"].ToString();
                        Model.BatchNo = ds.Tables[0].Rows[rowIndex]["BatchNo"].ToString();
                        Model.Factory = ds.Tables[0].Rows[rowIndex]["Factory"].ToString();

                        // A database null converts to an empty string and is stored as
                        // DateTime.MinValue instead of being parsed.
                        if (string.IsNullOrEmpty(ds.Tables[0].Rows[rowIndex]["MftDate"].ToString()))
                        {
                            Model.MftDate = DateTime.MinValue;
                        }
                        else
                        {
                            Model.MftDate = Convert.ToDateTime(ds.Tables[0].Rows[rowIndex]["MftDate"].ToString());
                        }


                        if (string.IsNullOrEmpty(ds.Tables[0].Rows[rowIndex]["UsefulDate"].ToString()))
                        {
                            Model.UsefulDate = DateTime.MinValue;
                        }
                        else
                        {
                            Model.UsefulDate = Convert.ToDateTime(ds.Tables[0].Rows[rowIndex]["UsefulDate"].ToString());
                        }
                        Model.Unit = ds.Tables[0].Rows[rowIndex]["Unit"].ToString();
                        // The stock columns are parsed as integers; text that is not a whole
                        // number throws, the catch below logs it, and the dialog stays open.
                        Model.MTStkQty = Convert.ToInt32(ds.Tables[0].Rows[rowIndex]["StkQty"].ToString());
                        Model.RetailUnit = ds.Tables[0].Rows[rowIndex]["RetailUnit"].ToString();
                        Model.MTRetailStkQty = Convert.ToInt32(ds.Tables[0].Rows[rowIndex]["RetailsStkQty"].ToString());
                        Model.Style = ds.Tables[0].Rows[rowIndex]["Style"].ToString();
                        // The source column is named DoesType, not DoseType.
                        Model.DoseType = ds.Tables[0].Rows[rowIndex]["DoesType"].ToString();
                        Model.ApvNo = ds.Tables[0].Rows[rowIndex]["ApvNo"].ToString();
                        if (Model != null)
                        {
                            this.list.Add(Model);
                        }
                    }
                }
                // With nothing ticked the form stays open; setting DialogResult on a modal form
                // closes it.
                if (this.list.Count == 0)
                {
                    CommonUtil.ShowInformation("请选择要导入的商品！");
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "批次商品选择失败!", ex, true);
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmQueryMTBatch_Load(object sender, EventArgs e)
        {
            try
            {
                // Styling runs before ReadOnly is turned off so the check-box cells can be edited.
                StyleSet.SetManageEx(this);
                StyleSet.SetDataGridView(this.dgvMTBatch);
                dgvMTBatch.ReadOnly = false;
                // Same keyword fragment as the search button, built here because query starts
                // empty.
                txtGoodCode.Text = Filter;
                if (!string.IsNullOrEmpty(txtGoodCode.Text.Trim()))
                {
                    query += string.Format(" (JXC_Good_BaseInfo.GoodCode like '{0}%'", txtGoodCode.Text.Replace("'", "''"));
                    query += string.Format(" or DoCode like '%{0}%'", txtGoodCode.Text.Replace("'", "''"));
                    query += string.Format(" or ApvNo like '%{0}'", txtGoodCode.Text.Replace("'", "''"));
                    query += string.Format(" or GoodBarCode like '{0}%')   and", txtGoodCode.Text.Replace("'", "''"));
                }
                dgvMTBatch_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "窗体初始化失败!", ex, true);
            }
        }

        #endregion
        #region 设计器部分|loading/设置数据源/dispose
        /// <summary>
        /// 清理资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// cbStk starts ticked, so the first load lists only batches with positive stock. Checked
        /// is column 0, which the select-all box and Confirm address by index.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSure = new System.Windows.Forms.Button();
            this.cbALL = new System.Windows.Forms.CheckBox();
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.cbNgtvStk = new System.Windows.Forms.CheckBox();
            this.cbOStk = new System.Windows.Forms.CheckBox();
            this.cbStk = new System.Windows.Forms.CheckBox();
            this.dgvMTBatch = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.Checked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewPurcPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailsStkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewRetailsPurcPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastMdfTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMTBatch)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvMTBatch);
            this.panelData.Controls.Add(this.panelTop);
            this.panelData.Size = new System.Drawing.Size(924, 344);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(112, 14);
            this.lbTitle.Text = "请选择商品批次";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.cbALL);
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.panelBottom_Base.Controls.Add(this.btnSure);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 391);
            this.panelBottom_Base.Size = new System.Drawing.Size(926, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSure, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.cbALL, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(926, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(897, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(916, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(835, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSure.Location = new System.Drawing.Point(753, 8);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 7;
            this.btnSure.Text = "确  定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // cbALL
            // 
            this.cbALL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbALL.AutoSize = true;
            this.cbALL.BackColor = System.Drawing.Color.Transparent;
            this.cbALL.Location = new System.Drawing.Point(23, 11);
            this.cbALL.Name = "cbALL";
            this.cbALL.Size = new System.Drawing.Size(48, 16);
            this.cbALL.TabIndex = 9;
            this.cbALL.Text = "全选";
            this.cbALL.UseVisualStyleBackColor = false;
            this.cbALL.CheckedChanged += new System.EventHandler(this.cbALL_CheckedChanged);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Controls.Add(this.txtGoodCode);
            this.panelTop.Controls.Add(this.labelBase4);
            this.panelTop.Controls.Add(this.cbNgtvStk);
            this.panelTop.Controls.Add(this.cbOStk);
            this.panelTop.Controls.Add(this.cbStk);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(924, 40);
            this.panelTop.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(229, 8);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 13;
            this.btnSearch.Text = "查 询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(138, 10);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(85, 21);
            this.txtGoodCode.TabIndex = 12;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(8, 13);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(131, 12);
            this.labelBase4.TabIndex = 11;
            this.labelBase4.Text = "商品编码/条码/助记码:";
            // 
            // cbNgtvStk
            // 
            this.cbNgtvStk.AutoSize = true;
            this.cbNgtvStk.Location = new System.Drawing.Point(565, 12);
            this.cbNgtvStk.Name = "cbNgtvStk";
            this.cbNgtvStk.Size = new System.Drawing.Size(120, 16);
            this.cbNgtvStk.TabIndex = 10;
            this.cbNgtvStk.Text = "带入负库存的商品";
            this.cbNgtvStk.UseVisualStyleBackColor = true;
            // 
            // cbOStk
            // 
            this.cbOStk.AutoSize = true;
            this.cbOStk.Location = new System.Drawing.Point(439, 12);
            this.cbOStk.Name = "cbOStk";
            this.cbOStk.Size = new System.Drawing.Size(120, 16);
            this.cbOStk.TabIndex = 9;
            this.cbOStk.Text = "带入零库存的商品";
            this.cbOStk.UseVisualStyleBackColor = true;
            // 
            // cbStk
            // 
            this.cbStk.AutoSize = true;
            this.cbStk.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cbStk.Checked = true;
            this.cbStk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbStk.Location = new System.Drawing.Point(313, 12);
            this.cbStk.Name = "cbStk";
            this.cbStk.Size = new System.Drawing.Size(120, 16);
            this.cbStk.TabIndex = 8;
            this.cbStk.Text = "带入有库存的商品";
            this.cbStk.UseVisualStyleBackColor = true;
            // 
            // dgvMTBatch
            // 
            this.dgvMTBatch.AllowUserToAddRows = false;
            this.dgvMTBatch.AllowUserToDeleteRows = false;
            this.dgvMTBatch.AllowUserToResizeRows = false;
            this.dgvMTBatch.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMTBatch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMTBatch.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMTBatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMTBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMTBatch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Checked,
            this.ID,
            this.GoodCode,
            this.GoodName,
            this.BatchNo,
            this.ApvNo,
            this.Factory,
            this.MftDate,
            this.UsefulDate,
            this.StkQty,
            this.NewPurcPrice,
            this.RetailsStkQty,
            this.NewRetailsPurcPrice,
            this.FirstCreateTime,
            this.LastMdfTime,
            this.GoodStdCode});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMTBatch.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMTBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMTBatch.EnableHeadersVisualStyles = false;
            this.dgvMTBatch.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvMTBatch.Location = new System.Drawing.Point(0, 40);
            this.dgvMTBatch.MultiSelect = false;
            this.dgvMTBatch.Name = "dgvMTBatch";
            this.dgvMTBatch.ReadOnly = true;
            this.dgvMTBatch.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMTBatch.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMTBatch.RowHeadersVisible = false;
            this.dgvMTBatch.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvMTBatch.RowTemplate.Height = 23;
            this.dgvMTBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMTBatch.Size = new System.Drawing.Size(924, 304);
            this.dgvMTBatch.Sort = new string[] {
        "GoodCode",
        ""};
            this.dgvMTBatch.TabIndex = 3;
            this.dgvMTBatch.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvMTBatch_BindingDataSourceChanged);
            // 
            // Checked
            // 
            this.Checked.DataPropertyName = "Checked";
            this.Checked.HeaderText = "";
            this.Checked.Name = "Checked";
            this.Checked.ReadOnly = true;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品编码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            this.GoodCode.Width = 120;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.Width = 160;
            // 
            // BatchNo
            // 
            this.BatchNo.DataPropertyName = "BatchNo";
            this.BatchNo.HeaderText = "批号";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            this.BatchNo.Width = 160;
            // 
            // ApvNo
            // 
            this.ApvNo.DataPropertyName = "ApvNo";
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.Width = 160;
            // 
            // MftDate
            // 
            this.MftDate.DataPropertyName = "MftDate";
            this.MftDate.HeaderText = "生产日期";
            this.MftDate.Name = "MftDate";
            this.MftDate.ReadOnly = true;
            this.MftDate.Width = 120;
            // 
            // UsefulDate
            // 
            this.UsefulDate.DataPropertyName = "UsefulDate";
            this.UsefulDate.HeaderText = "有效期";
            this.UsefulDate.Name = "UsefulDate";
            this.UsefulDate.ReadOnly = true;
            this.UsefulDate.Width = 120;
            // 
            // StkQty
            // 
            this.StkQty.DataPropertyName = "StkQty";
            this.StkQty.HeaderText = "库存";
            this.StkQty.Name = "StkQty";
            this.StkQty.ReadOnly = true;
            // 
            // NewPurcPrice
            // 
            this.NewPurcPrice.DataPropertyName = "NewPurcPrice";
            this.NewPurcPrice.HeaderText = "最新进价";
            this.NewPurcPrice.Name = "NewPurcPrice";
            this.NewPurcPrice.ReadOnly = true;
            this.NewPurcPrice.Width = 120;
            // 
            // RetailsStkQty
            // 
            this.RetailsStkQty.DataPropertyName = "RetailsStkQty";
            this.RetailsStkQty.HeaderText = "拆零库存";
            this.RetailsStkQty.Name = "RetailsStkQty";
            this.RetailsStkQty.ReadOnly = true;
            this.RetailsStkQty.Width = 120;
            // 
            // NewRetailsPurcPrice
            // 
            this.NewRetailsPurcPrice.DataPropertyName = "NewRetailsPurcPrice";
            this.NewRetailsPurcPrice.HeaderText = "最新拆零进价";
            this.NewRetailsPurcPrice.Name = "NewRetailsPurcPrice";
            this.NewRetailsPurcPrice.ReadOnly = true;
            this.NewRetailsPurcPrice.Width = 200;
            // 
            // FirstCreateTime
            // 
            this.FirstCreateTime.DataPropertyName = "FirstCreateTime";
            this.FirstCreateTime.HeaderText = "首次插入时间";
            this.FirstCreateTime.Name = "FirstCreateTime";
            this.FirstCreateTime.ReadOnly = true;
            this.FirstCreateTime.Width = 200;
            // 
            // LastMdfTime
            // 
            this.LastMdfTime.DataPropertyName = "LastMdfTime";
            this.LastMdfTime.HeaderText = "最后修改时间";
            this.LastMdfTime.Name = "LastMdfTime";
            this.LastMdfTime.ReadOnly = true;
            this.LastMdfTime.Width = 200;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.DataPropertyName = "GoodStdCode";
            this.GoodStdCode.HeaderText = "商品标准编码";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.ReadOnly = true;
            this.GoodStdCode.Visible = false;
            this.GoodStdCode.Width = 200;
            // 
            // frmQueryMTBatch
            // 
            this.AcceptButton = this.btnSure;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(926, 431);
            this.Name = "frmQueryMTBatch";
            this.Text = "商品批次选择";
            this.Load += new System.EventHandler(this.frmQueryMTBatch_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMTBatch)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
