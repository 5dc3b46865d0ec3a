namespace Evsatra.Frm.StatisticQuery.RcpForSale
{
    partial class frmRcpForSale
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
            this.lbStart = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.lbEnd = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.lbSaleNo = new System.Windows.Forms.Label();
            this.txtSaleNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbClientName = new System.Windows.Forms.Label();
            this.txtClientName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.rbDetail = new System.Windows.Forms.RadioButton();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lbStart);
            this.panelTop.Controls.Add(this.dtpStart);
            this.panelTop.Controls.Add(this.lbEnd);
            this.panelTop.Controls.Add(this.dtpEnd);
            this.panelTop.Controls.Add(this.lbSaleNo);
            this.panelTop.Controls.Add(this.txtSaleNo);
            this.panelTop.Controls.Add(this.lbClientName);
            this.panelTop.Controls.Add(this.txtClientName);
            this.panelTop.Controls.Add(this.rbAll);
            this.panelTop.Controls.Add(this.rbDetail);
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Controls.Add(this.btnEdit);
            this.panelTop.Controls.Add(this.btnExport);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(950, 50);
            this.panelTop.TabIndex = 0;
            // 
            // lbStart
            // 
            this.lbStart.AutoSize = true;
            this.lbStart.Location = new System.Drawing.Point(12, 19);
            this.lbStart.Name = "lbStart";
            this.lbStart.Text = "销售日期:";
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(75, 15);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(105, 21);
            this.dtpStart.TabIndex = 1;
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbEnd
            // 
            this.lbEnd.AutoSize = true;
            this.lbEnd.Location = new System.Drawing.Point(185, 19);
            this.lbEnd.Name = "lbEnd";
            this.lbEnd.Text = "至";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(203, 15);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(105, 21);
            this.dtpEnd.TabIndex = 2;
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbSaleNo
            // 
            this.lbSaleNo.AutoSize = true;
            this.lbSaleNo.Location = new System.Drawing.Point(318, 19);
            this.lbSaleNo.Name = "lbSaleNo";
            this.lbSaleNo.Text = "销售单号:";
            // 
            // txtSaleNo
            // 
            this.txtSaleNo.Location = new System.Drawing.Point(378, 15);
            this.txtSaleNo.Name = "txtSaleNo";
            this.txtSaleNo.Size = new System.Drawing.Size(110, 21);
            this.txtSaleNo.TabIndex = 3;
            // 
            // lbClientName
            // 
            this.lbClientName.AutoSize = true;
            this.lbClientName.Location = new System.Drawing.Point(498, 19);
            this.lbClientName.Name = "lbClientName";
            this.lbClientName.Text = "顾客姓名:";
            // 
            // txtClientName
            // 
            this.txtClientName.Location = new System.Drawing.Point(558, 15);
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.Size = new System.Drawing.Size(80, 21);
            this.txtClientName.TabIndex = 4;
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Location = new System.Drawing.Point(648, 19);
            this.rbAll.Name = "rbAll";
            this.rbAll.TabIndex = 5;
            this.rbAll.Text = "汇总";
            this.rbAll.Checked = true;
            // 
            // rbDetail
            // 
            this.rbDetail.AutoSize = true;
            this.rbDetail.Location = new System.Drawing.Point(696, 19);
            this.rbDetail.Name = "rbDetail";
            this.rbDetail.TabIndex = 6;
            this.rbDetail.Text = "明细";
            this.rbDetail.CheckedChanged += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(745, 14);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(60, 23);
            this.btnQuery.TabIndex = 7;
            this.btnQuery.Text = "查 询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(810, 14);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(60, 23);
            this.btnEdit.TabIndex = 8;
            this.btnEdit.Text = "修 改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(875, 14);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(60, 23);
            this.btnExport.TabIndex = 9;
            this.btnExport.Text = "导 出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // page_list
            // 
            this.page_list.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.page_list.Name = "page_list";
            this.page_list.PageSize = 20;
            this.page_list.Size = new System.Drawing.Size(950, 31);
            this.page_list.TabIndex = 11;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.TabIndex = 10;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            // 
            // gridViewData
            // 
            this.gridViewData.GridControl = this.gridControlData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsBehavior.Editable = false;
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            // 
            // frmRcpForSale
            // 
            this.AcceptButton = this.btnQuery;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 480);
            this.Controls.Add(this.gridControlData);
            this.Controls.Add(this.page_list);
            this.Controls.Add(this.panelTop);
            this.Name = "frmRcpForSale";
            this.Text = "处方销售记录查询";
            this.Load += new System.EventHandler(this.frmRcpForSale_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lbStart;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label lbEnd;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label lbSaleNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSaleNo;
        private System.Windows.Forms.Label lbClientName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtClientName;
        private System.Windows.Forms.RadioButton rbAll;
        private System.Windows.Forms.RadioButton rbDetail;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnExport;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
    }
}
