namespace Evsatra.Frm.StatisticQuery.BuyInDetail
{
    partial class frmBuyInDetailList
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtInStkNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase6 = new System.Windows.Forms.Label();
            this.btnReport = new System.Windows.Forms.Button();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.dtpEndDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.dtpStartDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.lbStart = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtBatchNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.btnSupplier = new System.Windows.Forms.Button();
            this.panelBottom_list = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.panelTop_list = new System.Windows.Forms.Panel();
            this.chkMonCode = new System.Windows.Forms.CheckBox();
            this.btnSelectGoodCode = new System.Windows.Forms.Button();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnSearchEx = new System.Windows.Forms.Button();
            this.btnSearch_list = new System.Windows.Forms.Button();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.ucMonCode1 = new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode();
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.timeSpan1.SuspendLayout();
            this.panelBottom_list.SuspendLayout();
            this.panelTop_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            this.SuspendLayout();
            // 
            // txtInStkNo
            // 
            this.txtInStkNo.Location = new System.Drawing.Point(62, 5);
            this.txtInStkNo.Name = "txtInStkNo";
            this.txtInStkNo.Size = new System.Drawing.Size(120, 21);
            this.txtInStkNo.TabIndex = 0;
            this.txtInStkNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(3, 9);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 76;
            this.labelBase6.Text = "收货单号:";
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(841, 4);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 8;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(380, 35);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(59, 12);
            this.labelBase5.TabIndex = 51;
            this.labelBase5.Text = "到货日期:";
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.Controls.Add(this.dtpEndDate);
            this.timeSpan1.Controls.Add(this.dtpStartDate);
            this.timeSpan1.Controls.Add(this.lbStart);
            this.timeSpan1.Controls.Add(this.label10);
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2012, 12, 4, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(437, 29);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(260, 24);
            this.timeSpan1.StartDate = new System.DateTime(2012, 12, 4, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 50;
            this.timeSpan1.eventTimeSpanChanged += new Evsatra.Base.UserCrl.BaseCrl.TimeSpan.TimeSpanChanged(this.timeSpan1_eventTimeSpanChanged);
            this.timeSpan1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.dtpEndDate.CalendarForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.dtpEndDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(150, 200, 240);
            this.dtpEndDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtpEndDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(213, 232, 246);
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(172, 0);
            this.dtpEndDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtpEndDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(88, 21);
            this.dtpEndDate.TabIndex = 1;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.dtpStartDate.CalendarForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.dtpStartDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(150, 200, 240);
            this.dtpStartDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtpStartDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(213, 232, 246);
            this.dtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(39, 0);
            this.dtpStartDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtpStartDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(88, 21);
            this.dtpStartDate.TabIndex = 0;
            // 
            // lbStart
            // 
            this.lbStart.AutoSize = true;
            this.lbStart.Location = new System.Drawing.Point(0, 4);
            this.lbStart.Name = "lbStart";
            this.lbStart.Size = new System.Drawing.Size(41, 12);
            this.lbStart.TabIndex = 39;
            this.lbStart.Text = "开 始:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(134, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 40;
            this.label10.Text = "结 束:";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(247, 31);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(127, 21);
            this.txtBatchNo.TabIndex = 5;
            this.txtBatchNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(206, 35);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(41, 12);
            this.labelBase4.TabIndex = 49;
            this.labelBase4.Text = "批 号:";
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(62, 31);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.Size = new System.Drawing.Size(120, 21);
            this.txtFactory.TabIndex = 2;
            this.txtFactory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(924, 29);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 52;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(3, 35);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(59, 12);
            this.labelBase3.TabIndex = 47;
            this.labelBase3.Text = "生产厂家:";
            // 
            // btnSupplier
            // 
            this.btnSupplier.Location = new System.Drawing.Point(805, 4);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(27, 23);
            this.btnSupplier.TabIndex = 4;
            this.btnSupplier.Text = "...";
            this.btnSupplier.UseVisualStyleBackColor = true;
            this.btnSupplier.Click += new System.EventHandler(this.btnSupplier_Click);
            // 
            // panelBottom_list
            // 
            this.panelBottom_list.Controls.Add(this.label1);
            this.panelBottom_list.Controls.Add(this.page);
            this.panelBottom_list.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom_list.Location = new System.Drawing.Point(0, 485);
            this.panelBottom_list.Name = "panelBottom_list";
            this.panelBottom_list.Size = new System.Drawing.Size(1015, 32);
            this.panelBottom_list.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(4, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(305, 24);
            this.label1.TabIndex = 54;
            this.label1.Text = "注：汇总公式计算的是当前页的数据，\r\n若想获取所有数据的汇总，请将每页显示数设为“全部”";
            // 
            // page
            // 
            this.page.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page.IsMakeALL = true;
            this.page.Location = new System.Drawing.Point(602, 0);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(422, 31);
            this.page.TabIndex = 53;
            this.page.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageBeforeText;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(646, 9);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(47, 12);
            this.labelBase2.TabIndex = 45;
            this.labelBase2.Text = "供应商:";
            // 
            // panelTop_list
            // 
            this.panelTop_list.BackColor = System.Drawing.Color.Transparent;
            this.panelTop_list.Controls.Add(this.chkMonCode);
            this.panelTop_list.Controls.Add(this.btnSetColumn);
            this.panelTop_list.Controls.Add(this.btnSelectGoodCode);
            this.panelTop_list.Controls.Add(this.txtGoodCode);
            this.panelTop_list.Controls.Add(this.label2);
            this.panelTop_list.Controls.Add(this.txtInStkNo);
            this.panelTop_list.Controls.Add(this.labelBase6);
            this.panelTop_list.Controls.Add(this.btnReport);
            this.panelTop_list.Controls.Add(this.labelBase5);
            this.panelTop_list.Controls.Add(this.timeSpan1);
            this.panelTop_list.Controls.Add(this.txtBatchNo);
            this.panelTop_list.Controls.Add(this.labelBase4);
            this.panelTop_list.Controls.Add(this.txtFactory);
            this.panelTop_list.Controls.Add(this.labelBase3);
            this.panelTop_list.Controls.Add(this.btnSupplier);
            this.panelTop_list.Controls.Add(this.txtSupplier);
            this.panelTop_list.Controls.Add(this.labelBase2);
            this.panelTop_list.Controls.Add(this.btnSearchEx);
            this.panelTop_list.Controls.Add(this.btnSearch_list);
            this.panelTop_list.Controls.Add(this.txtGoodName);
            this.panelTop_list.Controls.Add(this.labelBase1);
            this.panelTop_list.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop_list.Location = new System.Drawing.Point(0, 0);
            this.panelTop_list.Name = "panelTop_list";
            this.panelTop_list.Size = new System.Drawing.Size(1015, 58);
            this.panelTop_list.TabIndex = 4;
            // 
            // chkMonCode
            // 
            this.chkMonCode.AutoSize = true;
            this.chkMonCode.Location = new System.Drawing.Point(699, 35);
            this.chkMonCode.Name = "chkMonCode";
            this.chkMonCode.Size = new System.Drawing.Size(60, 16);
            this.chkMonCode.TabIndex = 95;
            this.chkMonCode.Text = "监管码";
            this.chkMonCode.UseVisualStyleBackColor = true;
            this.chkMonCode.CheckedChanged += new System.EventHandler(this.chkMonCode_CheckedChanged);
            // 
            // btnSelectGoodCode
            // 
            this.btnSelectGoodCode.Location = new System.Drawing.Point(609, 4);
            this.btnSelectGoodCode.Name = "btnSelectGoodCode";
            this.btnSelectGoodCode.Size = new System.Drawing.Size(27, 23);
            this.btnSelectGoodCode.TabIndex = 94;
            this.btnSelectGoodCode.Text = "...";
            this.btnSelectGoodCode.UseVisualStyleBackColor = true;
            this.btnSelectGoodCode.Click += new System.EventHandler(this.btnSelectGoodCode_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(499, 5);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(110, 21);
            this.txtGoodCode.TabIndex = 93;
            this.txtGoodCode.Leave += new System.EventHandler(this.txtGoodCode_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(380, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 12);
            this.label2.TabIndex = 92;
            this.label2.Text = "商品码/条码/助记码:";
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(693, 5);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Size = new System.Drawing.Size(110, 21);
            this.txtSupplier.TabIndex = 3;
            this.txtSupplier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // btnSearchEx
            // 
            this.btnSearchEx.Location = new System.Drawing.Point(841, 30);
            this.btnSearchEx.Name = "btnSearchEx";
            this.btnSearchEx.Size = new System.Drawing.Size(75, 23);
            this.btnSearchEx.TabIndex = 7;
            this.btnSearchEx.Text = "高级查询";
            this.btnSearchEx.UseVisualStyleBackColor = true;
            this.btnSearchEx.Click += new System.EventHandler(this.btnSearchEx_Click);
            // 
            // btnSearch_list
            // 
            this.btnSearch_list.Location = new System.Drawing.Point(758, 30);
            this.btnSearch_list.Name = "btnSearch_list";
            this.btnSearch_list.Size = new System.Drawing.Size(75, 23);
            this.btnSearch_list.TabIndex = 6;
            this.btnSearch_list.Text = "查 询";
            this.btnSearch_list.UseVisualStyleBackColor = true;
            this.btnSearch_list.Click += new System.EventHandler(this.btnSearch_list_Click);
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(247, 5);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(127, 21);
            this.txtGoodName.TabIndex = 1;
            this.txtGoodName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(188, 9);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(59, 12);
            this.labelBase1.TabIndex = 3;
            this.labelBase1.Text = "商品名称:";
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(1015, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(20, 517);
            this.ucQuery.TabIndex = 7;
            // 
            // ucMonCode1
            // 
            this.ucMonCode1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ucMonCode1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ucMonCode1.Location = new System.Drawing.Point(854, 275);
            this.ucMonCode1.Model = null;
            this.ucMonCode1.Name = "ucMonCode1";
            this.ucMonCode1.OldHeigth = 0;
            this.ucMonCode1.OldWidth = 0;
            this.ucMonCode1.Size = new System.Drawing.Size(161, 195);
            this.ucMonCode1.strTrdID = null;
            this.ucMonCode1.strTrdNo = null;
            this.ucMonCode1.TabIndex = 8;
            this.ucMonCode1.Visible = false;
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlData.Location = new System.Drawing.Point(0, 58);
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(1015, 427);
            this.gridControlData.TabIndex = 42;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            this.gridControlData.Click += new System.EventHandler(this.gridControlData_Click);
            // 
            // gridViewData
            // 
            this.gridViewData.GridControl = this.gridControlData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsBehavior.Editable = false;
            this.gridViewData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewData.OptionsView.ColumnAutoWidth = false;
            this.gridViewData.OptionsView.ShowFooter = true;
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            this.gridViewData.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewData_CustomColumnDisplayText);
            // 
            // frmBuyInDetailList
            // 
            this.AcceptButton = this.btnSearch_list;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1035, 517);
            this.Controls.Add(this.ucMonCode1);
            this.Controls.Add(this.gridControlData);
            this.Controls.Add(this.panelBottom_list);
            this.Controls.Add(this.panelTop_list);
            this.Controls.Add(this.ucQuery);
            this.Name = "frmBuyInDetailList";
            this.Text = "收货明细查询";
            this.Load += new System.EventHandler(this.frmBuyInDetailList_Load);
            this.timeSpan1.ResumeLayout(false);
            this.timeSpan1.PerformLayout();
            this.panelBottom_list.ResumeLayout(false);
            this.panelBottom_list.PerformLayout();
            this.panelTop_list.ResumeLayout(false);
            this.panelTop_list.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtInStkNo;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Label labelBase5;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dtpEndDate;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dtpStartDate;
        private System.Windows.Forms.Label lbStart;
        private System.Windows.Forms.Label label10;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBatchNo;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactory;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Button btnSupplier;
        private System.Windows.Forms.Panel panelBottom_list;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Panel panelTop_list;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        private System.Windows.Forms.Button btnSearchEx;
        private System.Windows.Forms.Button btnSearch_list;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate ucQuery;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private System.Windows.Forms.Button btnSelectGoodCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkMonCode;
        private Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode ucMonCode1;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private System.Windows.Forms.Label label1;
    }
}
