namespace Evsatra.Common.UserDataCrl.MemMonInAndOut
{
    partial class frmMemIntegralInAndOut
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.txtMemID = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.pnlQuery = new System.Windows.Forms.Panel();
            this.btnSelectMember = new System.Windows.Forms.Button();
            this.cmbTrdType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.btnExcel = new System.Windows.Forms.Button();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.txtMemName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.panelDGV = new System.Windows.Forms.Panel();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnBCancel = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.pnlQuery.SuspendLayout();
            this.panelDGV.SuspendLayout();
            this.panelCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(6, 18);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(65, 12);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "会员编号：";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(872, 13);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 6;
            this.btnQuery.Text = "查  询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtMemID
            // 
            this.txtMemID.Location = new System.Drawing.Point(60, 14);
            this.txtMemID.Name = "txtMemID";
            this.txtMemID.ReadOnly = true;
            this.txtMemID.Size = new System.Drawing.Size(108, 21);
            this.txtMemID.TabIndex = 1;
            // 
            // pnlQuery
            // 
            this.pnlQuery.Controls.Add(this.btnSelectMember);
            this.pnlQuery.Controls.Add(this.cmbTrdType);
            this.pnlQuery.Controls.Add(this.btnExcel);
            this.pnlQuery.Controls.Add(this.labelBase7);
            this.pnlQuery.Controls.Add(this.timeSpan1);
            this.pnlQuery.Controls.Add(this.txtMemName);
            this.pnlQuery.Controls.Add(this.label4);
            this.pnlQuery.Controls.Add(this.txtMemID);
            this.pnlQuery.Controls.Add(this.btnQuery);
            this.pnlQuery.Controls.Add(this.labelBase1);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Location = new System.Drawing.Point(0, 0);
            this.pnlQuery.Name = "pnlQuery";
            this.pnlQuery.Size = new System.Drawing.Size(1044, 48);
            this.pnlQuery.TabIndex = 0;
            // 
            // btnSelectMember
            // 
            this.btnSelectMember.Location = new System.Drawing.Point(170, 13);
            this.btnSelectMember.Name = "btnSelectMember";
            this.btnSelectMember.Size = new System.Drawing.Size(33, 23);
            this.btnSelectMember.TabIndex = 2;
            this.btnSelectMember.Text = "...";
            this.btnSelectMember.UseVisualStyleBackColor = true;
            this.btnSelectMember.Click += new System.EventHandler(this.btnSelectMember_Click);
            // 
            // cmbTrdType
            // 
            this.cmbTrdType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrdType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbTrdType.FormattingEnabled = true;
            this.cmbTrdType.Location = new System.Drawing.Point(770, 15);
            this.cmbTrdType.Name = "cmbTrdType";
            this.cmbTrdType.SelectedValueEX = null;
            this.cmbTrdType.SelectedValueEX_Int = null;
            this.cmbTrdType.SelectedValueEX_Str = "";
            this.cmbTrdType.Size = new System.Drawing.Size(88, 20);
            this.cmbTrdType.TabIndex = 5;
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(953, 13);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 7;
            this.btnExcel.Text = "导出报表";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(722, 18);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(41, 12);
            this.labelBase7.TabIndex = 36;
            this.labelBase7.Text = "类型：";
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd HH:mm:ss";
            this.timeSpan1.EndDate = new System.DateTime(2014, 6, 3, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(356, 10);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(364, 27);
            this.timeSpan1.StartDate = new System.DateTime(2014, 6, 3, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 4;
            // 
            // txtMemName
            // 
            this.txtMemName.Location = new System.Drawing.Point(242, 14);
            this.txtMemName.Name = "txtMemName";
            this.txtMemName.Size = new System.Drawing.Size(111, 21);
            this.txtMemName.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(206, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "姓名：";
            // 
            // panelDGV
            // 
            this.panelDGV.Controls.Add(this.panelCenter);
            this.panelDGV.Controls.Add(this.panelBottom);
            this.panelDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDGV.Location = new System.Drawing.Point(0, 48);
            this.panelDGV.Name = "panelDGV";
            this.panelDGV.Size = new System.Drawing.Size(1044, 555);
            this.panelDGV.TabIndex = 2;
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.gridControlData);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 0);
            this.panelCenter.Margin = new System.Windows.Forms.Padding(2);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(1044, 520);
            this.panelCenter.TabIndex = 4;
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlData.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            gridLevelNode1.RelationName = "Level1";
            this.gridControlData.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlData.Location = new System.Drawing.Point(0, 0);
            this.gridControlData.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlData.MainView = this.gridView1;
            this.gridControlData.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(1044, 520);
            this.gridControlData.TabIndex = 19;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlData;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnBCancel);
            this.panelBottom.Controls.Add(this.btnSetColumn);
            this.panelBottom.Controls.Add(this.page_list);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 520);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1044, 35);
            this.panelBottom.TabIndex = 2;
            // 
            // btnBCancel
            // 
            this.btnBCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBCancel.Location = new System.Drawing.Point(89, 6);
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 59;
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.btnBCancel_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(8, 6);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 58;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.IsMakeALL = true;
            this.page_list.Location = new System.Drawing.Point(590, 0);
            this.page_list.Margin = new System.Windows.Forms.Padding(4);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(454, 35);
            this.page_list.TabIndex = 0;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // frmMemIntegralInAndOut
            // 
            this.AcceptButton = this.btnQuery;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(1044, 603);
            this.Controls.Add(this.panelDGV);
            this.Controls.Add(this.pnlQuery);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmMemIntegralInAndOut";
            this.Text = "充值消费记录";
            this.Load += new System.EventHandler(this.frmMemMonInAndOut_Load);
            this.pnlQuery.ResumeLayout(false);
            this.pnlQuery.PerformLayout();
            this.panelDGV.ResumeLayout(false);
            this.panelCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Button btnQuery;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMemID;
        private System.Windows.Forms.Panel pnlQuery;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMemName;
        private System.Windows.Forms.Label label4;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.Button btnExcel;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbTrdType;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Button btnSelectMember;
        private System.Windows.Forms.Panel panelDGV;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button btnBCancel;
        private System.Windows.Forms.Button btnSetColumn;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private System.Windows.Forms.Panel panelCenter;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
