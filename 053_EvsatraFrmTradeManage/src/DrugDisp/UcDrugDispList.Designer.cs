namespace Evsatra.Frm.TradeManage.DrugDisp
{
    partial class UcDrugDispList
    {
        private System.ComponentModel.IContainer components = null;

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
            this.panelBottom_list = new System.Windows.Forms.Panel();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.panelTop_list = new System.Windows.Forms.Panel();
            this.btnSelectGoodCode = new System.Windows.Forms.Button();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btnReport = new System.Windows.Forms.Button();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.txtBatchNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.txtClient = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.btnSearchEx = new System.Windows.Forms.Button();
            this.btnSearch_list = new System.Windows.Forms.Button();
            this.txtRcpNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase6 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.dgvDrugDispList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.panelBottom_list.SuspendLayout();
            this.panelTop_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugDispList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom_list
            // 
            this.panelBottom_list.Controls.Add(this.page);
            this.panelBottom_list.Controls.Add(this.btnSetColumn);
            this.panelBottom_list.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom_list.Location = new System.Drawing.Point(0, 447);
            this.panelBottom_list.Name = "panelBottom_list";
            this.panelBottom_list.Size = new System.Drawing.Size(958, 32);
            this.panelBottom_list.TabIndex = 36;
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page.Location = new System.Drawing.Point(549, 0);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(407, 31);
            this.page.TabIndex = 0;
            this.page.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageBeforeText;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(11, 4);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 52;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // panelTop_list
            // 
            this.panelTop_list.BackColor = System.Drawing.Color.Transparent;
            this.panelTop_list.Controls.Add(this.btnSelectGoodCode);
            this.panelTop_list.Controls.Add(this.txtGoodCode);
            this.panelTop_list.Controls.Add(this.label1);
            this.panelTop_list.Controls.Add(this.btnReport);
            this.panelTop_list.Controls.Add(this.timeSpan1);
            this.panelTop_list.Controls.Add(this.labelBase5);
            this.panelTop_list.Controls.Add(this.txtBatchNo);
            this.panelTop_list.Controls.Add(this.labelBase4);
            this.panelTop_list.Controls.Add(this.txtFactory);
            this.panelTop_list.Controls.Add(this.labelBase3);
            this.panelTop_list.Controls.Add(this.txtClient);
            this.panelTop_list.Controls.Add(this.labelBase2);
            this.panelTop_list.Controls.Add(this.btnSearchEx);
            this.panelTop_list.Controls.Add(this.btnSearch_list);
            this.panelTop_list.Controls.Add(this.txtRcpNo);
            this.panelTop_list.Controls.Add(this.labelBase6);
            this.panelTop_list.Controls.Add(this.txtGoodName);
            this.panelTop_list.Controls.Add(this.labelBase1);
            this.panelTop_list.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop_list.Location = new System.Drawing.Point(0, 0);
            this.panelTop_list.Name = "panelTop_list";
            this.panelTop_list.Size = new System.Drawing.Size(958, 56);
            this.panelTop_list.TabIndex = 38;
            // 
            // btnSelectGoodCode
            // 
            this.btnSelectGoodCode.Location = new System.Drawing.Point(838, 3);
            this.btnSelectGoodCode.Name = "btnSelectGoodCode";
            this.btnSelectGoodCode.Size = new System.Drawing.Size(27, 23);
            this.btnSelectGoodCode.TabIndex = 82;
            this.btnSelectGoodCode.Text = "...";
            this.btnSelectGoodCode.UseVisualStyleBackColor = true;
            this.btnSelectGoodCode.Click += new System.EventHandler(this.btnSelectGoodCode_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(728, 4);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(110, 21);
            this.txtGoodCode.TabIndex = 81;
            this.txtGoodCode.Leave += new System.EventHandler(this.txtGoodCode_Leave);
            this.txtGoodCode.MouseEnter += new System.EventHandler(this.txtGoodCode_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(609, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 12);
            this.label1.TabIndex = 80;
            this.label1.Text = "商品码/条码/助记码:";
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(871, 3);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 75;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2012, 12, 4, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(460, 27);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 27);
            this.timeSpan1.StartDate = new System.DateTime(2012, 12, 4, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 53;
            this.timeSpan1.eventTimeSpanChanged += new Evsatra.Base.UserCrl.BaseCrl.TimeSpan.TimeSpanChanged(this.timeSpan1_eventTimeSpanChanged);
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(401, 34);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(59, 12);
            this.labelBase5.TabIndex = 51;
            this.labelBase5.Text = "发药日期:";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(263, 30);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(135, 21);
            this.txtBatchNo.TabIndex = 48;
            this.txtBatchNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(222, 34);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(41, 12);
            this.labelBase4.TabIndex = 49;
            this.labelBase4.Text = "批 号:";
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(460, 4);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.Size = new System.Drawing.Size(135, 21);
            this.txtFactory.TabIndex = 46;
            this.txtFactory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(401, 8);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(59, 12);
            this.labelBase3.TabIndex = 47;
            this.labelBase3.Text = "生产厂家:";
            // 
            // txtClient
            // 
            this.txtClient.Location = new System.Drawing.Point(63, 30);
            this.txtClient.Name = "txtClient";
            this.txtClient.Size = new System.Drawing.Size(135, 21);
            this.txtClient.TabIndex = 43;
            this.txtClient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(28, 34);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(35, 12);
            this.labelBase2.TabIndex = 45;
            this.labelBase2.Text = "客户:";
            // 
            // btnSearchEx
            // 
            this.btnSearchEx.Location = new System.Drawing.Point(871, 29);
            this.btnSearchEx.Name = "btnSearchEx";
            this.btnSearchEx.Size = new System.Drawing.Size(75, 23);
            this.btnSearchEx.TabIndex = 2;
            this.btnSearchEx.Text = "高级查询";
            this.btnSearchEx.UseVisualStyleBackColor = true;
            this.btnSearchEx.Click += new System.EventHandler(this.btnSearchEx_Click);
            // 
            // btnSearch_list
            // 
            this.btnSearch_list.Location = new System.Drawing.Point(790, 29);
            this.btnSearch_list.Name = "btnSearch_list";
            this.btnSearch_list.Size = new System.Drawing.Size(75, 23);
            this.btnSearch_list.TabIndex = 1;
            this.btnSearch_list.Text = "查 询";
            this.btnSearch_list.UseVisualStyleBackColor = true;
            this.btnSearch_list.Click += new System.EventHandler(this.btnSearch_list_Click);
            // 
            // txtRcpNo
            // 
            this.txtRcpNo.Location = new System.Drawing.Point(63, 4);
            this.txtRcpNo.Name = "txtRcpNo";
            this.txtRcpNo.Size = new System.Drawing.Size(135, 21);
            this.txtRcpNo.TabIndex = 0;
            this.txtRcpNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(15, 8);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(47, 12);
            this.labelBase6.TabIndex = 3;
            this.labelBase6.Text = "单据号:";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(263, 4);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(135, 21);
            this.txtGoodName.TabIndex = 0;
            this.txtGoodName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(204, 8);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(59, 12);
            this.labelBase1.TabIndex = 3;
            this.labelBase1.Text = "商品名称:";
            // 
            // dgvDrugDispList
            // 
            this.dgvDrugDispList.AllowUserToOrderColumns = true;
            this.dgvDrugDispList.AllowUserToResizeRows = false;
            this.dgvDrugDispList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDrugDispList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDrugDispList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDrugDispList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDrugDispList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDrugDispList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDrugDispList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDrugDispList.EnableHeadersVisualStyles = false;
            this.dgvDrugDispList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvDrugDispList.Location = new System.Drawing.Point(0, 56);
            this.dgvDrugDispList.MultiSelect = false;
            this.dgvDrugDispList.Name = "dgvDrugDispList";
            this.dgvDrugDispList.ReadOnly = true;
            this.dgvDrugDispList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDrugDispList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDrugDispList.RowHeadersVisible = false;
            this.dgvDrugDispList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDrugDispList.RowTemplate.Height = 23;
            this.dgvDrugDispList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDrugDispList.Size = new System.Drawing.Size(958, 391);
            this.dgvDrugDispList.Sort = new string[] {
        "GoodCode",
        null};
            this.dgvDrugDispList.TabIndex = 40;
            this.dgvDrugDispList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRcpList_CellDoubleClick);
            this.dgvDrugDispList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvRcpList_BindingDataSourceChanged);
            this.dgvDrugDispList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRcpList_CellFormatting);
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(958, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(20, 479);
            this.ucQuery.TabIndex = 41;
            // 
            // UcDrugDispList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvDrugDispList);
            this.Controls.Add(this.panelBottom_list);
            this.Controls.Add(this.panelTop_list);
            this.Controls.Add(this.ucQuery);
            this.Name = "UcDrugDispList";
            this.Size = new System.Drawing.Size(978, 479);
            this.panelBottom_list.ResumeLayout(false);
            this.panelTop_list.ResumeLayout(false);
            this.panelTop_list.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugDispList)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelBottom_list;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private System.Windows.Forms.Panel panelTop_list;
        private System.Windows.Forms.Button btnSearchEx;
        private System.Windows.Forms.Button btnSearch_list;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtClient;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvDrugDispList;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBatchNo;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactory;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Button btnSetColumn;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate ucQuery;
        private System.Windows.Forms.Button btnReport;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRcpNo;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Button btnSelectGoodCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private System.Windows.Forms.Label label1;
    }
}
