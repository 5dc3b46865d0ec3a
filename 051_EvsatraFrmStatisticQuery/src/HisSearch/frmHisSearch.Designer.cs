using System;

namespace Evsatra.Frm.StatisticQuery.HisSearch
{
    public class frmHisSearch : Evsatra.Base.UserCrl.BaseForm.frmManage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.Windows.Forms.TabControl tbHisSearch;
        private System.Windows.Forms.TabPage pageDetail;
        private System.Windows.Forms.TabPage pageMain;
        private Evsatra.Frm.StatisticQuery.HisSearch.User.UCHisMain ucHisMain;
        private Evsatra.Frm.StatisticQuery.HisSearch.User.UCHisDetail ucHisDetail;
        private int currentPageIndex = 0;
        private System.ComponentModel.IContainer components = null;
        public frmHisSearch()
        {
            InitializeComponent();
        }

        #region 事件处理

        private void frmHisSearch_Load(object sender, EventArgs e)
        {
            this.ucHisMain.Load();
        }

        private void tbHisSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.currentPageIndex = this.tbHisSearch.SelectedIndex;
            if (this.currentPageIndex == 0)
            {
                this.ucHisMain.Load();
            }                      
            else if (this.currentPageIndex == 1)
            {
                this.ucHisDetail.Load();
            }
        }
        #endregion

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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tbHisSearch = new System.Windows.Forms.TabControl();
            this.pageMain = new System.Windows.Forms.TabPage();
            this.ucHisMain = new Evsatra.Frm.StatisticQuery.HisSearch.User.UCHisMain();
            this.pageDetail = new System.Windows.Forms.TabPage();
            this.ucHisDetail = new Evsatra.Frm.StatisticQuery.HisSearch.User.UCHisDetail();
            this.tbHisSearch.SuspendLayout();
            this.pageMain.SuspendLayout();
            this.pageDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbHisSearch
            // 
            this.tbHisSearch.Controls.Add(this.pageMain);
            this.tbHisSearch.Controls.Add(this.pageDetail);
            this.tbHisSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbHisSearch.Location = new System.Drawing.Point(0, 0);
            this.tbHisSearch.Name = "tbHisSearch";
            this.tbHisSearch.SelectedIndex = 0;
            this.tbHisSearch.Size = new System.Drawing.Size(969, 545);
            this.tbHisSearch.TabIndex = 0;
            this.tbHisSearch.SelectedIndexChanged += new System.EventHandler(this.tbHisSearch_SelectedIndexChanged);
            // 
            // pageMain
            // 
            this.pageMain.Controls.Add(this.ucHisMain);
            this.pageMain.Location = new System.Drawing.Point(4, 21);
            this.pageMain.Name = "pageMain";
            this.pageMain.Padding = new System.Windows.Forms.Padding(3);
            this.pageMain.Size = new System.Drawing.Size(961, 520);
            this.pageMain.TabIndex = 0;
            this.pageMain.Text = "主单";
            this.pageMain.UseVisualStyleBackColor = true;
            // 
            // ucHisMain
            // 
            this.ucHisMain.BackColor = System.Drawing.Color.FromArgb(238, 237, 233);
            this.ucHisMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucHisMain.Location = new System.Drawing.Point(3, 3);
            this.ucHisMain.Name = "ucHisMain";
            this.ucHisMain.Size = new System.Drawing.Size(955, 514);
            this.ucHisMain.TabIndex = 0;
            // 
            // pageDetail
            // 
            this.pageDetail.Controls.Add(this.ucHisDetail);
            this.pageDetail.Location = new System.Drawing.Point(4, 21);
            this.pageDetail.Name = "pageDetail";
            this.pageDetail.Padding = new System.Windows.Forms.Padding(3);
            this.pageDetail.Size = new System.Drawing.Size(961, 520);
            this.pageDetail.TabIndex = 1;
            this.pageDetail.Text = "明细";
            this.pageDetail.UseVisualStyleBackColor = true;
            // 
            // ucHisDetail
            // 
            this.ucHisDetail.BackColor = System.Drawing.Color.FromArgb(238, 237, 233);
            this.ucHisDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucHisDetail.Location = new System.Drawing.Point(3, 3);
            this.ucHisDetail.Name = "ucHisDetail";
            this.ucHisDetail.Size = new System.Drawing.Size(955, 514);
            this.ucHisDetail.TabIndex = 0;
            // 
            // frmHisSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 545);
            this.Controls.Add(this.tbHisSearch);
            this.Name = "frmHisSearch";
            this.Text = "历史数据查询";
            this.Load += new System.EventHandler(this.frmHisSearch_Load);
            this.tbHisSearch.ResumeLayout(false);
            this.pageMain.ResumeLayout(false);
            this.pageDetail.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
