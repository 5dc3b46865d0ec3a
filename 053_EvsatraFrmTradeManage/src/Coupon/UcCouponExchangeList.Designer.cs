namespace Evsatra.Frm.TradeManage.Coupon
{
    partial class UcCouponExchangeList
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop_main = new System.Windows.Forms.Panel();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.lblCreateTime = new System.Windows.Forms.Label();
            this.txtExChangeName = new System.Windows.Forms.TextBox();
            this.lblExChangeName = new System.Windows.Forms.Label();
            this.btnSetCol = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cmbCreateUser = new System.Windows.Forms.ComboBox();
            this.lblCreateUser = new System.Windows.Forms.Label();
            this.panel_bottomlist = new System.Windows.Forms.Panel();
            this.btnExport = new System.Windows.Forms.Button();
            this.wfPager = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.dgvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTop_main.SuspendLayout();
            this.panel_bottomlist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop_main
            // 
            this.panelTop_main.Controls.Add(this.timeSpan1);
            this.panelTop_main.Controls.Add(this.lblCreateTime);
            this.panelTop_main.Controls.Add(this.txtExChangeName);
            this.panelTop_main.Controls.Add(this.lblExChangeName);
            this.panelTop_main.Controls.Add(this.btnSetCol);
            this.panelTop_main.Controls.Add(this.btnSearch);
            this.panelTop_main.Controls.Add(this.cmbCreateUser);
            this.panelTop_main.Controls.Add(this.lblCreateUser);
            this.panelTop_main.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop_main.Location = new System.Drawing.Point(0, 0);
            this.panelTop_main.Name = "panelTop_main";
            this.panelTop_main.Size = new System.Drawing.Size(929, 46);
            this.panelTop_main.TabIndex = 1;
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2018, 3, 1, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(54, 11);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(362, 26);
            this.timeSpan1.StartDate = new System.DateTime(2018, 3, 1, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 1;
            // 
            // lblCreateTime
            // 
            this.lblCreateTime.AutoSize = true;
            this.lblCreateTime.Location = new System.Drawing.Point(4, 18);
            this.lblCreateTime.Name = "lblCreateTime";
            this.lblCreateTime.Size = new System.Drawing.Size(65, 12);
            this.lblCreateTime.TabIndex = 0;
            this.lblCreateTime.Text = "兑换时间：";
            // 
            // txtExChangeName
            // 
            this.txtExChangeName.Location = new System.Drawing.Point(686, 14);
            this.txtExChangeName.Name = "txtExChangeName";
            this.txtExChangeName.Size = new System.Drawing.Size(121, 21);
            this.txtExChangeName.TabIndex = 7;
            this.txtExChangeName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtExChangeName_KeyDown);
            // 
            // lblExChangeName
            // 
            this.lblExChangeName.AutoSize = true;
            this.lblExChangeName.Location = new System.Drawing.Point(611, 18);
            this.lblExChangeName.Name = "lblExChangeName";
            this.lblExChangeName.Size = new System.Drawing.Size(65, 12);
            this.lblExChangeName.TabIndex = 6;
            this.lblExChangeName.Text = "会员姓名：";
            // 
            // btnSetCol
            // 
            this.btnSetCol.Location = new System.Drawing.Point(872, 13);
            this.btnSetCol.Name = "btnSetCol";
            this.btnSetCol.Size = new System.Drawing.Size(53, 23);
            this.btnSetCol.TabIndex = 5;
            this.btnSetCol.Text = "设置列";
            this.btnSetCol.UseVisualStyleBackColor = true;
            this.btnSetCol.Click += new System.EventHandler(this.btnSetCol_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(812, 13);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(53, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cmbCreateUser
            // 
            this.cmbCreateUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCreateUser.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbCreateUser.FormattingEnabled = true;
            this.cmbCreateUser.Location = new System.Drawing.Point(478, 15);
            this.cmbCreateUser.Name = "cmbCreateUser";
            this.cmbCreateUser.Size = new System.Drawing.Size(121, 20);
            this.cmbCreateUser.TabIndex = 3;
            // 
            // lblCreateUser
            // 
            this.lblCreateUser.AutoSize = true;
            this.lblCreateUser.Location = new System.Drawing.Point(426, 18);
            this.lblCreateUser.Name = "lblCreateUser";
            this.lblCreateUser.Size = new System.Drawing.Size(53, 12);
            this.lblCreateUser.TabIndex = 2;
            this.lblCreateUser.Text = "兑换人：";
            // 
            // panel_bottomlist
            // 
            this.panel_bottomlist.Controls.Add(this.btnExport);
            this.panel_bottomlist.Controls.Add(this.wfPager);
            this.panel_bottomlist.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottomlist.Location = new System.Drawing.Point(0, 477);
            this.panel_bottomlist.Name = "panel_bottomlist";
            this.panel_bottomlist.Size = new System.Drawing.Size(929, 35);
            this.panel_bottomlist.TabIndex = 2;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(17, 6);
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
            this.wfPager.Location = new System.Drawing.Point(447, 2);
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
            this.gridControl1.Location = new System.Drawing.Point(0, 46);
            this.gridControl1.MainView = this.dgvList;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(929, 431);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvList});
            // 
            // dgvList
            // 
            this.dgvList.GridControl = this.gridControl1;
            this.dgvList.Name = "dgvList";
            this.dgvList.OptionsBehavior.Editable = false;
            this.dgvList.OptionsView.ShowFooter = true;
            this.dgvList.OptionsView.ShowGroupPanel = false;
            // 
            // UcCouponExchangeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel_bottomlist);
            this.Controls.Add(this.panelTop_main);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UcCouponExchangeList";
            this.Size = new System.Drawing.Size(929, 512);
            this.Load += new System.EventHandler(this.UcCouponList_Load);
            this.panelTop_main.ResumeLayout(false);
            this.panelTop_main.PerformLayout();
            this.panel_bottomlist.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panelTop_main;
        private System.Windows.Forms.Label lblCreateTime;
        private Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.Label lblCreateUser;
        private System.Windows.Forms.ComboBox cmbCreateUser;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panel_bottomlist;
        private Base.UserCrl.BaseCrl.WinFormPager wfPager;
        private System.Windows.Forms.Button btnSetCol;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvList;
        private System.Windows.Forms.TextBox txtExChangeName;
        private System.Windows.Forms.Label lblExChangeName;
        private System.Windows.Forms.Button btnExport;
    }
}
