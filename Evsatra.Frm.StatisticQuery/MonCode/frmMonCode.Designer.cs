namespace Evsatra.Frm.StatisticQuery.MonCode
{
    partial class frmMonCode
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new System.Windows.Forms.Panel();
            this.lbTrdNo = new System.Windows.Forms.Label();
            this.txtTrdNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbMonCode = new System.Windows.Forms.Label();
            this.txtMonCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lbTrdNo);
            this.panelTop.Controls.Add(this.txtTrdNo);
            this.panelTop.Controls.Add(this.lbMonCode);
            this.panelTop.Controls.Add(this.txtMonCode);
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Controls.Add(this.btnExport);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(892, 50);
            this.panelTop.TabIndex = 0;
            // 
            // lbTrdNo
            // 
            this.lbTrdNo.AutoSize = true;
            this.lbTrdNo.Location = new System.Drawing.Point(12, 19);
            this.lbTrdNo.Name = "lbTrdNo";
            this.lbTrdNo.Text = "单据号:";
            // 
            // txtTrdNo
            // 
            this.txtTrdNo.Location = new System.Drawing.Point(60, 15);
            this.txtTrdNo.Name = "txtTrdNo";
            this.txtTrdNo.Size = new System.Drawing.Size(140, 21);
            this.txtTrdNo.TabIndex = 1;
            // 
            // lbMonCode
            // 
            this.lbMonCode.AutoSize = true;
            this.lbMonCode.Location = new System.Drawing.Point(215, 19);
            this.lbMonCode.Name = "lbMonCode";
            this.lbMonCode.Text = "监管码:";
            // 
            // txtMonCode
            // 
            this.txtMonCode.Location = new System.Drawing.Point(263, 15);
            this.txtMonCode.Name = "txtMonCode";
            this.txtMonCode.Size = new System.Drawing.Size(160, 21);
            this.txtMonCode.TabIndex = 2;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(440, 14);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 3;
            this.btnQuery.Text = "查 询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(521, 14);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "导出报表";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.page_list);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(892, 30);
            this.panelBottom.TabIndex = 2;
            // 
            // page_list
            // 
            this.page_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page_list.Location = new System.Drawing.Point(460, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageSize = 15;
            this.page_list.Size = new System.Drawing.Size(429, 31);
            this.page_list.TabIndex = 0;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.TabIndex = 1;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            // 
            // gridViewData
            // 
            this.gridViewData.GridControl = this.gridControlData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsBehavior.Editable = false;
            this.gridViewData.OptionsView.ColumnAutoWidth = false;
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            // 
            // frmMonCode
            // 
            this.AcceptButton = this.btnQuery;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 466);
            this.Controls.Add(this.gridControlData);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "frmMonCode";
            this.Text = "月销售条码";
            this.Load += new System.EventHandler(this.frmMonCode_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lbTrdNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTrdNo;
        private System.Windows.Forms.Label lbMonCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMonCode;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Panel panelBottom;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
    }
}
