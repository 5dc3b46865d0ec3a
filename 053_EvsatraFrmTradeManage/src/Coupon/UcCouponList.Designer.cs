namespace Evsatra.Frm.TradeManage.Coupon
{
    partial class UcCouponList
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
            this.panelTop_main = new System.Windows.Forms.Panel();
            this.btnSetCol = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cmbCreateUser = new System.Windows.Forms.ComboBox();
            this.lblCreateUser = new System.Windows.Forms.Label();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.lblCreateTime = new System.Windows.Forms.Label();
            this.panel_bottomlist = new System.Windows.Forms.Panel();
            this.btnExport = new System.Windows.Forms.Button();
            this.wfPager = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.dgvCouponlist = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTop_main.SuspendLayout();
            this.panel_bottomlist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCouponlist)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop_main
            // 
            this.panelTop_main.Controls.Add(this.btnSetCol);
            this.panelTop_main.Controls.Add(this.btnSearch);
            this.panelTop_main.Controls.Add(this.cmbCreateUser);
            this.panelTop_main.Controls.Add(this.lblCreateUser);
            this.panelTop_main.Controls.Add(this.timeSpan1);
            this.panelTop_main.Controls.Add(this.lblCreateTime);
            this.panelTop_main.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop_main.Location = new System.Drawing.Point(0, 0);
            this.panelTop_main.Name = "panelTop_main";
            this.panelTop_main.Size = new System.Drawing.Size(899, 49);
            this.panelTop_main.TabIndex = 1;
            // 
            // btnSetCol
            // 
            this.btnSetCol.Location = new System.Drawing.Point(691, 11);
            this.btnSetCol.Name = "btnSetCol";
            this.btnSetCol.Size = new System.Drawing.Size(75, 23);
            this.btnSetCol.TabIndex = 5;
            this.btnSetCol.Text = "设置列";
            this.btnSetCol.UseVisualStyleBackColor = true;
            this.btnSetCol.Click += new System.EventHandler(this.btnSetCol_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(610, 11);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cmbCreateUser
            // 
            this.cmbCreateUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCreateUser.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbCreateUser.FormattingEnabled = true;
            this.cmbCreateUser.Location = new System.Drawing.Point(446, 14);
            this.cmbCreateUser.Name = "cmbCreateUser";
            this.cmbCreateUser.Size = new System.Drawing.Size(121, 20);
            this.cmbCreateUser.TabIndex = 3;
            // 
            // lblCreateUser
            // 
            this.lblCreateUser.AutoSize = true;
            this.lblCreateUser.Location = new System.Drawing.Point(395, 17);
            this.lblCreateUser.Name = "lblCreateUser";
            this.lblCreateUser.Size = new System.Drawing.Size(53, 12);
            this.lblCreateUser.TabIndex = 2;
            this.lblCreateUser.Text = "操作人：";
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2018, 3, 1, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(70, 10);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(305, 26);
            this.timeSpan1.StartDate = new System.DateTime(2018, 3, 1, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 1;
            // 
            // lblCreateTime
            // 
            this.lblCreateTime.AutoSize = true;
            this.lblCreateTime.Location = new System.Drawing.Point(12, 17);
            this.lblCreateTime.Name = "lblCreateTime";
            this.lblCreateTime.Size = new System.Drawing.Size(65, 12);
            this.lblCreateTime.TabIndex = 0;
            this.lblCreateTime.Text = "操作时间：";
            // 
            // panel_bottomlist
            // 
            this.panel_bottomlist.Controls.Add(this.btnExport);
            this.panel_bottomlist.Controls.Add(this.wfPager);
            this.panel_bottomlist.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottomlist.Location = new System.Drawing.Point(0, 477);
            this.panel_bottomlist.Name = "panel_bottomlist";
            this.panel_bottomlist.Size = new System.Drawing.Size(899, 35);
            this.panel_bottomlist.TabIndex = 2;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(14, 6);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // wfPager
            // 
            this.wfPager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wfPager.BackColor = System.Drawing.Color.Transparent;
            this.wfPager.BtnTextNext = "下页";
            this.wfPager.BtnTextPrevious = "上页";
            this.wfPager.IsMakeALL = true;
            this.wfPager.Location = new System.Drawing.Point(416, 3);
            this.wfPager.Margin = new System.Windows.Forms.Padding(4);
            this.wfPager.Name = "wfPager";
            this.wfPager.PageCount = 0;
            this.wfPager.RecordCount = 0;
            this.wfPager.Size = new System.Drawing.Size(480, 31);
            this.wfPager.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 49);
            this.gridControl1.MainView = this.dgvCouponlist;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(899, 428);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvCouponlist});
            // 
            // dgvCouponlist
            // 
            this.dgvCouponlist.GridControl = this.gridControl1;
            this.dgvCouponlist.Name = "dgvCouponlist";
            this.dgvCouponlist.OptionsBehavior.Editable = false;
            this.dgvCouponlist.OptionsView.ColumnAutoWidth = false;
            this.dgvCouponlist.OptionsView.ShowFooter = true;
            this.dgvCouponlist.OptionsView.ShowGroupPanel = false;
            // 
            // UcCouponList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel_bottomlist);
            this.Controls.Add(this.panelTop_main);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UcCouponList";
            this.Size = new System.Drawing.Size(899, 512);
            this.Load += new System.EventHandler(this.UcCouponList_Load);
            this.panelTop_main.ResumeLayout(false);
            this.panelTop_main.PerformLayout();
            this.panel_bottomlist.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCouponlist)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelTop_main;
        private System.Windows.Forms.Label lblCreateTime;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.Label lblCreateUser;
        private System.Windows.Forms.ComboBox cmbCreateUser;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panel_bottomlist;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager wfPager;
        private System.Windows.Forms.Button btnSetCol;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvCouponlist;
        private System.Windows.Forms.Button btnExport;
    }
}
