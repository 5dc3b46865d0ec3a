namespace Evsatra.Frm.TradeManage.Chk
{
    partial class UcChkList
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
            this.panelTop_main = new System.Windows.Forms.Panel();
            this.btnReport = new System.Windows.Forms.Button();
            this.txtBatchNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.txtBFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtChkNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.btnSearchEx_main = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.panelBottom_main = new System.Windows.Forms.Panel();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.dgvChkList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.btnSelectGoodCode = new System.Windows.Forms.Button();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.panelTop_main.SuspendLayout();
            this.panelBottom_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChkList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop_main
            // 
            this.panelTop_main.BackColor = System.Drawing.Color.Transparent;
            this.panelTop_main.Controls.Add(this.btnSelectGoodCode);
            this.panelTop_main.Controls.Add(this.txtGoodCode);
            this.panelTop_main.Controls.Add(this.label2);
            this.panelTop_main.Controls.Add(this.btnReport);
            this.panelTop_main.Controls.Add(this.txtBatchNo);
            this.panelTop_main.Controls.Add(this.label3);
            this.panelTop_main.Controls.Add(this.txtGoodName);
            this.panelTop_main.Controls.Add(this.labelBase2);
            this.panelTop_main.Controls.Add(this.txtBFactory);
            this.panelTop_main.Controls.Add(this.label1);
            this.panelTop_main.Controls.Add(this.timeSpan1);
            this.panelTop_main.Controls.Add(this.labelBase4);
            this.panelTop_main.Controls.Add(this.txtChkNo);
            this.panelTop_main.Controls.Add(this.labelBase1);
            this.panelTop_main.Controls.Add(this.btnSearchEx_main);
            this.panelTop_main.Controls.Add(this.btnSearch);
            this.panelTop_main.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop_main.Location = new System.Drawing.Point(0, 0);
            this.panelTop_main.Name = "panelTop_main";
            this.panelTop_main.Size = new System.Drawing.Size(962, 68);
            this.panelTop_main.TabIndex = 1;
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(794, 38);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 88;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(62, 37);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(116, 21);
            this.txtBatchNo.TabIndex = 87;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 86;
            this.label3.Text = "批 号:";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(256, 6);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(111, 21);
            this.txtGoodName.TabIndex = 82;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(193, 10);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(65, 12);
            this.labelBase2.TabIndex = 85;
            this.labelBase2.Text = "商品名称：";
            // 
            // txtBFactory
            // 
            this.txtBFactory.Location = new System.Drawing.Point(741, 6);
            this.txtBFactory.Name = "txtBFactory";
            this.txtBFactory.Size = new System.Drawing.Size(128, 21);
            this.txtBFactory.TabIndex = 83;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(674, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 84;
            this.label1.Text = "生产厂家：";
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2012, 12, 4, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(262, 37);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 25);
            this.timeSpan1.StartDate = new System.DateTime(2012, 12, 4, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 45;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(199, 43);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 46;
            this.labelBase4.Text = "盘点日期:";
            // 
            // txtChkNo
            // 
            this.txtChkNo.Location = new System.Drawing.Point(62, 6);
            this.txtChkNo.Name = "txtChkNo";
            this.txtChkNo.Size = new System.Drawing.Size(116, 21);
            this.txtChkNo.TabIndex = 24;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(5, 10);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(59, 12);
            this.labelBase1.TabIndex = 23;
            this.labelBase1.Text = "盘点单号:";
            // 
            // btnSearchEx_main
            // 
            this.btnSearchEx_main.Location = new System.Drawing.Point(712, 38);
            this.btnSearchEx_main.Name = "btnSearchEx_main";
            this.btnSearchEx_main.Size = new System.Drawing.Size(75, 23);
            this.btnSearchEx_main.TabIndex = 3;
            this.btnSearchEx_main.Text = "高级查询";
            this.btnSearchEx_main.UseVisualStyleBackColor = true;
            this.btnSearchEx_main.Click += new System.EventHandler(this.btnSearchEx_main_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(630, 38);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查 询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // panelBottom_main
            // 
            this.panelBottom_main.Controls.Add(this.page);
            this.panelBottom_main.Controls.Add(this.btnSetColumn);
            this.panelBottom_main.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom_main.Location = new System.Drawing.Point(0, 460);
            this.panelBottom_main.Name = "panelBottom_main";
            this.panelBottom_main.Size = new System.Drawing.Size(962, 32);
            this.panelBottom_main.TabIndex = 34;
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page.Location = new System.Drawing.Point(556, 1);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(423, 31);
            this.page.TabIndex = 2;
            this.page.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextBeforeImage;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(13, 5);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 1;
            this.btnSetColumn.Text = "设置列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // dgvChkList
            // 
            this.dgvChkList.AllowUserToOrderColumns = true;
            this.dgvChkList.AllowUserToResizeRows = false;
            this.dgvChkList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvChkList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvChkList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChkList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChkList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChkList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvChkList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChkList.EnableHeadersVisualStyles = false;
            this.dgvChkList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvChkList.Location = new System.Drawing.Point(0, 68);
            this.dgvChkList.MultiSelect = false;
            this.dgvChkList.Name = "dgvChkList";
            this.dgvChkList.ReadOnly = true;
            this.dgvChkList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChkList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvChkList.RowHeadersVisible = false;
            this.dgvChkList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvChkList.RowTemplate.Height = 23;
            this.dgvChkList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChkList.Size = new System.Drawing.Size(962, 392);
            this.dgvChkList.Sort = new string[] {
        "ChkSqo",
        null};
            this.dgvChkList.TabIndex = 35;
            this.dgvChkList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvChkList_BindingDataSourceChanged);
            this.dgvChkList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvChkList_CellFormatting);
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(962, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(20, 492);
            this.ucQuery.TabIndex = 36;
            // 
            // btnSelectGoodCode
            // 
            this.btnSelectGoodCode.Location = new System.Drawing.Point(635, 5);
            this.btnSelectGoodCode.Name = "btnSelectGoodCode";
            this.btnSelectGoodCode.Size = new System.Drawing.Size(27, 23);
            this.btnSelectGoodCode.TabIndex = 91;
            this.btnSelectGoodCode.Text = "...";
            this.btnSelectGoodCode.UseVisualStyleBackColor = true;
            this.btnSelectGoodCode.Click += new System.EventHandler(this.btnSelectGoodCode_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(525, 6);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(110, 21);
            this.txtGoodCode.TabIndex = 90;
            this.txtGoodCode.Leave += new System.EventHandler(this.txtGoodCode_Leave);
            this.txtGoodCode.MouseEnter += new System.EventHandler(this.txtGoodCode_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(406, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 12);
            this.label2.TabIndex = 89;
            this.label2.Text = "商品码/条码/助记码:";
            // 
            // UcChkList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvChkList);
            this.Controls.Add(this.panelBottom_main);
            this.Controls.Add(this.panelTop_main);
            this.Controls.Add(this.ucQuery);
            this.Name = "UcChkList";
            this.Size = new System.Drawing.Size(982, 492);
            this.panelTop_main.ResumeLayout(false);
            this.panelTop_main.PerformLayout();
            this.panelBottom_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChkList)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelTop_main;
        private System.Windows.Forms.Button btnSearchEx_main;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panelBottom_main;
        private System.Windows.Forms.Button btnSetColumn;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvChkList;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtChkNo;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate ucQuery;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBFactory;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBatchNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnSelectGoodCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private System.Windows.Forms.Label label2;
    }
}
