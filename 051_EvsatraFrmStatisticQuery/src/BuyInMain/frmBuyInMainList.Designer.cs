namespace Evsatra.Frm.StatisticQuery.BuyInMain
{
    partial class frmBuyInMainList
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.btnSupplier = new System.Windows.Forms.Button();
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.panelTop_main = new System.Windows.Forms.Panel();
            this.chkMonCode = new System.Windows.Forms.CheckBox();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.btnSearchEx_main = new System.Windows.Forms.Button();
            this.btnSearch_main = new System.Windows.Forms.Button();
            this.txtInStkNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.txtOrdNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtBillFileNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.panelBottom_main = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnDetail = new System.Windows.Forms.Button();
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.ucMonCode1 = new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode();
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTop_main.SuspendLayout();
            this.panelBottom_main.SuspendLayout();
            this.page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            this.SuspendLayout();
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2012, 12, 4, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(228, 27);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 27);
            this.timeSpan1.StartDate = new System.DateTime(2012, 12, 4, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 6;
            this.timeSpan1.eventTimeSpanChanged += new Evsatra.Base.UserCrl.BaseCrl.TimeSpan.TimeSpanChanged(this.timeSpan1_eventTimeSpanChanged);
            this.timeSpan1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(172, 35);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 44;
            this.labelBase4.Text = "到货日期:";
            // 
            // btnSupplier
            // 
            this.btnSupplier.Location = new System.Drawing.Point(519, 3);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(27, 23);
            this.btnSupplier.TabIndex = 3;
            this.btnSupplier.Text = "...";
            this.btnSupplier.UseVisualStyleBackColor = true;
            this.btnSupplier.Click += new System.EventHandler(this.btnSupplier_Click);
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(408, 4);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Size = new System.Drawing.Size(107, 21);
            this.txtSupplier.TabIndex = 2;
            this.txtSupplier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(362, 9);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(47, 12);
            this.labelBase2.TabIndex = 42;
            this.labelBase2.Text = "供应商:";
            // 
            // panelTop_main
            // 
            this.panelTop_main.BackColor = System.Drawing.Color.Transparent;
            this.panelTop_main.Controls.Add(this.chkMonCode);
            this.panelTop_main.Controls.Add(this.timeSpan1);
            this.panelTop_main.Controls.Add(this.btnSetColumn);
            this.panelTop_main.Controls.Add(this.labelBase4);
            this.panelTop_main.Controls.Add(this.btnSupplier);
            this.panelTop_main.Controls.Add(this.txtSupplier);
            this.panelTop_main.Controls.Add(this.labelBase2);
            this.panelTop_main.Controls.Add(this.btnSearchEx_main);
            this.panelTop_main.Controls.Add(this.btnSearch_main);
            this.panelTop_main.Controls.Add(this.txtInStkNo);
            this.panelTop_main.Controls.Add(this.labelBase5);
            this.panelTop_main.Controls.Add(this.txtOrdNo);
            this.panelTop_main.Controls.Add(this.labelBase1);
            this.panelTop_main.Controls.Add(this.txtBillFileNo);
            this.panelTop_main.Controls.Add(this.labelBase3);
            this.panelTop_main.Controls.Add(this.txtInvoiceNo);
            this.panelTop_main.Controls.Add(this.label4);
            this.panelTop_main.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop_main.Location = new System.Drawing.Point(0, 0);
            this.panelTop_main.Name = "panelTop_main";
            this.panelTop_main.Size = new System.Drawing.Size(1025, 58);
            this.panelTop_main.TabIndex = 35;
            // 
            // chkMonCode
            // 
            this.chkMonCode.AutoSize = true;
            this.chkMonCode.Location = new System.Drawing.Point(495, 33);
            this.chkMonCode.Name = "chkMonCode";
            this.chkMonCode.Size = new System.Drawing.Size(60, 16);
            this.chkMonCode.TabIndex = 45;
            this.chkMonCode.Text = "监管码";
            this.chkMonCode.UseVisualStyleBackColor = true;
            this.chkMonCode.CheckedChanged += new System.EventHandler(this.chkMonCode_CheckedChanged);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(747, 29);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 1;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // btnSearchEx_main
            // 
            this.btnSearchEx_main.Location = new System.Drawing.Point(666, 29);
            this.btnSearchEx_main.Name = "btnSearchEx_main";
            this.btnSearchEx_main.Size = new System.Drawing.Size(75, 23);
            this.btnSearchEx_main.TabIndex = 8;
            this.btnSearchEx_main.Text = "高级查询";
            this.btnSearchEx_main.UseVisualStyleBackColor = true;
            this.btnSearchEx_main.Click += new System.EventHandler(this.btnSearchEx_Click);
            // 
            // btnSearch_main
            // 
            this.btnSearch_main.Location = new System.Drawing.Point(586, 29);
            this.btnSearch_main.Name = "btnSearch_main";
            this.btnSearch_main.Size = new System.Drawing.Size(75, 23);
            this.btnSearch_main.TabIndex = 7;
            this.btnSearch_main.Text = "查 询";
            this.btnSearch_main.UseVisualStyleBackColor = true;
            this.btnSearch_main.Click += new System.EventHandler(this.btnSearch_main_Click);
            // 
            // txtInStkNo
            // 
            this.txtInStkNo.Location = new System.Drawing.Point(71, 5);
            this.txtInStkNo.Name = "txtInStkNo";
            this.txtInStkNo.Size = new System.Drawing.Size(98, 21);
            this.txtInStkNo.TabIndex = 0;
            this.txtInStkNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(13, 9);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(59, 12);
            this.labelBase5.TabIndex = 3;
            this.labelBase5.Text = "收货单号:";
            // 
            // txtOrdNo
            // 
            this.txtOrdNo.Location = new System.Drawing.Point(230, 4);
            this.txtOrdNo.Name = "txtOrdNo";
            this.txtOrdNo.Size = new System.Drawing.Size(127, 21);
            this.txtOrdNo.TabIndex = 1;
            this.txtOrdNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(172, 9);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(59, 12);
            this.labelBase1.TabIndex = 3;
            this.labelBase1.Text = "订货单号:";
            // 
            // txtBillFileNo
            // 
            this.txtBillFileNo.Location = new System.Drawing.Point(71, 31);
            this.txtBillFileNo.Name = "txtBillFileNo";
            this.txtBillFileNo.Size = new System.Drawing.Size(98, 21);
            this.txtBillFileNo.TabIndex = 5;
            this.txtBillFileNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(1, 35);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(71, 12);
            this.labelBase3.TabIndex = 3;
            this.labelBase3.Text = "发票归档号:";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(598, 6);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(115, 21);
            this.txtInvoiceNo.TabIndex = 4;
            this.txtInvoiceNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(550, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "发票号:";
            // 
            // panelBottom_main
            // 
            this.panelBottom_main.Controls.Add(this.label1);
            this.panelBottom_main.Controls.Add(this.page);
            this.panelBottom_main.Controls.Add(this.btnDetail);
            this.panelBottom_main.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom_main.Location = new System.Drawing.Point(0, 473);
            this.panelBottom_main.Name = "panelBottom_main";
            this.panelBottom_main.Size = new System.Drawing.Size(1025, 32);
            this.panelBottom_main.TabIndex = 37;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(93, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(305, 24);
            this.label1.TabIndex = 10;
            this.label1.Text = "注：汇总公式计算的是当前页的数据，\r\n若想获取所有数据的汇总，请将每页显示数设为“全部”";
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.Controls.Add(this.cbPageSize);
            this.page.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page.IsMakeALL = true;
            this.page.Location = new System.Drawing.Point(616, 1);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(408, 31);
            this.page.TabIndex = 0;
            this.page.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageBeforeText;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_main_PageIndexChanged);
            // 
            // cbPageSize
            // 
            this.cbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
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
            // btnDetail
            // 
            this.btnDetail.Location = new System.Drawing.Point(15, 4);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDetail.TabIndex = 1;
            this.btnDetail.Text = "详细信息";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(1025, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(216, 505);
            this.ucQuery.TabIndex = 38;
            // 
            // ucMonCode1
            // 
            this.ucMonCode1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ucMonCode1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ucMonCode1.Location = new System.Drawing.Point(861, 249);
            this.ucMonCode1.Model = null;
            this.ucMonCode1.Name = "ucMonCode1";
            this.ucMonCode1.OldHeigth = 0;
            this.ucMonCode1.OldWidth = 0;
            this.ucMonCode1.Size = new System.Drawing.Size(161, 195);
            this.ucMonCode1.strTrdID = null;
            this.ucMonCode1.strTrdNo = null;
            this.ucMonCode1.TabIndex = 39;
            this.ucMonCode1.Visible = false;
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlData.Location = new System.Drawing.Point(0, 58);
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(1025, 415);
            this.gridControlData.TabIndex = 40;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            this.gridControlData.DoubleClick += new System.EventHandler(this.gridControlData_DoubleClick);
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
            // frmBuyInMainList
            // 
            this.AcceptButton = this.btnSearch_main;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1241, 505);
            this.Controls.Add(this.ucMonCode1);
            this.Controls.Add(this.gridControlData);
            this.Controls.Add(this.panelTop_main);
            this.Controls.Add(this.panelBottom_main);
            this.Controls.Add(this.ucQuery);
            this.Name = "frmBuyInMainList";
            this.Text = "收货主单查询";
            this.Load += new System.EventHandler(this.frmBuyInMainList_Load);
            this.panelTop_main.ResumeLayout(false);
            this.panelTop_main.PerformLayout();
            this.panelBottom_main.ResumeLayout(false);
            this.panelBottom_main.PerformLayout();
            this.page.ResumeLayout(false);
            this.page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Button btnSupplier;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Panel panelTop_main;
        private System.Windows.Forms.Button btnSearchEx_main;
        private System.Windows.Forms.Button btnSearch_main;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtInStkNo;
        private System.Windows.Forms.Label labelBase5;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtOrdNo;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBillFileNo;
        private System.Windows.Forms.Label labelBase3;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtInvoiceNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Panel panelBottom_main;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate ucQuery;
        private System.Windows.Forms.Button btnDetail;
        private Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode ucMonCode1;
        private System.Windows.Forms.CheckBox chkMonCode;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private System.Windows.Forms.Label label1;
    }
}
