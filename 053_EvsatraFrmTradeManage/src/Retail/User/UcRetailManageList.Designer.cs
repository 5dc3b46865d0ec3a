namespace Evsatra.Frm.TradeManage.Retail.User
{
    partial class UcRetailManageList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.dgvRetailManagerList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.txtBatchNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnGoodCode = new System.Windows.Forms.Button();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnSaleList = new System.Windows.Forms.Button();
            this.userSelectControl1 = new Evsatra.Common.UserDataCrl.QueryUser.UserSelectControl();
            this.timeSpanSeconds1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.btnPrint = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.修改拆分人ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改复核人ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBottom.SuspendLayout();
            this.panelCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRetailManagerList)).BeginInit();
            this.panelTop.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.page_list);
            this.panelBottom.Controls.Add(this.btnSetColumn);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 379);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(978, 34);
            this.panelBottom.TabIndex = 1;
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.IsMakeALL = true;
            this.page_list.Location = new System.Drawing.Point(530, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(448, 34);
            this.page_list.TabIndex = 0;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(18, 3);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 8;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.dgvRetailManagerList);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 67);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(978, 312);
            this.panelCenter.TabIndex = 18;
            // 
            // dgvRetailManagerList
            // 
            this.dgvRetailManagerList.AllowUserToAddRows = false;
            this.dgvRetailManagerList.AllowUserToDeleteRows = false;
            this.dgvRetailManagerList.AllowUserToOrderColumns = true;
            this.dgvRetailManagerList.AllowUserToResizeRows = false;
            this.dgvRetailManagerList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRetailManagerList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRetailManagerList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRetailManagerList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRetailManagerList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRetailManagerList.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRetailManagerList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRetailManagerList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRetailManagerList.EnableHeadersVisualStyles = false;
            this.dgvRetailManagerList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvRetailManagerList.Location = new System.Drawing.Point(0, 0);
            this.dgvRetailManagerList.MultiSelect = false;
            this.dgvRetailManagerList.Name = "dgvRetailManagerList";
            this.dgvRetailManagerList.ReadOnly = true;
            this.dgvRetailManagerList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRetailManagerList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRetailManagerList.RowHeadersVisible = false;
            this.dgvRetailManagerList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvRetailManagerList.RowTemplate.Height = 23;
            this.dgvRetailManagerList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRetailManagerList.Size = new System.Drawing.Size(978, 312);
            this.dgvRetailManagerList.Sort = new string[] { "", "" };
            this.dgvRetailManagerList.TabIndex = 0;
            this.dgvRetailManagerList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvRetailManagerList_BindingDataSourceChanged);
            this.dgvRetailManagerList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRetailManagerList_CellDoubleClick);
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(275, 40);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(47, 12);
            this.labelBase5.TabIndex = 93;
            this.labelBase5.Text = "批 号：";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(328, 37);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(119, 21);
            this.txtBatchNo.TabIndex = 6;
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(165, 11);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(95, 21);
            this.txtGoodCode.TabIndex = 1;
            // 
            // btnGoodCode
            // 
            this.btnGoodCode.Location = new System.Drawing.Point(266, 9);
            this.btnGoodCode.Name = "btnGoodCode";
            this.btnGoodCode.Size = new System.Drawing.Size(38, 23);
            this.btnGoodCode.TabIndex = 2;
            this.btnGoodCode.Text = "...";
            this.btnGoodCode.UseVisualStyleBackColor = true;
            this.btnGoodCode.Click += new System.EventHandler(this.btnGoodCode_Click);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(16, 14);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(149, 12);
            this.labelBase4.TabIndex = 97;
            this.labelBase4.Text = "商品编码/条形码/助记码：";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(476, 38);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnSaleList);
            this.panelTop.Controls.Add(this.userSelectControl1);
            this.panelTop.Controls.Add(this.timeSpanSeconds1);
            this.panelTop.Controls.Add(this.btnPrint);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Controls.Add(this.btnGoodCode);
            this.panelTop.Controls.Add(this.txtGoodCode);
            this.panelTop.Controls.Add(this.txtBatchNo);
            this.panelTop.Controls.Add(this.labelBase4);
            this.panelTop.Controls.Add(this.labelBase5);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(978, 67);
            this.panelTop.TabIndex = 0;
            // 
            // btnSaleList
            // 
            this.btnSaleList.Location = new System.Drawing.Point(557, 38);
            this.btnSaleList.Name = "btnSaleList";
            this.btnSaleList.Size = new System.Drawing.Size(99, 23);
            this.btnSaleList.TabIndex = 8;
            this.btnSaleList.Text = "查询销售记录";
            this.btnSaleList.UseVisualStyleBackColor = true;
            this.btnSaleList.Click += new System.EventHandler(this.btnSaleList_Click);
            // 
            // userSelectControl1
            // 
            this.userSelectControl1.Location = new System.Drawing.Point(18, 35);
            this.userSelectControl1.Model = null;
            this.userSelectControl1.Name = "userSelectControl1";
            this.userSelectControl1.Size = new System.Drawing.Size(241, 27);
            this.userSelectControl1.TabIndex = 98;
            // 
            // timeSpanSeconds1
            // 
            this.timeSpanSeconds1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpanSeconds1.customFormat = "yyyy-MM-dd";
            this.timeSpanSeconds1.EndDate = new System.DateTime(2012, 6, 26, 23, 59, 59, 0);
            this.timeSpanSeconds1.Location = new System.Drawing.Point(319, 7);
            this.timeSpanSeconds1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpanSeconds1.Name = "timeSpanSeconds1";
            this.timeSpanSeconds1.Size = new System.Drawing.Size(339, 25);
            this.timeSpanSeconds1.StartDate = new System.DateTime(2012, 6, 26, 0, 0, 0, 0);
            this.timeSpanSeconds1.TabIndex = 3;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(662, 38);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(116, 23);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "打印拆零销售记录";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改拆分人ToolStripMenuItem,
            this.修改复核人ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 70);
            // 
            // 修改拆分人ToolStripMenuItem
            // 
            this.修改拆分人ToolStripMenuItem.Name = "修改拆分人ToolStripMenuItem";
            this.修改拆分人ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.修改拆分人ToolStripMenuItem.Text = "修改拆分人";
            this.修改拆分人ToolStripMenuItem.Click += new System.EventHandler(this.修改拆分人ToolStripMenuItem_Click);
            // 
            // 修改复核人ToolStripMenuItem
            // 
            this.修改复核人ToolStripMenuItem.Name = "修改复核人ToolStripMenuItem";
            this.修改复核人ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.修改复核人ToolStripMenuItem.Text = "修改复核人";
            this.修改复核人ToolStripMenuItem.Click += new System.EventHandler(this.修改复核人ToolStripMenuItem_Click);
            // 
            // UcRetailManageList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "UcRetailManageList";
            this.Size = new System.Drawing.Size(978, 413);
            this.panelBottom.ResumeLayout(false);
            this.panelCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRetailManagerList)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelCenter;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvRetailManagerList;
        private System.Windows.Forms.Label labelBase5;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBatchNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private System.Windows.Forms.Button btnGoodCode;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Panel panelTop;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpanSeconds1;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private Evsatra.Common.UserDataCrl.QueryUser.UserSelectControl userSelectControl1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnSaleList;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 修改拆分人ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改复核人ToolStripMenuItem;
    }
}
