namespace Evsatra.Frm.TradeManage.Coupon
{
    partial class UcCouponMain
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

            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.cmbCreator = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCouponNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpAssociatedDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbUseful = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbValid = new System.Windows.Forms.ComboBox();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.dgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();

            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnStopCoupon = new System.Windows.Forms.Button();
            this.wfpPager = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.pnlTop.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();

            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnExport);
            this.pnlTop.Controls.Add(this.btnSetColumn);
            this.pnlTop.Controls.Add(this.cmbCreator);
            this.pnlTop.Controls.Add(this.label6);
            this.pnlTop.Controls.Add(this.txtCouponNo);
            this.pnlTop.Controls.Add(this.label5);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.label4);
            this.pnlTop.Controls.Add(this.dtpAssociatedDate);
            this.pnlTop.Controls.Add(this.label3);
            this.pnlTop.Controls.Add(this.cmbCategory);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.cmbUseful);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Controls.Add(this.cmbValid);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(899, 61);
            this.pnlTop.TabIndex = 0;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(738, 32);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 14;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(657, 32);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 13;
            this.btnSetColumn.Text = "设置列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // cmbCreator
            // 
            this.cmbCreator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCreator.FormattingEnabled = true;
            this.cmbCreator.Location = new System.Drawing.Point(300, 33);
            this.cmbCreator.Name = "cmbCreator";
            this.cmbCreator.Size = new System.Drawing.Size(152, 20);
            this.cmbCreator.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(242, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "操作人";
            // 
            // txtCouponNo
            // 
            this.txtCouponNo.Location = new System.Drawing.Point(77, 33);
            this.txtCouponNo.Name = "txtCouponNo";
            this.txtCouponNo.Size = new System.Drawing.Size(152, 21);
            this.txtCouponNo.TabIndex = 10;
            this.txtCouponNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCouponNo_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "优惠券编码";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(567, 32);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "当日期为";
            // 
            // dtpAssociatedDate
            // 
            this.dtpAssociatedDate.CustomFormat = "yyyy-MM-dd";
            this.dtpAssociatedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAssociatedDate.Location = new System.Drawing.Point(77, 4);
            this.dtpAssociatedDate.Name = "dtpAssociatedDate";
            this.dtpAssociatedDate.Size = new System.Drawing.Size(152, 21);
            this.dtpAssociatedDate.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(700, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "类别";
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(738, 5);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(152, 20);
            this.cmbCategory.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(479, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "是否使用";
            // 
            // cmbUseful
            // 
            this.cmbUseful.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUseful.FormattingEnabled = true;
            this.cmbUseful.Location = new System.Drawing.Point(537, 5);
            this.cmbUseful.Name = "cmbUseful";
            this.cmbUseful.Size = new System.Drawing.Size(152, 20);
            this.cmbUseful.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(242, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "优惠券是";
            // 
            // cmbValid
            // 
            this.cmbValid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbValid.FormattingEnabled = true;
            this.cmbValid.Location = new System.Drawing.Point(300, 5);
            this.cmbValid.Name = "cmbValid";
            this.cmbValid.Size = new System.Drawing.Size(152, 20);
            this.cmbValid.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.gridControl1);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 61);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(899, 408);
             
            this.pnlMiddle.TabIndex = 1;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.dgvMain;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(899, 408);
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMain});

            this.gridControl1.TabIndex = 0;
            // 
            // dgvMain
            // 
            this.dgvMain.GridControl = this.gridControl1;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.OptionsBehavior.Editable = false;
            this.dgvMain.OptionsView.ColumnAutoWidth = false;
            this.dgvMain.OptionsView.ShowFooter = true;
            this.dgvMain.OptionsView.ShowGroupPanel = false;
            this.dgvMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.dgvMain_CustomColumnDisplayText);

            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnPrint);
            this.pnlBottom.Controls.Add(this.btnStopCoupon);
            this.pnlBottom.Controls.Add(this.wfpPager);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 469);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(899, 43);
            this.pnlBottom.TabIndex = 2;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(122, 10);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "打印优惠券";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnStopCoupon
            // 
            this.btnStopCoupon.Location = new System.Drawing.Point(25, 10);
            this.btnStopCoupon.Name = "btnStopCoupon";
            this.btnStopCoupon.Size = new System.Drawing.Size(75, 23);
            this.btnStopCoupon.TabIndex = 1;
            this.btnStopCoupon.Text = "停用";
            this.btnStopCoupon.UseVisualStyleBackColor = true;
            this.btnStopCoupon.Click += new System.EventHandler(this.btnStopCoupon_Click);
            // 
            // wfpPager
            // 
            this.wfpPager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wfpPager.BackColor = System.Drawing.Color.Transparent;
            this.wfpPager.BtnTextNext = "下页";
            this.wfpPager.BtnTextPrevious = "上页";
            this.wfpPager.IsMakeALL = true;
            this.wfpPager.Location = new System.Drawing.Point(414, 6);
            this.wfpPager.Margin = new System.Windows.Forms.Padding(4);
            this.wfpPager.Name = "wfpPager";
            this.wfpPager.PageCount = 0;
            this.wfpPager.RecordCount = 0;
            this.wfpPager.Size = new System.Drawing.Size(480, 31);
            this.wfpPager.TabIndex = 0;
            // 
            // UcCouponMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMiddle);

            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UcCouponMain";
            this.Size = new System.Drawing.Size(899, 512);
            this.Load += new System.EventHandler(this.UcCouponMainSelect_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();

            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbUseful;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbValid;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpAssociatedDate;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMain;
        private System.Windows.Forms.Panel pnlBottom;
        private global::Evsatra.Base.UserCrl.BaseCrl.WinFormPager wfpPager;
        private System.Windows.Forms.Button btnStopCoupon;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCouponNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbCreator;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExport;
    }
}
