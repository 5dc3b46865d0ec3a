namespace Evsatra.Frm.StatisticQuery.InAndOut
{
    partial class frmInAndOut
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnStatictis = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.chkMonCode = new System.Windows.Forms.CheckBox();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.gbTopRight = new System.Windows.Forms.GroupBox();
            this.lblRtnInSum = new System.Windows.Forms.Label();
            this.lblSaleSum = new System.Windows.Forms.Label();
            this.lblRtnOutSum = new System.Windows.Forms.Label();
            this.lblBuySum = new System.Windows.Forms.Label();
            this.lblRtnInCount = new System.Windows.Forms.Label();
            this.lblSaleCount = new System.Windows.Forms.Label();
            this.lblRtnOutCount = new System.Windows.Forms.Label();
            this.lblBuyCount = new System.Windows.Forms.Label();
            this.lbl8 = new System.Windows.Forms.Label();
            this.lbl7 = new System.Windows.Forms.Label();
            this.lbl6 = new System.Windows.Forms.Label();
            this.lbl5 = new System.Windows.Forms.Label();
            this.lbl4 = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cbStyle = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnReport = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblGoodInfo = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.lblStyle = new System.Windows.Forms.Label();
            this.lblError = new System.Windows.Forms.Label();
            this.btnGoodCode = new System.Windows.Forms.Button();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.ucMonCode1 = new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode();
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTop.SuspendLayout();
            this.gbTopRight.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnStatictis);
            this.panelTop.Controls.Add(this.btnSetColumn);
            this.panelTop.Controls.Add(this.chkMonCode);
            this.panelTop.Controls.Add(this.timeSpan1);
            this.panelTop.Controls.Add(this.gbTopRight);
            this.panelTop.Controls.Add(this.txtGoodCode);
            this.panelTop.Controls.Add(this.cbStyle);
            this.panelTop.Controls.Add(this.btnReport);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Controls.Add(this.lblGoodInfo);
            this.panelTop.Controls.Add(this.labelBase4);
            this.panelTop.Controls.Add(this.lblStyle);
            this.panelTop.Controls.Add(this.lblError);
            this.panelTop.Controls.Add(this.btnGoodCode);
            this.panelTop.Controls.Add(this.labelBase1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1027, 124);
            this.panelTop.TabIndex = 0;
            // 
            // btnStatictis
            // 
            this.btnStatictis.Location = new System.Drawing.Point(277, 95);
            this.btnStatictis.Name = "btnStatictis";
            this.btnStatictis.Size = new System.Drawing.Size(156, 23);
            this.btnStatictis.TabIndex = 97;
            this.btnStatictis.Text = "显示右侧统计信息";
            this.btnStatictis.UseVisualStyleBackColor = true;
            this.btnStatictis.Click += new System.EventHandler(this.btnStatictis_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(355, 68);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 7;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // chkMonCode
            // 
            this.chkMonCode.AutoSize = true;
            this.chkMonCode.Location = new System.Drawing.Point(277, 46);
            this.chkMonCode.Name = "chkMonCode";
            this.chkMonCode.Size = new System.Drawing.Size(60, 16);
            this.chkMonCode.TabIndex = 96;
            this.chkMonCode.Text = "监管码";
            this.chkMonCode.UseVisualStyleBackColor = true;
            this.chkMonCode.CheckedChanged += new System.EventHandler(this.chkMonCode_CheckedChanged);
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2013, 1, 14, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(11, 65);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 27);
            this.timeSpan1.StartDate = new System.DateTime(2013, 1, 14, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 95;
            // 
            // gbTopRight
            // 
            this.gbTopRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.gbTopRight.Controls.Add(this.lblRtnInSum);
            this.gbTopRight.Controls.Add(this.lblSaleSum);
            this.gbTopRight.Controls.Add(this.lblRtnOutSum);
            this.gbTopRight.Controls.Add(this.lblBuySum);
            this.gbTopRight.Controls.Add(this.lblRtnInCount);
            this.gbTopRight.Controls.Add(this.lblSaleCount);
            this.gbTopRight.Controls.Add(this.lblRtnOutCount);
            this.gbTopRight.Controls.Add(this.lblBuyCount);
            this.gbTopRight.Controls.Add(this.lbl8);
            this.gbTopRight.Controls.Add(this.lbl7);
            this.gbTopRight.Controls.Add(this.lbl6);
            this.gbTopRight.Controls.Add(this.lbl5);
            this.gbTopRight.Controls.Add(this.lbl4);
            this.gbTopRight.Controls.Add(this.lbl3);
            this.gbTopRight.Controls.Add(this.lbl2);
            this.gbTopRight.Controls.Add(this.lbl1);
            this.gbTopRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbTopRight.Location = new System.Drawing.Point(634, 0);
            this.gbTopRight.Name = "gbTopRight";
            this.gbTopRight.Size = new System.Drawing.Size(393, 124);
            this.gbTopRight.TabIndex = 94;
            this.gbTopRight.TabStop = false;
            this.gbTopRight.Text = "分类商品信息明细";
            // 
            // lblRtnInSum
            // 
            this.lblRtnInSum.AutoSize = true;
            this.lblRtnInSum.Location = new System.Drawing.Point(327, 88);
            this.lblRtnInSum.Name = "lblRtnInSum";
            this.lblRtnInSum.Size = new System.Drawing.Size(0, 12);
            this.lblRtnInSum.TabIndex = 87;
            // 
            // lblSaleSum
            // 
            this.lblSaleSum.AutoSize = true;
            this.lblSaleSum.Location = new System.Drawing.Point(327, 65);
            this.lblSaleSum.Name = "lblSaleSum";
            this.lblSaleSum.Size = new System.Drawing.Size(0, 12);
            this.lblSaleSum.TabIndex = 86;
            // 
            // lblRtnOutSum
            // 
            this.lblRtnOutSum.AutoSize = true;
            this.lblRtnOutSum.Location = new System.Drawing.Point(327, 44);
            this.lblRtnOutSum.Name = "lblRtnOutSum";
            this.lblRtnOutSum.Size = new System.Drawing.Size(0, 12);
            this.lblRtnOutSum.TabIndex = 85;
            // 
            // lblBuySum
            // 
            this.lblBuySum.AutoSize = true;
            this.lblBuySum.Location = new System.Drawing.Point(327, 23);
            this.lblBuySum.Name = "lblBuySum";
            this.lblBuySum.Size = new System.Drawing.Size(0, 12);
            this.lblBuySum.TabIndex = 84;
            // 
            // lblRtnInCount
            // 
            this.lblRtnInCount.AutoSize = true;
            this.lblRtnInCount.Location = new System.Drawing.Point(134, 88);
            this.lblRtnInCount.Name = "lblRtnInCount";
            this.lblRtnInCount.Size = new System.Drawing.Size(0, 12);
            this.lblRtnInCount.TabIndex = 83;
            // 
            // lblSaleCount
            // 
            this.lblSaleCount.AutoSize = true;
            this.lblSaleCount.Location = new System.Drawing.Point(134, 65);
            this.lblSaleCount.Name = "lblSaleCount";
            this.lblSaleCount.Size = new System.Drawing.Size(0, 12);
            this.lblSaleCount.TabIndex = 82;
            // 
            // lblRtnOutCount
            // 
            this.lblRtnOutCount.AutoSize = true;
            this.lblRtnOutCount.Location = new System.Drawing.Point(134, 43);
            this.lblRtnOutCount.Name = "lblRtnOutCount";
            this.lblRtnOutCount.Size = new System.Drawing.Size(0, 12);
            this.lblRtnOutCount.TabIndex = 81;
            // 
            // lblBuyCount
            // 
            this.lblBuyCount.AutoSize = true;
            this.lblBuyCount.Location = new System.Drawing.Point(134, 23);
            this.lblBuyCount.Name = "lblBuyCount";
            this.lblBuyCount.Size = new System.Drawing.Size(0, 12);
            this.lblBuyCount.TabIndex = 80;
            // 
            // lbl8
            // 
            this.lbl8.AutoSize = true;
            this.lbl8.Location = new System.Drawing.Point(211, 88);
            this.lbl8.Name = "lbl8";
            this.lbl8.Size = new System.Drawing.Size(101, 12);
            this.lbl8.TabIndex = 79;
            this.lbl8.Text = "零售退回总金额：";
            // 
            // lbl7
            // 
            this.lbl7.AutoSize = true;
            this.lbl7.Location = new System.Drawing.Point(235, 65);
            this.lbl7.Name = "lbl7";
            this.lbl7.Size = new System.Drawing.Size(77, 12);
            this.lbl7.TabIndex = 78;
            this.lbl7.Text = "零售总金额：";
            // 
            // lbl6
            // 
            this.lbl6.AutoSize = true;
            this.lbl6.Location = new System.Drawing.Point(211, 43);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(101, 12);
            this.lbl6.TabIndex = 77;
            this.lbl6.Text = "货品退回总金额：";
            // 
            // lbl5
            // 
            this.lbl5.AutoSize = true;
            this.lbl5.Location = new System.Drawing.Point(235, 23);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(77, 12);
            this.lbl5.TabIndex = 76;
            this.lbl5.Text = "进货总金额：";
            // 
            // lbl4
            // 
            this.lbl4.AutoSize = true;
            this.lbl4.Location = new System.Drawing.Point(9, 88);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(101, 12);
            this.lbl4.TabIndex = 75;
            this.lbl4.Text = "零售退回条目数：";
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.Location = new System.Drawing.Point(33, 65);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(77, 12);
            this.lbl3.TabIndex = 74;
            this.lbl3.Text = "零售条目数：";
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Location = new System.Drawing.Point(9, 43);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(101, 12);
            this.lbl2.TabIndex = 73;
            this.lbl2.Text = "货品退回条目数：";
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Location = new System.Drawing.Point(33, 23);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(77, 12);
            this.lbl1.TabIndex = 72;
            this.lbl1.Text = "进货条目数：";
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(138, 14);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(95, 21);
            this.txtGoodCode.TabIndex = 93;
            this.txtGoodCode.Leave += new System.EventHandler(this.txtGoodCode_Leave);
            // 
            // cbStyle
            // 
            this.cbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStyle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbStyle.FormattingEnabled = true;
            this.cbStyle.Items.AddRange(new object[] {
            "全部",
            "进货",
            "货品退回",
            "零售",
            "零售退回",
            "报损",
            "报益",
            "盘点"});
            this.cbStyle.Location = new System.Drawing.Point(138, 42);
            this.cbStyle.Name = "cbStyle";
            this.cbStyle.SelectedValueEX = null;
            this.cbStyle.SelectedValueEX_Int = null;
            this.cbStyle.SelectedValueEX_Str = "";
            this.cbStyle.Size = new System.Drawing.Size(121, 20);
            this.cbStyle.TabIndex = 92;
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(355, 41);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 91;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(355, 13);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 90;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblGoodInfo
            // 
            this.lblGoodInfo.AutoSize = true;
            this.lblGoodInfo.Location = new System.Drawing.Point(83, 101);
            this.lblGoodInfo.Name = "lblGoodInfo";
            this.lblGoodInfo.Size = new System.Drawing.Size(65, 12);
            this.lblGoodInfo.TabIndex = 89;
            this.lblGoodInfo.Text = "labelBase5";
            // 
            // labelBase4
            // 
            this.labelBase4.Location = new System.Drawing.Point(12, 101);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(65, 12);
            this.labelBase4.TabIndex = 88;
            this.labelBase4.Text = "商品信息：";
            // 
            // lblStyle
            // 
            this.lblStyle.AutoSize = true;
            this.lblStyle.Location = new System.Drawing.Point(48, 46);
            this.lblStyle.Name = "lblStyle";
            this.lblStyle.Size = new System.Drawing.Size(89, 12);
            this.lblStyle.TabIndex = 87;
            this.lblStyle.Text = "药品进出类型：";
            // 
            // lblError
            // 
            this.lblError.Location = new System.Drawing.Point(284, 19);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(65, 12);
            this.lblError.TabIndex = 84;
            this.lblError.Text = "labelBase5";
            // 
            // btnGoodCode
            // 
            this.btnGoodCode.Location = new System.Drawing.Point(244, 13);
            this.btnGoodCode.Name = "btnGoodCode";
            this.btnGoodCode.Size = new System.Drawing.Size(34, 23);
            this.btnGoodCode.TabIndex = 85;
            this.btnGoodCode.Text = "...";
            this.btnGoodCode.UseVisualStyleBackColor = true;
            this.btnGoodCode.Click += new System.EventHandler(this.btnGoodCode_Click);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(12, 19);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(125, 12);
            this.labelBase1.TabIndex = 86;
            this.labelBase1.Text = "商品码/条码/助记码：";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.label1);
            this.panelBottom.Controls.Add(this.page_list);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 439);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1027, 32);
            this.panelBottom.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(305, 24);
            this.label1.TabIndex = 9;
            this.label1.Text = "注：汇总公式计算的是当前页的数据，\r\n若想获取所有数据的汇总，请将每页显示数设为“全部”";
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.IsMakeALL = true;
            this.page_list.Location = new System.Drawing.Point(547, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(480, 32);
            this.page_list.TabIndex = 8;
            this.page_list.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageBeforeText;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.ucMonCode1);
            this.panelCenter.Controls.Add(this.gridControlData);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 124);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(1027, 315);
            this.panelCenter.TabIndex = 2;
            // 
            // ucMonCode1
            // 
            this.ucMonCode1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ucMonCode1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ucMonCode1.Location = new System.Drawing.Point(863, 120);
            this.ucMonCode1.Model = null;
            this.ucMonCode1.Name = "ucMonCode1";
            this.ucMonCode1.OldHeigth = 0;
            this.ucMonCode1.OldWidth = 0;
            this.ucMonCode1.Size = new System.Drawing.Size(161, 195);
            this.ucMonCode1.strTrdID = null;
            this.ucMonCode1.strTrdNo = null;
            this.ucMonCode1.TabIndex = 3;
            this.ucMonCode1.Visible = false;
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlData.Location = new System.Drawing.Point(0, 0);
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(1027, 315);
            this.gridControlData.TabIndex = 20;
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
            // frmInAndOut
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1027, 471);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "frmInAndOut";
            this.Text = "商品进出情况明细";
            this.Load += new System.EventHandler(this.frmInAndOut_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.gbTopRight.ResumeLayout(false);
            this.gbTopRight.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelCenter;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.Button btnGoodCode;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Label lblStyle;
        private System.Windows.Forms.Label lblGoodInfo;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnSearch;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbStyle;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private System.Windows.Forms.GroupBox gbTopRight;
        private System.Windows.Forms.Label lblRtnInSum;
        private System.Windows.Forms.Label lblSaleSum;
        private System.Windows.Forms.Label lblRtnOutSum;
        private System.Windows.Forms.Label lblBuySum;
        private System.Windows.Forms.Label lblRtnInCount;
        private System.Windows.Forms.Label lblSaleCount;
        private System.Windows.Forms.Label lblRtnOutCount;
        private System.Windows.Forms.Label lblBuyCount;
        private System.Windows.Forms.Label lbl8;
        private System.Windows.Forms.Label lbl7;
        private System.Windows.Forms.Label lbl6;
        private System.Windows.Forms.Label lbl5;
        private System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lbl1;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.Button btnSetColumn;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private System.Windows.Forms.CheckBox chkMonCode;
        private Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode ucMonCode1;
        private System.Windows.Forms.Button btnStatictis;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private System.Windows.Forms.Label label1;
    }
}
