namespace Evsatra.Frm.TradeManage.Purchase
{
    partial class FrmNoPickOrders
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNoPickOrders));
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CustomerGuid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsAllMap = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AmtCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProductCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SpeciesCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbSupplier = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.gridControlOrderList = new DevExpress.XtraGrid.GridControl();
            this.gridViewOrderList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.djbh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spmch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hshj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pihao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shpgg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dw = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pizhwh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shpchd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbIsPick = new System.Windows.Forms.ComboBox();
            this.cmbIsMap = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrderList)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlData
            // 
            this.gridControlData.Location = new System.Drawing.Point(2, 91);
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(816, 291);
            this.gridControlData.TabIndex = 44;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            this.gridControlData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControlData_MouseDoubleClick);
            // 
            // gridViewData
            // 
            this.gridViewData.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gridViewData.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewData.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gridViewData.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.OrderNum,
            this.CustomerGuid,
            this.OrderTime,
            this.Status,
            this.IsAllMap,
            this.AmtCount,
            this.ProductCount,
            this.SpeciesCount,
            this.CustomerName});
            this.gridViewData.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewData.GridControl = this.gridControlData;
            this.gridViewData.IndicatorWidth = 40;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsBehavior.Editable = false;
            this.gridViewData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewData.OptionsView.ColumnAutoWidth = false;
            this.gridViewData.OptionsView.ShowFooter = true;
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            this.gridViewData.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewData_CustomDrawRowIndicator);
            this.gridViewData.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewData_CustomDrawCell);
            this.gridViewData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewData_SelectionChanged);
            this.gridViewData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewData_FocusedRowChanged);
            this.gridViewData.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewData_CustomColumnDisplayText);
            // 
            // ID
            // 
            this.ID.Caption = "编号";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            this.ID.Width = 57;
            // 
            // OrderNum
            // 
            this.OrderNum.Caption = "订单编号";
            this.OrderNum.FieldName = "OrderNum";
            this.OrderNum.Name = "OrderNum";
            this.OrderNum.Visible = true;
            this.OrderNum.VisibleIndex = 0;
            this.OrderNum.Width = 114;
            // 
            // CustomerGuid
            // 
            this.CustomerGuid.Caption = "供应商编号";
            this.CustomerGuid.FieldName = "CustomerGuid";
            this.CustomerGuid.Name = "CustomerGuid";
            // 
            // OrderTime
            // 
            this.OrderTime.Caption = "订单时间";
            this.OrderTime.FieldName = "OrderTime";
            this.OrderTime.Name = "OrderTime";
            this.OrderTime.Visible = true;
            this.OrderTime.VisibleIndex = 1;
            this.OrderTime.Width = 85;
            // 
            // Status
            // 
            this.Status.Caption = "提取状态";
            this.Status.FieldName = "Status";
            this.Status.Name = "Status";
            this.Status.Visible = true;
            this.Status.VisibleIndex = 2;
            // 
            // IsAllMap
            // 
            this.IsAllMap.Caption = "是否匹配完成";
            this.IsAllMap.FieldName = "IsAllMap";
            this.IsAllMap.Name = "IsAllMap";
            this.IsAllMap.Visible = true;
            this.IsAllMap.VisibleIndex = 3;
            this.IsAllMap.Width = 85;
            // 
            // AmtCount
            // 
            this.AmtCount.Caption = "单据金额";
            this.AmtCount.FieldName = "AmtCount";
            this.AmtCount.Name = "AmtCount";
            this.AmtCount.Visible = true;
            this.AmtCount.VisibleIndex = 4;
            // 
            // ProductCount
            // 
            this.ProductCount.Caption = "商品数量";
            this.ProductCount.FieldName = "ProductCount";
            this.ProductCount.Name = "ProductCount";
            this.ProductCount.Visible = true;
            this.ProductCount.VisibleIndex = 5;
            // 
            // SpeciesCount
            // 
            this.SpeciesCount.Caption = "商品种类数";
            this.SpeciesCount.FieldName = "SpeciesCount";
            this.SpeciesCount.Name = "SpeciesCount";
            this.SpeciesCount.Visible = true;
            this.SpeciesCount.VisibleIndex = 6;
            // 
            // CustomerName
            // 
            this.CustomerName.Caption = "供应商名称";
            this.CustomerName.FieldName = "CustomerName";
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.Visible = true;
            this.CustomerName.VisibleIndex = 7;
            this.CustomerName.Width = 186;
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.FormattingEnabled = true;
            this.cmbSupplier.Location = new System.Drawing.Point(447, 33);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(230, 20);
            this.cmbSupplier.TabIndex = 46;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(400, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 47;
            this.label1.Text = "供应商";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(696, 30);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 49;
            this.btnQuery.Text = "筛选";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // gridControlOrderList
            // 
            this.gridControlOrderList.Location = new System.Drawing.Point(2, 388);
            this.gridControlOrderList.MainView = this.gridViewOrderList;
            this.gridControlOrderList.Name = "gridControlOrderList";
            this.gridControlOrderList.Size = new System.Drawing.Size(816, 164);
            this.gridControlOrderList.TabIndex = 50;
            this.gridControlOrderList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrderList});
            // 
            // gridViewOrderList
            // 
            this.gridViewOrderList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.djbh,
            this.spmch,
            this.shl,
            this.rq,
            this.hshj,
            this.pihao,
            this.shpgg,
            this.dw,
            this.pizhwh,
            this.shpchd});
            this.gridViewOrderList.GridControl = this.gridControlOrderList;
            this.gridViewOrderList.IndicatorWidth = 40;
            this.gridViewOrderList.Name = "gridViewOrderList";
            this.gridViewOrderList.OptionsBehavior.Editable = false;
            this.gridViewOrderList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewOrderList.OptionsView.ColumnAutoWidth = false;
            this.gridViewOrderList.OptionsView.ShowFooter = true;
            this.gridViewOrderList.OptionsView.ShowGroupPanel = false;
            this.gridViewOrderList.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewData_CustomDrawRowIndicator);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "编号";
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 57;
            // 
            // djbh
            // 
            this.djbh.Caption = "订单编号";
            this.djbh.FieldName = "djbh";
            this.djbh.Name = "djbh";
            this.djbh.Visible = true;
            this.djbh.VisibleIndex = 0;
            this.djbh.Width = 114;
            // 
            // spmch
            // 
            this.spmch.Caption = "商品名称";
            this.spmch.FieldName = "spmch";
            this.spmch.Name = "spmch";
            this.spmch.Visible = true;
            this.spmch.VisibleIndex = 1;
            this.spmch.Width = 121;
            // 
            // shl
            // 
            this.shl.Caption = "数量";
            this.shl.FieldName = "shl";
            this.shl.Name = "shl";
            this.shl.Visible = true;
            this.shl.VisibleIndex = 2;
            this.shl.Width = 55;
            // 
            // rq
            // 
            this.rq.Caption = "日期";
            this.rq.FieldName = "rq";
            this.rq.Name = "rq";
            this.rq.Visible = true;
            this.rq.VisibleIndex = 8;
            // 
            // hshj
            // 
            this.hshj.Caption = "含税价";
            this.hshj.FieldName = "hshj";
            this.hshj.Name = "hshj";
            this.hshj.Visible = true;
            this.hshj.VisibleIndex = 3;
            this.hshj.Width = 59;
            // 
            // pihao
            // 
            this.pihao.Caption = "批号";
            this.pihao.FieldName = "pihao";
            this.pihao.Name = "pihao";
            this.pihao.Visible = true;
            this.pihao.VisibleIndex = 7;
            this.pihao.Width = 85;
            // 
            // shpgg
            // 
            this.shpgg.Caption = "商品规格";
            this.shpgg.FieldName = "shpgg";
            this.shpgg.Name = "shpgg";
            this.shpgg.Visible = true;
            this.shpgg.VisibleIndex = 4;
            // 
            // dw
            // 
            this.dw.Caption = "单位";
            this.dw.FieldName = "dw";
            this.dw.Name = "dw";
            this.dw.Visible = true;
            this.dw.VisibleIndex = 5;
            // 
            // pizhwh
            // 
            this.pizhwh.Caption = "批准文号";
            this.pizhwh.FieldName = "pizhwh";
            this.pizhwh.Name = "pizhwh";
            this.pizhwh.Visible = true;
            this.pizhwh.VisibleIndex = 6;
            this.pizhwh.Width = 97;
            // 
            // shpchd
            // 
            this.shpchd.Caption = "产地";
            this.shpchd.FieldName = "shpchd";
            this.shpchd.Name = "shpchd";
            this.shpchd.Visible = true;
            this.shpchd.VisibleIndex = 9;
            // 
            // cmbIsPick
            // 
            this.cmbIsPick.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsPick.Items.AddRange(new object[] {
            "全部",
            "已提取",
            "未提取"});
            this.cmbIsPick.Location = new System.Drawing.Point(315, 33);
            this.cmbIsPick.Name = "cmbIsPick";
            this.cmbIsPick.Size = new System.Drawing.Size(64, 20);
            this.cmbIsPick.TabIndex = 51;
            // 
            // cmbIsMap
            // 
            this.cmbIsMap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsMap.FormattingEnabled = true;
            this.cmbIsMap.Items.AddRange(new object[] {
            "全部",
            "已匹配",
            "未匹配"});
            this.cmbIsMap.Location = new System.Drawing.Point(315, 59);
            this.cmbIsMap.Name = "cmbIsMap";
            this.cmbIsMap.Size = new System.Drawing.Size(64, 20);
            this.cmbIsMap.TabIndex = 52;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(258, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 53;
            this.label2.Text = "提取状态";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(258, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 54;
            this.label3.Text = "匹配状态";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(71, 33);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(162, 21);
            this.dtpStartTime.TabIndex = 55;
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(71, 62);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(163, 21);
            this.dtpEndTime.TabIndex = 56;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 57;
            this.label4.Text = "开始时间";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 58;
            this.label5.Text = "结束时间";
            // 
            // FrmNoPickOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(821, 558);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpEndTime);
            this.Controls.Add(this.dtpStartTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbIsMap);
            this.Controls.Add(this.cmbIsPick);
            this.Controls.Add(this.gridControlOrderList);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbSupplier);
            this.Controls.Add(this.gridControlData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmNoPickOrders";
            this.Text = "待提取单据列表";
            this.Load += new System.EventHandler(this.FrmNoPickOrders_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrderList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn OrderNum;
        private DevExpress.XtraGrid.Columns.GridColumn CustomerGuid;
        private DevExpress.XtraGrid.Columns.GridColumn OrderTime;
        private DevExpress.XtraGrid.Columns.GridColumn Status;
        private DevExpress.XtraGrid.Columns.GridColumn AmtCount;
        private DevExpress.XtraGrid.Columns.GridColumn ProductCount;
        private DevExpress.XtraGrid.Columns.GridColumn SpeciesCount;
        private DevExpress.XtraGrid.Columns.GridColumn IsAllMap;
        private DevExpress.XtraGrid.Columns.GridColumn CustomerName;
        private System.Windows.Forms.ComboBox cmbSupplier;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnQuery;
        private DevExpress.XtraGrid.GridControl gridControlOrderList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrderList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn djbh;
        private DevExpress.XtraGrid.Columns.GridColumn rq;
        private DevExpress.XtraGrid.Columns.GridColumn shl;
        private DevExpress.XtraGrid.Columns.GridColumn hshj;
        private DevExpress.XtraGrid.Columns.GridColumn pihao;
        private DevExpress.XtraGrid.Columns.GridColumn spmch;
        private DevExpress.XtraGrid.Columns.GridColumn shpgg;
        private DevExpress.XtraGrid.Columns.GridColumn dw;
        private DevExpress.XtraGrid.Columns.GridColumn pizhwh;
        private DevExpress.XtraGrid.Columns.GridColumn shpchd;
        private System.Windows.Forms.ComboBox cmbIsPick;
        private System.Windows.Forms.ComboBox cmbIsMap;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
    }
}
