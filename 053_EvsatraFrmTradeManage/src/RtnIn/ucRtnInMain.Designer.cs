namespace Evsatra.Frm.TradeManage.RtnIn
{
    partial class UcRtnInMain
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
            this.dgvRtnMain = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.panelBottom_main = new System.Windows.Forms.Panel();
            this.btnBuildMonCodeFile = new System.Windows.Forms.Button();
            this.btnOPMain = new Evsatra.Base.UserCrl.CommonCrl.OpButton();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.panelTop_main = new System.Windows.Forms.Panel();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.cbClient = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.btnSearchEx_main = new System.Windows.Forms.Button();
            this.btnSearch_main = new System.Windows.Forms.Button();
            this.txtRtnNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtBillFileNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnPrint = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRtnMain)).BeginInit();
            this.panelBottom_main.SuspendLayout();
            this.panelTop_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvRtnMain
            // 
            this.dgvRtnMain.AllowUserToOrderColumns = true;
            this.dgvRtnMain.AllowUserToResizeRows = false;
            this.dgvRtnMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRtnMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRtnMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRtnMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRtnMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRtnMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRtnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRtnMain.EnableHeadersVisualStyles = false;
            this.dgvRtnMain.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvRtnMain.Location = new System.Drawing.Point(0, 56);
            this.dgvRtnMain.MultiSelect = false;
            this.dgvRtnMain.Name = "dgvRtnMain";
            this.dgvRtnMain.ReadOnly = true;
            this.dgvRtnMain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRtnMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRtnMain.RowHeadersVisible = false;
            this.dgvRtnMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvRtnMain.RowTemplate.Height = 23;
            this.dgvRtnMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRtnMain.Size = new System.Drawing.Size(942, 404);
            this.dgvRtnMain.Sort = new string[] { "RtnNo", null };
            this.dgvRtnMain.TabIndex = 1;
            this.dgvRtnMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRtnMain_CellDoubleClick);
            this.dgvRtnMain.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvRtnMain_BindingDataSourceChanged);
            this.dgvRtnMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRtnMain_CellFormatting);
            this.dgvRtnMain.SelectionChanged += new System.EventHandler(this.dgvRtnMain_SelectionChanged);
            // 
            // panelBottom_main
            // 
            this.panelBottom_main.Controls.Add(this.btnBuildMonCodeFile);
            this.panelBottom_main.Controls.Add(this.btnOPMain);
            this.panelBottom_main.Controls.Add(this.page);
            this.panelBottom_main.Controls.Add(this.btnSetColumn);
            this.panelBottom_main.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom_main.Location = new System.Drawing.Point(0, 460);
            this.panelBottom_main.Name = "panelBottom_main";
            this.panelBottom_main.Size = new System.Drawing.Size(942, 32);
            this.panelBottom_main.TabIndex = 33;
            // 
            // btnBuildMonCodeFile
            // 
            this.btnBuildMonCodeFile.Location = new System.Drawing.Point(477, 4);
            this.btnBuildMonCodeFile.Name = "btnBuildMonCodeFile";
            this.btnBuildMonCodeFile.Size = new System.Drawing.Size(77, 23);
            this.btnBuildMonCodeFile.TabIndex = 35;
            this.btnBuildMonCodeFile.Text = "生成码文件";
            this.toolTip1.SetToolTip(this.btnBuildMonCodeFile, "生成监管码上报文件");
            this.btnBuildMonCodeFile.UseVisualStyleBackColor = true;
            this.btnBuildMonCodeFile.Click += new System.EventHandler(this.btnBuildMonCodeFile_Click);
            // 
            // btnOPMain
            // 
            this.btnOPMain.AddVisible = false;
            this.btnOPMain.AdjustVisible = true;
            this.btnOPMain.AuditVisible = true;
            this.btnOPMain.BackColor = System.Drawing.Color.Transparent;
            this.btnOPMain.CancelVisible = false;
            this.btnOPMain.CloseVisible = false;
            this.btnOPMain.DeleteVisible = true;
            this.btnOPMain.DetailVisible = true;
            this.btnOPMain.EditVisible = true;
            this.btnOPMain.Location = new System.Drawing.Point(-5, 4);
            this.btnOPMain.Name = "btnOPMain";
            this.btnOPMain.SaveVisible = false;
            this.btnOPMain.Size = new System.Drawing.Size(404, 27);
            this.btnOPMain.TabIndex = 1;
            this.btnOPMain.DeleteClick += new Evsatra.Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_DeleteClick);
            this.btnOPMain.EditClick += new Evsatra.Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_EditClick);
            this.btnOPMain.AdjustClick += new Evsatra.Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_AdjustClick);
            this.btnOPMain.AuditClick += new Evsatra.Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_AuditClick);
            this.btnOPMain.DetailClick += new Evsatra.Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_DetailClick);
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page.Location = new System.Drawing.Point(534, 1);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(406, 31);
            this.page.TabIndex = 0;
            this.page.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageBeforeText;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_main_PageIndexChanged);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(402, 4);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(72, 23);
            this.btnSetColumn.TabIndex = 1;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // panelTop_main
            // 
            this.panelTop_main.BackColor = System.Drawing.Color.Transparent;
            this.panelTop_main.Controls.Add(this.timeSpan1);
            this.panelTop_main.Controls.Add(this.cbClient);
            this.panelTop_main.Controls.Add(this.labelBase4);
            this.panelTop_main.Controls.Add(this.labelBase2);
            this.panelTop_main.Controls.Add(this.btnPrint);
            this.panelTop_main.Controls.Add(this.btnSearchEx_main);
            this.panelTop_main.Controls.Add(this.btnSearch_main);
            this.panelTop_main.Controls.Add(this.txtRtnNo);
            this.panelTop_main.Controls.Add(this.labelBase1);
            this.panelTop_main.Controls.Add(this.txtBillFileNo);
            this.panelTop_main.Controls.Add(this.labelBase3);
            this.panelTop_main.Controls.Add(this.txtInvoiceNo);
            this.panelTop_main.Controls.Add(this.label4);
            this.panelTop_main.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop_main.Location = new System.Drawing.Point(0, 0);
            this.panelTop_main.Name = "panelTop_main";
            this.panelTop_main.Size = new System.Drawing.Size(942, 56);
            this.panelTop_main.TabIndex = 0;
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2012, 12, 4, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(291, 28);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 25);
            this.timeSpan1.StartDate = new System.DateTime(2012, 12, 4, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 4;
            this.timeSpan1.eventTimeSpanChanged += new Evsatra.Base.UserCrl.BaseCrl.TimeSpan.TimeSpanChanged(this.timeSpan1_eventTimeSpanChanged);
            // 
            // cbClient
            // 
            this.cbClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClient.FormattingEnabled = true;
            this.cbClient.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cbClient.Location = new System.Drawing.Point(329, 5);
            this.cbClient.Name = "cbClient";
            this.cbClient.SelectedValueEX = null;
            this.cbClient.SelectedValueEX_Int = null;
            this.cbClient.SelectedValueEX_Str = "";
            this.cbClient.Size = new System.Drawing.Size(156, 20);
            this.cbClient.TabIndex = 1;
            this.cbClient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(233, 34);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 44;
            this.labelBase4.Text = "退货日期:";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(291, 9);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(35, 12);
            this.labelBase2.TabIndex = 42;
            this.labelBase2.Text = "客户:";
            // 
            // btnSearchEx_main
            // 
            this.btnSearchEx_main.Location = new System.Drawing.Point(649, 29);
            this.btnSearchEx_main.Name = "btnSearchEx_main";
            this.btnSearchEx_main.Size = new System.Drawing.Size(75, 23);
            this.btnSearchEx_main.TabIndex = 6;
            this.btnSearchEx_main.Text = "高级查询";
            this.btnSearchEx_main.UseVisualStyleBackColor = true;
            this.btnSearchEx_main.Click += new System.EventHandler(this.btnSearchEx_Click);
            // 
            // btnSearch_main
            // 
            this.btnSearch_main.Location = new System.Drawing.Point(569, 29);
            this.btnSearch_main.Name = "btnSearch_main";
            this.btnSearch_main.Size = new System.Drawing.Size(75, 23);
            this.btnSearch_main.TabIndex = 5;
            this.btnSearch_main.Text = "查 询";
            this.btnSearch_main.UseVisualStyleBackColor = true;
            this.btnSearch_main.Click += new System.EventHandler(this.btnSearch_main_Click);
            // 
            // txtRtnNo
            // 
            this.txtRtnNo.Location = new System.Drawing.Point(74, 5);
            this.txtRtnNo.Name = "txtRtnNo";
            this.txtRtnNo.Size = new System.Drawing.Size(156, 21);
            this.txtRtnNo.TabIndex = 0;
            this.txtRtnNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(16, 9);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(59, 12);
            this.labelBase1.TabIndex = 3;
            this.labelBase1.Text = "退货单号:";
            // 
            // txtBillFileNo
            // 
            this.txtBillFileNo.Location = new System.Drawing.Point(72, 30);
            this.txtBillFileNo.Name = "txtBillFileNo";
            this.txtBillFileNo.Size = new System.Drawing.Size(156, 21);
            this.txtBillFileNo.TabIndex = 3;
            this.txtBillFileNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(2, 34);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(71, 12);
            this.labelBase3.TabIndex = 3;
            this.labelBase3.Text = "发票归档号:";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(566, 5);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(156, 21);
            this.txtInvoiceNo.TabIndex = 2;
            this.txtInvoiceNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(518, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "发票号:";
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(942, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(20, 492);
            this.ucQuery.TabIndex = 34;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(730, 29);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "打 印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // UcRtnInMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvRtnMain);
            this.Controls.Add(this.panelBottom_main);
            this.Controls.Add(this.panelTop_main);
            this.Controls.Add(this.ucQuery);
            this.Name = "UcRtnInMain";
            this.Size = new System.Drawing.Size(962, 492);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRtnMain)).EndInit();
            this.panelBottom_main.ResumeLayout(false);
            this.panelTop_main.ResumeLayout(false);
            this.panelTop_main.PerformLayout();
            this.ResumeLayout(false);

        }

        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvRtnMain;
        private System.Windows.Forms.Panel panelBottom_main;
        private Evsatra.Base.UserCrl.CommonCrl.OpButton btnOPMain;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private System.Windows.Forms.Panel panelTop_main;
        private System.Windows.Forms.Button btnSearchEx_main;
        private System.Windows.Forms.Button btnSearch_main;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtInvoiceNo;
        private System.Windows.Forms.Label label4;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRtnNo;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBillFileNo;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Button btnSetColumn;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbClient;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate ucQuery;
        private System.Windows.Forms.Button btnBuildMonCodeFile;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnPrint;
    }
}
