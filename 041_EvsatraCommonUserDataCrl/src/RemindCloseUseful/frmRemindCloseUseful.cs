/*
 * Shows a paged grid of stock batches picked by a SQL condition string, colours expired and
 * undated rows, and exports the full filtered list to a spreadsheet. The condition lives in the
 * query field. It comes from the constructor argument or is built by IsVisible, and the count,
 * page and export fetches through the service all reuse it. Load sets the record count, first page
 * and sort, then binds. Later page changes rebind through the same method, and each completed
 * binding runs a second query that colours rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;

namespace Evsatra.Common.UserDataCrl.RemindCloseUseful
{
    public class frmRemindCloseUseful : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
       

        #region 变量
        /// <summary>
        /// Stays true until Load runs, so page_list_PageIndexChanged does nothing before the grid
        /// is styled and sorted.
        /// </summary>
        bool firstEnter = true;
        frmRemindCloseUsefulService bll = new frmRemindCloseUsefulService();
        /// <summary>
        /// SQL condition fragment shared by counting, paging and export; empty unless set by the
        /// constructor or IsVisible.
        /// </summary>
        string query = "";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 提醒关闭近效期窗口
        /// </summary>
        public frmRemindCloseUseful()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// The default constructor leaves query empty; this one takes the condition from the
        /// caller.
        /// </summary>
        public frmRemindCloseUseful(string strQuery)
        {
            InitializeComponent();
            query = strQuery;          
        }

        #region 事件方法


        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnReport_Click(object sender, EventArgs e) //导出报表
        {
            string name = "近效期商品" + DataTypeConvert.datetime_to_datestring(CommonService.GetInstance().GetNow());
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the Excel 2003 (*.xls) entry.
            fileDialog.FilterIndex = 2;
            fileDialog.RestoreDirectory = true;
            fileDialog.FileName = name;

            DialogResult dialogResult = fileDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                string fileName = fileDialog.FileName.ToString();
                try
                {
                    DataSet ds = new DataSet();
                    // Fetches every matching row rather than the current page, ordered by the
                    // grid's current sort, e.g. Sort {"UsefulDate","asc"} gives "UsefulDate asc".
                    ds = this.bll.GetStock(this.query, this.dgvStockList.Sort[0] + " " + this.dgvStockList.Sort[1]);
                    Application.DoEvents();
                    NPOIHelper.Export(ds.Tables[0], name, fileDialog.FileName, this.dgvStockList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    // A failure in fetching or writing is logged here, and the success message is
                    // not shown.
                    ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "报表导出失败!", ex, true);
                }
            }
        }

        #endregion

        #region 自定义方法

        private void frmRemindCloseUseful_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(dgvStockList);

                // Cleared before the pager is set up, so from here on page index changes rebind
                // the grid.
                firstEnter = false;
                page_list.RecordCount = bll.GetCountStock(query);//总记录数
                page_list.PageIndex = 1;//当前页
                // Replaces the designer default of GoodCode with an empty direction. Sort[0] and
                // Sort[1] are joined with a space into the order text that every fetch uses.
                dgvStockList.Sort = new string[] { "UsefulDate", "asc" }; // 第一参数为列的名字，第二参数为排序方式
                // Binds the first page directly instead of waiting for a pager event.
                this.dgvStockList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "窗体初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 库存是否存在近效期药品
        /// </summary>
        /// <returns>true  存在近效期药品 false 
        ///不存在近效期药品</returns>
        public Boolean IsVisible()
        {
            // The cutoff is now plus DrgCloseUsefulTime months. For example, with 3 it matches
            // useful dates before three months from now. The date is formatted into the SQL text
            // as a string.
            query = string.Format(" jxc_good_batch.UsefulDate < '{0}' ",new CommonService().GetNow().AddMonths(Global.GetInstance().DrgCloseUsefulTime));
            query += " and (jxc_good_batch.StkQty > 0 or jxc_good_batch.RetailsStkQty > 0 ) or (jxc_good_batch.UsefulDate is null and jxc_good_baseinfo.GoodType = 0 ) and  Status = 1 ";
            // True when at least one row matches. The condition stays in query, so a later Load
            // lists the rows that were counted.
            return bll.GetCountStock(query) > 0;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void dgvStockList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Page number and size come from the pager, and the rows for that page are read
                // from Tables[0].
                DataSet ds = bll.GetListStock(query, page_list.PageIndex, page_list.PageSize, dgvStockList.Sort[0] + " " + dgvStockList.Sort[1]);
                dgvStockList.DataSource = ds.Tables[0];
                // Updates the pager buttons after each bind.
                page_list.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据绑定失败!", ex, true);
            }
        }

        //记录索引改变
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            if (!firstEnter)
            {
                this.dgvStockList_BindingDataSourceChanged(null, null);
            }
        }

        private void dgvStockList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DateTime now = CommonService.GetInstance().GetNow();
            // Independent of query: matches batches whose useful date has already passed and that
            // still have stock in either quantity column.
            string strQuery = string.Format(" jxc_good_batch.UsefulDate < '{0}' and (jxc_good_batch.StkQty > 0 or jxc_good_batch.RetailsStkQty > 0)  ", now);
            DataSet ds = bll.GetStock(strQuery, " UsefulDate asc ");
            // If no batch has expired, no row is coloured, undated rows included.
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dgvStockList.Rows.Count; i++)
                {
                    DataGridViewCell goodCode = dgvStockList.Rows[i].Cells["GoodCode"];
                    DataGridViewCell BatchNo = dgvStockList.Rows[i].Cells["BatchNo"];
                    DataGridViewCell usefulDateEx = dgvStockList.Rows[i].Cells["UsefulDateEx"];
                    bool flag = false;
                    // Linear search, so the cost is grid rows times expired rows. A grid row
                    // matches only when both GoodCode and BatchNo are equal.
                    for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                    {
                        if (ds.Tables[0].Rows[j]["GoodCode"].ToString().Equals(goodCode.Value.ToString()) && ds.Tables[0].Rows[j]["BatchNo"].ToString().Equals(BatchNo.Value.ToString()))
                        {
                            flag = true;
                            break;
                        }

                    }
                    if (goodCode != null && goodCode.Value != null&&flag)
                    {
                        this.dgvStockList.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                        // Deselected so the row shows its highlight colour rather than the
                        // selection colour.
                        this.dgvStockList.Rows[i].Selected = false;

                    }
                    // Checked after the expiry test, so an undated row that also matched ends up
                    // yellow.
                    if (usefulDateEx == null || string.IsNullOrEmpty(usefulDateEx.Value.ToString()))
                    {
                        this.dgvStockList.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                        this.dgvStockList.Rows[i].Selected = false;
                    }
                }
    
            }
        }

        private void dgvStockList_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // Every cell gets the same colour legend text.
            e.ToolTipText = "背景：红色为已经过期的药品!黄色为没有设置有效期的药品!";
        }

        #endregion



        /// <summary>
        /// Disposes the designer's components container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {

                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
       
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
                DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.btnExit = new System.Windows.Forms.Button();
            this.panelFill = new System.Windows.Forms.Panel();
            this.dgvStockList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulDateEx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailsStkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewPurcPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDateEx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastMdfTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrdTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnReport = new System.Windows.Forms.Button();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panelFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockList)).BeginInit();
            this.page_list.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.panelFill);
            this.panelData.Size = new System.Drawing.Size(925, 359);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.page_list);
            this.panelBottom_Base.Controls.Add(this.btnReport);
            this.panelBottom_Base.Controls.Add(this.btnExit);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 406);
            this.panelBottom_Base.Size = new System.Drawing.Size(926, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnExit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnReport, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.page_list, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(77, 14);
            this.lbTitle.Text = "近效期药品";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(916, 0);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(14, 38);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(895, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(926, 47);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(89, 7);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "关  闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelFill
            // 
            this.panelFill.Controls.Add(this.dgvStockList);
            this.panelFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFill.Location = new System.Drawing.Point(0, 0);
            this.panelFill.Name = "panelFill";
            this.panelFill.Size = new System.Drawing.Size(925, 359);
            this.panelFill.TabIndex = 0;
            // 
            // dgvStockList
            // 
            this.dgvStockList.AllowUserToAddRows = false;
            this.dgvStockList.AllowUserToDeleteRows = false;
            this.dgvStockList.AllowUserToResizeRows = false;
            this.dgvStockList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvStockList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvStockList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvStockList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStockList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodCode,
            this.GoodName,
            this.Factory,
            this.Style,
            this.BatchNo,
            this.UsefulDateEx,
            this.StkQty,
            this.Unit,
            this.RetailsStkQty,
            this.RetailUnit,
            this.NewPurcPrice,
            this.SalePrice,
            this.MftDateEx,
            this.LastMdfTime,
            this.TrdTime});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStockList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvStockList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStockList.EnableHeadersVisualStyles = false;
            this.dgvStockList.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvStockList.Location = new System.Drawing.Point(0, 0);
            this.dgvStockList.MultiSelect = false;
            this.dgvStockList.Name = "dgvStockList";
            this.dgvStockList.ReadOnly = true;
            this.dgvStockList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStockList.RowHeadersVisible = false;
            this.dgvStockList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvStockList.RowTemplate.Height = 23;
            this.dgvStockList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockList.Size = new System.Drawing.Size(925, 359);
            this.dgvStockList.Sort = new string[] {
        "GoodCode",
        ""};
            this.dgvStockList.TabIndex = 0;
            this.dgvStockList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvStockList_BindingDataSourceChanged);
            this.dgvStockList.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgvStockList_CellToolTipTextNeeded);
            this.dgvStockList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvStockList_DataBindingComplete);
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            // 
            // BatchNo
            // 
            this.BatchNo.DataPropertyName = "BatchNo";
            this.BatchNo.HeaderText = "批号";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            // 
            // UsefulDateEx
            // 
            this.UsefulDateEx.DataPropertyName = "UsefulDateEx";
            this.UsefulDateEx.HeaderText = "有效期";
            this.UsefulDateEx.Name = "UsefulDateEx";
            this.UsefulDateEx.ReadOnly = true;
            // 
            // StkQty
            // 
            this.StkQty.DataPropertyName = "StkQty";
            this.StkQty.HeaderText = "库存量";
            this.StkQty.Name = "StkQty";
            this.StkQty.ReadOnly = true;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            // 
            // RetailsStkQty
            // 
            this.RetailsStkQty.DataPropertyName = "RetailStkQty";
            this.RetailsStkQty.HeaderText = "拆零库存";
            this.RetailsStkQty.Name = "RetailsStkQty";
            this.RetailsStkQty.ReadOnly = true;
            // 
            // RetailUnit
            // 
            this.RetailUnit.DataPropertyName = "RetailUnit";
            this.RetailUnit.HeaderText = "拆零单位";
            this.RetailUnit.Name = "RetailUnit";
            this.RetailUnit.ReadOnly = true;
            // 
            // NewPurcPrice
            // 
            this.NewPurcPrice.DataPropertyName = "NewPurcPrice";
            this.NewPurcPrice.HeaderText = "最新进价";
            this.NewPurcPrice.Name = "NewPurcPrice";
            this.NewPurcPrice.ReadOnly = true;
            // 
            // SalePrice
            // 
            this.SalePrice.DataPropertyName = "SalePrice";
            this.SalePrice.HeaderText = "零售价";
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.ReadOnly = true;
            // 
            // MftDateEx
            // 
            this.MftDateEx.DataPropertyName = "MftDateEx";
            this.MftDateEx.HeaderText = "生产日期";
            this.MftDateEx.Name = "MftDateEx";
            this.MftDateEx.ReadOnly = true;
            // 
            // LastMdfTime
            // 
            this.LastMdfTime.DataPropertyName = "LastMdfTime";
            this.LastMdfTime.HeaderText = "最近进货日期";
            this.LastMdfTime.Name = "LastMdfTime";
            this.LastMdfTime.ReadOnly = true;
            // 
            // TrdTime
            // 
            this.TrdTime.DataPropertyName = "TrdTime";
            this.TrdTime.HeaderText = "最近销售日期";
            this.TrdTime.Name = "TrdTime";
            this.TrdTime.ReadOnly = true;
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(12, 7);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 13;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // page_list
            // 
            this.page_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.Controls.Add(this.cbPageSize);
            this.page_list.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Chinese;
            this.page_list.Location = new System.Drawing.Point(471, 3);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(448, 34);
            this.page_list.TabIndex = 14;
            this.page_list.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.Combination;
            // 
            // cbPageSize
            // 
            this.cbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPageSize.FormattingEnabled = true;
            this.cbPageSize.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100"});
            this.cbPageSize.Location = new System.Drawing.Point(107, 6);
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.SelectedValueEX = null;
            this.cbPageSize.SelectedValueEX_Int = null;
            this.cbPageSize.SelectedValueEX_Str = "";
            this.cbPageSize.Size = new System.Drawing.Size(46, 20);
            this.cbPageSize.TabIndex = 29;
            // 
            // frmRemindCloseUseful
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(926, 444);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(900, 468);
            this.Name = "frmRemindCloseUseful";
            this.ShowIcon = false;
            this.Text = "近效期提醒";
            this.Load += new System.EventHandler(this.frmRemindCloseUseful_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panelFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockList)).EndInit();
            this.page_list.ResumeLayout(false);
            this.page_list.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Button btnExit;

        private Panel panelFill;

        /// <summary>
        /// The column Names GoodCode, BatchNo and UsefulDateEx are the keys read in
        /// DataBindingComplete.
        /// </summary>
        private DataGridViewEx dgvStockList;
        private DataGridViewTextBoxColumn GoodCode;
        private DataGridViewTextBoxColumn GoodName;
        private DataGridViewTextBoxColumn Factory;
        private DataGridViewTextBoxColumn Style;
        private DataGridViewTextBoxColumn BatchNo;
        private DataGridViewTextBoxColumn UsefulDateEx;
        private DataGridViewTextBoxColumn StkQty;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn RetailsStkQty;
        private DataGridViewTextBoxColumn RetailUnit;
        private DataGridViewTextBoxColumn NewPurcPrice;
        private DataGridViewTextBoxColumn SalePrice;
        private DataGridViewTextBoxColumn MftDateEx;
        private DataGridViewTextBoxColumn LastMdfTime;
        private DataGridViewTextBoxColumn TrdTime;
        private Button btnReport;
        /// <summary>
        /// The designer sets PageSize to 15, and Load sets RecordCount and PageIndex.
        /// </summary>
        private WinFormPager page_list;
        private ComboBoxEx cbPageSize;
    }

}
