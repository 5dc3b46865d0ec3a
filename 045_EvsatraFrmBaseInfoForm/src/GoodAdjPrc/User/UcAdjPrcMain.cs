/*
 * Lists price-adjustment orders in a paged, read-only grid and opens a chosen one on another tab.
 * Filters from the number box, check-state combo and date span are built into a condition string
 * held in the query field. Every search path follows the same order: build or replace the
 * condition, recount records, reset the pager to page 1, then rebind through the grid's binding
 * handler. Paging reuses that handler, so the current condition, page and sort always drive each
 * fetch. The host must call LoadUcAdjPrcMain, since the Load handler is empty, and must assign
 * tpMain and tcMain before a row is opened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.CommonCrl;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.QueryEx;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.BaseInfoForm.GoodAdjPrc.User
{
    public class UcAdjPrcMain : UserControl
    {
        #region 属性
        /// <summary>
        /// Holds the order taken from the row last opened by double-click or the view button; it is
        /// assigned before the tab switch.
        /// </summary>
        private JXC_Good_AdjPrcMain _getmainmodel;
        public JXC_Good_AdjPrcMain GetMainModel
        {
            get { return _getmainmodel; }
            set { _getmainmodel = value; }
        }
        public System.Windows.Forms.TabPage tpMain { get; set; }
        public System.Windows.Forms.TabControl tcMain { get; set; }
        #endregion

        #region 变量
        /// <summary>
        /// Condition text passed to both the count and the list calls. GetSimpleSql rebuilds it in
        /// full, and the advanced query replaces it outright.
        /// </summary>
        private string query = string.Empty;
        JXC_Good_AdjustPrcService ServiceAdj = new JXC_Good_AdjustPrcService();
        ComboBoxItemService cmbItemBll = new ComboBoxItemService();
        #endregion

        #region 构造方法
        public UcAdjPrcMain()
        {
            InitializeComponent();
        }

        private void UcAdjPrcMain_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region datagridviewex事件

        //datagridview绑定
        private void dgvExMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // The sort clause joins the grid's two-element Sort array, e.g. {"ChkState","ASC"}
                // gives "ChkState ASC". The page size is 15 as designed.
                List<JXC_Good_AdjPrcMain> list = ServiceAdj.GetListAdjMain(query, page_main.PageIndex, page_main.PageSize, dgvExMain.Sort[0] + " " + dgvExMain.Sort[1]);
                dgvExMain.DataSource = list;
                // Runs after the rows are bound, so the pager's previous and next buttons match
                // the page just shown.
                page_main.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "数据绑定失败", ex, true);
            }
        }

        //翻页事件
        private void page_main_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Rebinds with the condition unchanged; only the pager's page index differs.
                dgvExMain_BindingDataSourceChanged(null, null);
            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "翻页数据加载失败！", ex, true);
            }

        }

        //双击打开一行调价单
        private void dgvExMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Row index -1 is the column header, so a double-click on the header opens
                // nothing.
                if (e.RowIndex > -1)
                {
                    GetMainModel = dgvExMain.GetModelByRow<JXC_Good_AdjPrcMain>(dgvExMain.Rows[e.RowIndex]);
                    tcMain.SelectedTab = tpMain;
                    tpMain.Show();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "数据加载失败", ex, true);
            }
        }

        //datagridview 提示信息
        private void dgvExMain_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // Every cell gets the same hint, whatever its row's state.
            e.ToolTipText = "背景：黄色为未审核记录";
        }

        //datagridview绑定处理
        private void dgvExMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //审核状态
            if (dgvExMain.Columns[e.ColumnIndex].Name == "ChkState")
            {
                // Only the displayed text and row colour change; the bound value stays numeric. 0
                // shows "未审核" on yellow, and any other number shows "已审核" on white.
                if (Convert.ToInt32(e.Value) == 0)//未审核
                {
                    dgvExMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                    e.Value = "未审核";
                }
                else
                {
                    dgvExMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                    e.Value = "已审核";
                }
            }
            else if (dgvExMain.Columns[e.ColumnIndex].Name == "AdjPrcOverFlag")
            {
                // 0 shows "否"; any other value shows "是".
                if (Convert.ToInt32(e.Value) == 0)
                {
                    e.Value = "否";
                }
                else
                {
                    e.Value = "是";
                }
            }
            // Runs for every formatted cell, so a row is deselected each time it is formatted.
            dgvExMain.Rows[e.RowIndex].Selected = false;
        }
        #endregion

        #region 按钮事件

        //查询
        private void btnBQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // The condition must be rebuilt before the count, and the count set before the
                // page reset and rebind, or the pager and rows would use stale filters.
                GetSimpleSql();
                page_main.RecordCount = ServiceAdj.GetCountAdjMain(query);
                page_main.PageIndex = 1;
                dgvExMain_BindingDataSourceChanged(null, null);
            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "数据查询失败！", ex, true);
            }

        }

        //高级查询
        private void btnBAdvanceQuery_Click(object sender, EventArgs e)
        {
            // Passes the click to the advanced-query panel, which LoadUcAdjPrcMain starts at zero
            // width.
            ucQuery.CloseQueryTemplate();
        }

        /// <summary>
        /// Receives a ready condition from the query template. It replaces query wholesale, and the
        /// grid's sort stays as last set.
        /// </summary>
        void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                query = str;
                page_main.RecordCount = ServiceAdj.GetCountAdjMain(query);
                page_main.PageIndex = 1;
                dgvExMain_BindingDataSourceChanged(null, null);
            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "高级查询失败!", ex, true);
            }

        }

        //设置列
        private void btnBSetCol_Click(object sender, EventArgs e)
        {
            try
            {
                // The key "UcAdjPrcMain_dgvExMain" must match the one in BindDgvHeader, so the
                // saved column layout is the one reapplied.
                frmSetDgvCol frm = new frmSetDgvCol(dgvExMain)
                {
                    OuterDgvName = "UcAdjPrcMain_" + this.dgvExMain.Name
                };

                DialogResult result = frm.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // Headers are refreshed only when the dialog returns OK; cancelling leaves the
                    // grid as it was.
                    BindDgvHeader();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "列设置失败！", ex, true);
            }
        }
        #endregion

        #region 自定义方法
        // 调价单默认加载
        public void LoadUcAdjPrcMain()
        {
            try
            {
                StyleSet.SetDataGridView(this.dgvExMain);
                BindDgvHeader();

                cmbBChkState.DataSource = cmbItemBll.GetChkState(1);
                cmbBChkState.DisplayMember = "Text";
                cmbBChkState.ValueMember = "Value";

                ucQuery.Width = 0;//初始化“高级查询控件”为隐藏
                // Each call of this method adds another subscription, so the handler would run
                // once per call made.
                ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);//添加“高级查询事件
                ucQuery.TableName = "jxc_good_adjprcmain";

                // GetSimpleSql resets this same sort on the next line anyway.
                dgvExMain.Sort = new string[] { "ChkState", "ASC" };
                GetSimpleSql();
                // The page index is not reset here, so the first bind uses the pager's current
                // index.
                page_main.RecordCount = ServiceAdj.GetCountAdjMain(query);
                dgvExMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "调价单默认加载失败！", ex, true);
            }
        }

        //设置简单查询条件
        public void GetSimpleSql()
        {
            try
            {
                // Defaults to sorting by check state, so unchecked orders (state 0) come first.
                dgvExMain.Sort = new string[] { "ChkState", "ASC" };
                query = string.Empty;
                if (!string.IsNullOrEmpty(this.txtBNo.Text))
                {
                    query = string.Format(" AdjPrcNo like '{0}' and ", CommonUtil.InputText(txtBNo.Text));
                }

                // Index 0 applies no state filter; index n filters on ChkState n-1, e.g. index 1
                // gives " ChkState=0 and ". Once every row shares one state, sorting switches to
                // order number, descending.
                if (cmbBChkState.SelectedIndex > 0)
                {
                    query += string.Format(" ChkState={0} and ", cmbBChkState.SelectedIndex - 1);
                    dgvExMain.Sort = new string[] { "AdjPrcNo", "Desc" };
                }

                if (ucQDS.IsValid)
                {
                    // Adds the date-span condition on MakeTime only when the span control reports
                    // a valid range.
                    query += string.Format(" {0} AND ", ucQDS.GetSql("MakeTime"));
                }
                // Closes the trailing "and" left by each filter. With no filters, query is just "
                // 1=1", which matches every row.
                query += " 1=1";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "查询条件设置错误", ex, true);
            }
        }

        //设置列绑定
        private void BindDgvHeader()
        {
            try
            {
                // Uses the same key as the column-settings dialog, so its saved layout is applied.
                frmSetDgvCol.RefreshCoulums(this.dgvExMain, "UcAdjPrcMain_" + this.dgvExMain.Name, Evsatra.Common.SysCommon.StyleSet.dgvWidth_Emb);
            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "列标题绑定失败！", ex, true);
            }
        }

        #endregion

        //查看一行调价单
        private void btnBSee_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the grid's current row rather than a clicked one; any failure, including an
                // empty grid, is logged by the catch.
                GetMainModel = dgvExMain.GetModelByRow<JXC_Good_AdjPrcMain>(dgvExMain.CurrentRow);
                tcMain.SelectedTab = tpMain;
                tpMain.Show();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "调价单数据加载失败", ex, true);
            }
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        private UCQueryTemplate ucQuery;
        public DataGridViewEx dgvExMain;
        private System.Windows.Forms.Panel pnlB_Bottom;
        private System.Windows.Forms.Button btnBSetCol;
        public System.Windows.Forms.Button btnBSee;
        private System.Windows.Forms.Panel pnlB_Top;
        private TextBoxEx txtBNo;
        private ComboBoxEx cmbBChkState;
        private System.Windows.Forms.Button btnBAdvanceQuery;
        private System.Windows.Forms.Button btnBQuery;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label labelBase7;
        private WinFormPager page_main;
        private UCQueryDateSpan ucQDS;

        /// <summary>
        /// Disposes the designer container, which owns the grid, text box and combo created with
        /// it.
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
        /// Lays out the top filter panel, the filling grid, the bottom pager panel and the
        /// right-docked query panel. It also wires the grid's binding, formatting, tooltip and
        /// double-click events and the pager's page-change event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ucQuery = new UCQueryTemplate();
            this.dgvExMain = new DataGridViewEx(this.components);
            this.pnlB_Bottom = new System.Windows.Forms.Panel();
            this.page_main = new WinFormPager();
            this.btnBSetCol = new System.Windows.Forms.Button();
            this.btnBSee = new System.Windows.Forms.Button();
            this.pnlB_Top = new System.Windows.Forms.Panel();
            this.txtBNo = new TextBoxEx(this.components);
            this.cmbBChkState = new ComboBoxEx(this.components);
            this.btnBAdvanceQuery = new System.Windows.Forms.Button();
            this.btnBQuery = new System.Windows.Forms.Button();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.ucQDS = new UCQueryDateSpan();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExMain)).BeginInit();
            this.pnlB_Bottom.SuspendLayout();
            this.pnlB_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(845, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(280, 495);
            this.ucQuery.TabIndex = 0;
            // 
            // dgvExMain
            // 
            this.dgvExMain.AllowDrop = true;
            this.dgvExMain.AllowUserToOrderColumns = true;
            this.dgvExMain.AllowUserToResizeRows = false;
            this.dgvExMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExMain.EnableHeadersVisualStyles = false;
            this.dgvExMain.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExMain.Location = new System.Drawing.Point(0, 32);
            this.dgvExMain.MultiSelect = false;
            this.dgvExMain.Name = "dgvExMain";
            this.dgvExMain.ReadOnly = true;
            this.dgvExMain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExMain.RowHeadersVisible = false;
            this.dgvExMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvExMain.RowTemplate.Height = 23;
            this.dgvExMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExMain.Size = new System.Drawing.Size(845, 423);
            this.dgvExMain.Sort = new string[] { "AdjPrcNo", "" };
            this.dgvExMain.TabIndex = 28;
            this.dgvExMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExMain_CellDoubleClick);
            this.dgvExMain.BindingDataSourceChanged += new DataGridViewEx.EventHandler(this.dgvExMain_BindingDataSourceChanged);
            this.dgvExMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExMain_CellFormatting);
            this.dgvExMain.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgvExMain_CellToolTipTextNeeded);
            // 
            // pnlB_Bottom
            // 
            this.pnlB_Bottom.Controls.Add(this.page_main);
            this.pnlB_Bottom.Controls.Add(this.btnBSetCol);
            this.pnlB_Bottom.Controls.Add(this.btnBSee);
            this.pnlB_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlB_Bottom.Location = new System.Drawing.Point(0, 455);
            this.pnlB_Bottom.Name = "pnlB_Bottom";
            this.pnlB_Bottom.Size = new System.Drawing.Size(845, 40);
            this.pnlB_Bottom.TabIndex = 27;
            // 
            // page_main
            // 
            this.page_main.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.page_main.BackColor = System.Drawing.Color.FromArgb(238, 237, 233);
            this.page_main.BtnTextNext = "下页";
            this.page_main.BtnTextPrevious = "上页";
            this.page_main.DisplayStyle = WinFormPager.DisplayStyleEnum.Text;
            this.page_main.Location = new System.Drawing.Point(420, 3);
            this.page_main.Name = "page_main";
            this.page_main.PageCount = 0;
            this.page_main.PageSize = 15;
            this.page_main.RecordCount = 0;
            this.page_main.Size = new System.Drawing.Size(419, 31);
            this.page_main.TabIndex = 28;
            this.page_main.TextImageRalitions = WinFormPager.TextImageRalitionEnum.ImageBeforeText;
            this.page_main.PageIndexChanged += new WinFormPager.EventHandler(this.page_main_PageIndexChanged);
            // 
            // btnBSetCol
            // 
            this.btnBSetCol.Location = new System.Drawing.Point(108, 7);
            this.btnBSetCol.Name = "btnBSetCol";
            this.btnBSetCol.Size = new System.Drawing.Size(75, 23);
            this.btnBSetCol.TabIndex = 27;
            this.btnBSetCol.Text = "设 置 列";
            this.btnBSetCol.UseVisualStyleBackColor = true;
            this.btnBSetCol.Click += new System.EventHandler(this.btnBSetCol_Click);
            // 
            // btnBSee
            // 
            this.btnBSee.Location = new System.Drawing.Point(6, 7);
            this.btnBSee.Name = "btnBSee";
            this.btnBSee.Size = new System.Drawing.Size(75, 23);
            this.btnBSee.TabIndex = 26;
            this.btnBSee.Text = "查看调价单";
            this.btnBSee.UseVisualStyleBackColor = true;
            this.btnBSee.Click += new System.EventHandler(this.btnBSee_Click);
            // 
            // pnlB_Top
            // 
            this.pnlB_Top.Controls.Add(this.ucQDS);
            this.pnlB_Top.Controls.Add(this.txtBNo);
            this.pnlB_Top.Controls.Add(this.cmbBChkState);
            this.pnlB_Top.Controls.Add(this.btnBAdvanceQuery);
            this.pnlB_Top.Controls.Add(this.btnBQuery);
            this.pnlB_Top.Controls.Add(this.labelBase4);
            this.pnlB_Top.Controls.Add(this.labelBase5);
            this.pnlB_Top.Controls.Add(this.labelBase7);
            this.pnlB_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Top.Name = "pnlB_Top";
            this.pnlB_Top.Size = new System.Drawing.Size(845, 32);
            this.pnlB_Top.TabIndex = 26;
            // 
            // txtBNo
            // 
            this.txtBNo.Location = new System.Drawing.Point(62, 8);
            this.txtBNo.Name = "txtBNo";
            this.txtBNo.Size = new System.Drawing.Size(121, 21);
            this.txtBNo.TabIndex = 34;
            // 
            // cmbBChkState
            // 
            this.cmbBChkState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBChkState.FormattingEnabled = true;
            this.cmbBChkState.Location = new System.Drawing.Point(573, 8);
            this.cmbBChkState.Name = "cmbBChkState";
            this.cmbBChkState.SelectedValueEX = null;
            this.cmbBChkState.SelectedValueEX_Int = null;
            this.cmbBChkState.SelectedValueEX_Str = "";
            this.cmbBChkState.Size = new System.Drawing.Size(68, 20);
            this.cmbBChkState.TabIndex = 31;
            // 
            // btnBAdvanceQuery
            // 
            this.btnBAdvanceQuery.Location = new System.Drawing.Point(738, 7);
            this.btnBAdvanceQuery.Name = "btnBAdvanceQuery";
            this.btnBAdvanceQuery.Size = new System.Drawing.Size(75, 23);
            this.btnBAdvanceQuery.TabIndex = 29;
            this.btnBAdvanceQuery.Text = "高级查询";
            this.btnBAdvanceQuery.UseVisualStyleBackColor = true;
            this.btnBAdvanceQuery.Click += new System.EventHandler(this.btnBAdvanceQuery_Click);
            // 
            // btnBQuery
            // 
            this.btnBQuery.Location = new System.Drawing.Point(657, 7);
            this.btnBQuery.Name = "btnBQuery";
            this.btnBQuery.Size = new System.Drawing.Size(75, 23);
            this.btnBQuery.TabIndex = 28;
            this.btnBQuery.Text = "查  询";
            this.btnBQuery.UseVisualStyleBackColor = true;
            this.btnBQuery.Click += new System.EventHandler(this.btnBQuery_Click);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(517, 12);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(53, 12);
            this.labelBase4.TabIndex = 27;
            this.labelBase4.Text = "审核状态";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(10, 12);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(53, 12);
            this.labelBase5.TabIndex = 26;
            this.labelBase5.Text = "调价单号";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(195, 12);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(89, 12);
            this.labelBase7.TabIndex = 24;
            this.labelBase7.Text = "单据制作日期从";
            // 
            // ucQDS
            // 
            this.ucQDS.BackColor = System.Drawing.Color.Transparent;
            this.ucQDS.Location = new System.Drawing.Point(291, 6);
            this.ucQDS.Name = "ucQDS";
            this.ucQDS.Size = new System.Drawing.Size(199, 23);
            this.ucQDS.TabIndex = 35;
            // 
            // UcAdjPrcMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvExMain);
            this.Controls.Add(this.pnlB_Bottom);
            this.Controls.Add(this.pnlB_Top);
            this.Controls.Add(this.ucQuery);
            this.Name = "UcAdjPrcMain";
            this.Size = new System.Drawing.Size(1125, 495);
            this.Load += new System.EventHandler(this.UcAdjPrcMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExMain)).EndInit();
            this.pnlB_Bottom.ResumeLayout(false);
            this.pnlB_Top.ResumeLayout(false);
            this.pnlB_Top.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
