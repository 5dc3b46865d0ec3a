namespace Evsatra.CRM.Busi.Api
{
    partial class UcPassengerflow
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.deDateEnd = new System.Windows.Forms.DateTimePicker();
            this.deDateStart = new System.Windows.Forms.DateTimePicker();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.lblDateEnd = new System.Windows.Forms.Label();
            this.lblDateStart = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblFlowCount = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chartAge = new DevExpress.XtraCharts.ChartControl();
            this.chartGender = new DevExpress.XtraCharts.ChartControl();
            this.chartDayFlow = new DevExpress.XtraCharts.ChartControl();
            this.chartTimeFlow = new DevExpress.XtraCharts.ChartControl();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDayFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTimeFlow)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.deDateEnd);
            this.panel1.Controls.Add(this.deDateStart);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.lblDateEnd);
            this.panel1.Controls.Add(this.lblDateStart);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 48);
            this.panel1.TabIndex = 0;
            // 
            // deDateEnd
            // 
            this.deDateEnd.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.deDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.deDateEnd.Location = new System.Drawing.Point(368, 12);
            this.deDateEnd.Margin = new System.Windows.Forms.Padding(2);
            this.deDateEnd.Name = "deDateEnd";
            this.deDateEnd.Size = new System.Drawing.Size(169, 21);
            this.deDateEnd.TabIndex = 30;
            // 
            // deDateStart
            // 
            this.deDateStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.deDateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.deDateStart.Location = new System.Drawing.Point(108, 12);
            this.deDateStart.Margin = new System.Windows.Forms.Padding(2);
            this.deDateStart.Name = "deDateStart";
            this.deDateStart.Size = new System.Drawing.Size(169, 21);
            this.deDateStart.TabIndex = 29;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(633, 9);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(56, 24);
            this.btnPrint.TabIndex = 28;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(570, 9);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(2);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(56, 24);
            this.btnQuery.TabIndex = 27;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lblDateEnd
            // 
            this.lblDateEnd.AutoSize = true;
            this.lblDateEnd.Location = new System.Drawing.Point(304, 16);
            this.lblDateEnd.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDateEnd.Name = "lblDateEnd";
            this.lblDateEnd.Size = new System.Drawing.Size(53, 12);
            this.lblDateEnd.TabIndex = 26;
            this.lblDateEnd.Text = "结束日期";
            // 
            // lblDateStart
            // 
            this.lblDateStart.AutoSize = true;
            this.lblDateStart.Location = new System.Drawing.Point(54, 16);
            this.lblDateStart.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDateStart.Name = "lblDateStart";
            this.lblDateStart.Size = new System.Drawing.Size(53, 12);
            this.lblDateStart.TabIndex = 25;
            this.lblDateStart.Text = "开始日期";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblFlowCount);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(785, 47);
            this.panel2.TabIndex = 1;
            // 
            // lblFlowCount
            // 
            this.lblFlowCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFlowCount.Font = new System.Drawing.Font("宋体", 12F);
            this.lblFlowCount.Location = new System.Drawing.Point(0, 0);
            this.lblFlowCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFlowCount.Name = "lblFlowCount";
            this.lblFlowCount.Size = new System.Drawing.Size(785, 47);
            this.lblFlowCount.TabIndex = 26;
            this.lblFlowCount.Text = "客流总数量:0";
            this.lblFlowCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.chartAge, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.chartGender, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chartDayFlow, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chartTimeFlow, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 95);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(785, 418);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // chartAge
            // 
            this.chartAge.DataBindings = null;
            this.chartAge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartAge.Legend.Name = "Default Legend";
            this.chartAge.Location = new System.Drawing.Point(395, 212);
            this.chartAge.Name = "chartAge";
            this.chartAge.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartAge.Size = new System.Drawing.Size(387, 203);
            this.chartAge.TabIndex = 3;
            // 
            // chartGender
            // 
            this.chartGender.DataBindings = null;
            this.chartGender.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartGender.Legend.Name = "Default Legend";
            this.chartGender.Location = new System.Drawing.Point(3, 212);
            this.chartGender.Name = "chartGender";
            this.chartGender.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartGender.Size = new System.Drawing.Size(386, 203);
            this.chartGender.TabIndex = 2;
            // 
            // chartDayFlow
            // 
            this.chartDayFlow.DataBindings = null;
            this.chartDayFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartDayFlow.Legend.Name = "Default Legend";
            this.chartDayFlow.Location = new System.Drawing.Point(395, 3);
            this.chartDayFlow.Name = "chartDayFlow";
            this.chartDayFlow.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartDayFlow.Size = new System.Drawing.Size(387, 203);
            this.chartDayFlow.TabIndex = 1;
            // 
            // chartTimeFlow
            // 
            this.chartTimeFlow.DataBindings = null;
            this.chartTimeFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartTimeFlow.Legend.Name = "Default Legend";
            this.chartTimeFlow.Location = new System.Drawing.Point(3, 3);
            this.chartTimeFlow.Name = "chartTimeFlow";
            this.chartTimeFlow.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartTimeFlow.Size = new System.Drawing.Size(386, 203);
            this.chartTimeFlow.TabIndex = 0;
            // 
            // UcPassengerflow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "UcPassengerflow";
            this.Size = new System.Drawing.Size(785, 513);
            this.Load += new System.EventHandler(this.UcPassengerflow_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDayFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTimeFlow)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DateTimePicker deDateEnd;
        private System.Windows.Forms.DateTimePicker deDateStart;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label lblDateEnd;
        private System.Windows.Forms.Label lblDateStart;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblFlowCount;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraCharts.ChartControl chartTimeFlow;
        private DevExpress.XtraCharts.ChartControl chartDayFlow;
        private DevExpress.XtraCharts.ChartControl chartAge;
        private DevExpress.XtraCharts.ChartControl chartGender;
    }
}
