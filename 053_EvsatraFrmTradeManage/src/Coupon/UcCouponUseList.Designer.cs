using System.Drawing;
namespace Evsatra.Frm.TradeManage.Coupon
{
    partial class UcCouponUseList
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
            this.panelTop_main = new System.Windows.Forms.Panel();
            this.txtMemberName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.dgvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTop_main.SuspendLayout();
            this.panel_bottomlist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop_main
            // 
            this.panelTop_main.Controls.Add(this.txtMemberName);
            this.panelTop_main.Controls.Add(this.label1);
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
            // txtMemberName
            // 
            this.txtMemberName.Location = new System.Drawing.Point(425, 13);
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.Size = new System.Drawing.Size(100, 21);
            this.txtMemberName.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(378, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "使用人：";
            // 
            // btnSetCol
            // 
            this.btnSetCol.Location = new System.Drawing.Point(803, 12);
            this.btnSetCol.Name = "btnSetCol";
            this.btnSetCol.Size = new System.Drawing.Size(75, 23);
            this.btnSetCol.TabIndex = 5;
            this.btnSetCol.Text = "设置列";
            this.btnSetCol.UseVisualStyleBackColor = true;
            this.btnSetCol.Click += new System.EventHandler(this.btnSetCol_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(716, 12);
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
            this.cmbCreateUser.Location = new System.Drawing.Point(585, 13);
            this.cmbCreateUser.Name = "cmbCreateUser";
            this.cmbCreateUser.Size = new System.Drawing.Size(121, 20);
            this.cmbCreateUser.TabIndex = 3;
            // 
            // lblCreateUser
            // 
            this.lblCreateUser.AutoSize = true;
            this.lblCreateUser.Location = new System.Drawing.Point(534, 17);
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
            this.lblCreateTime.Text = "使用时间：";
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
            this.btnExport.Location = new System.Drawing.Point(24, 6);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 5;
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
            this.gridControl1.MainView = this.dgvList;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(899, 428);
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
            // UcCouponUseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel_bottomlist);
            this.Controls.Add(this.panelTop_main);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UcCouponUseList";
            this.Size = new System.Drawing.Size(899, 512);
            this.Load += new System.EventHandler(this.UcCouponUseList_Load);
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
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.Label lblCreateUser;
        private System.Windows.Forms.ComboBox cmbCreateUser;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panel_bottomlist;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager wfPager;
        private System.Windows.Forms.Button btnSetCol;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvList;
        private System.Windows.Forms.TextBox txtMemberName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExport;
    }
}
