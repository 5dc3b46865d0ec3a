namespace Evsatra.Frm.StatisticQuery.Log
{
    partial class frmLog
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
            this.components = new System.ComponentModel.Container();
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnQuery = new System.Windows.Forms.Button();
            this.cmbOper = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lbOper = new System.Windows.Forms.Label();
            this.cmbOperType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lbOperType = new System.Windows.Forms.Label();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.lbOperTime = new System.Windows.Forms.Label();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Controls.Add(this.cmbOper);
            this.panelTop.Controls.Add(this.lbOper);
            this.panelTop.Controls.Add(this.cmbOperType);
            this.panelTop.Controls.Add(this.lbOperType);
            this.panelTop.Controls.Add(this.timeSpan1);
            this.panelTop.Controls.Add(this.lbOperTime);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(892, 40);
            this.panelTop.TabIndex = 0;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(733, 9);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 6;
            this.btnQuery.Text = "查 询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cmbOper
            // 
            this.cmbOper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOper.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbOper.FormattingEnabled = true;
            this.cmbOper.Location = new System.Drawing.Point(596, 10);
            this.cmbOper.Name = "cmbOper";
            this.cmbOper.SelectedValueEX = null;
            this.cmbOper.SelectedValueEX_Int = null;
            this.cmbOper.SelectedValueEX_Str = "";
            this.cmbOper.Size = new System.Drawing.Size(121, 20);
            this.cmbOper.TabIndex = 5;
            // 
            // lbOper
            // 
            this.lbOper.AutoSize = true;
            this.lbOper.Location = new System.Drawing.Point(549, 14);
            this.lbOper.Name = "lbOper";
            this.lbOper.Size = new System.Drawing.Size(47, 12);
            this.lbOper.TabIndex = 4;
            this.lbOper.Text = "操作人:";
            // 
            // cmbOperType
            // 
            this.cmbOperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbOperType.FormattingEnabled = true;
            this.cmbOperType.Location = new System.Drawing.Point(410, 10);
            this.cmbOperType.Name = "cmbOperType";
            this.cmbOperType.SelectedValueEX = null;
            this.cmbOperType.SelectedValueEX_Int = null;
            this.cmbOperType.SelectedValueEX_Str = "";
            this.cmbOperType.Size = new System.Drawing.Size(121, 20);
            this.cmbOperType.TabIndex = 3;
            // 
            // lbOperType
            // 
            this.lbOperType.AutoSize = true;
            this.lbOperType.Location = new System.Drawing.Point(351, 14);
            this.lbOperType.Name = "lbOperType";
            this.lbOperType.Size = new System.Drawing.Size(59, 12);
            this.lbOperType.TabIndex = 2;
            this.lbOperType.Text = "操作类型:";
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2014, 7, 2, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(71, 7);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 27);
            this.timeSpan1.StartDate = new System.DateTime(2014, 7, 2, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 1;
            // 
            // lbOperTime
            // 
            this.lbOperTime.AutoSize = true;
            this.lbOperTime.Location = new System.Drawing.Point(12, 14);
            this.lbOperTime.Name = "lbOperTime";
            this.lbOperTime.Size = new System.Drawing.Size(59, 12);
            this.lbOperTime.TabIndex = 0;
            this.lbOperTime.Text = "操作时间:";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.page_list);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 531);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(892, 35);
            this.panelBottom.TabIndex = 1;
            // 
            // page_list
            // 
            this.page_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page_list.IsMakeALL = true;
            this.page_list.Location = new System.Drawing.Point(465, 2);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(427, 31);
            this.page_list.TabIndex = 0;
            this.page_list.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageAboveText;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlData.Location = new System.Drawing.Point(0, 40);
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(892, 491);
            this.gridControlData.TabIndex = 22;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            // 
            // gridViewData
            // 
            this.gridViewData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.gridViewData.GridControl = this.gridControlData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsBehavior.Editable = false;
            this.gridViewData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewData.OptionsView.ColumnAutoWidth = false;
            this.gridViewData.OptionsView.ShowFooter = true;
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            this.gridViewData.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewData_CustomColumnDisplayText);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ID";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "操作人ID";
            this.gridColumn2.FieldName = "OperID";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "操作人";
            this.gridColumn3.FieldName = "OperName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "操作时间";
            this.gridColumn4.FieldName = "OperTime";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "操作类型";
            this.gridColumn5.FieldName = "OperType";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 100;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "操作记录ID";
            this.gridColumn6.FieldName = "RecordID";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "备注";
            this.gridColumn7.FieldName = "Remark";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            this.gridColumn7.Width = 900;
            // 
            // frmLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 566);
            this.Controls.Add(this.gridControlData);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "frmLog";
            this.Text = "操作日志查询";
            this.Load += new System.EventHandler(this.frmLog_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelBottom;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbOperType;
        private System.Windows.Forms.Label lbOperType;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.Label lbOperTime;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbOper;
        private System.Windows.Forms.Label lbOper;
        private System.Windows.Forms.Button btnQuery;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
    }
}
