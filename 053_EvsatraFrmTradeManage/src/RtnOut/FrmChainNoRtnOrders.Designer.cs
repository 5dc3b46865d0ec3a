namespace Evsatra.Frm.TradeManage.RtnOut
{
    partial class FrmChainNoRtnOrders
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChainNoRtnOrders));
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.main_djbh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.main_kaipiaodjbh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.main_rq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.main_ontime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.main_hsje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spcMain = new System.Windows.Forms.SplitContainer();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtOBuyNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.dptEndTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.dptStartTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase14 = new System.Windows.Forms.Label();
            this.spcContent = new System.Windows.Forms.SplitContainer();
            this.gridControlOrderList = new DevExpress.XtraGrid.GridControl();
            this.gridViewOrderList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.list_djbh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.list_spbh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.list_spmch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.list_shl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.list_thshl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.list_shpgg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.list_dw = new DevExpress.XtraGrid.Columns.GridColumn();
            this.list_hshj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.list_hsje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.list_pihao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.list_pizhwh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.list_shpchd = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spcMain)).BeginInit();
            this.spcMain.Panel1.SuspendLayout();
            this.spcMain.Panel2.SuspendLayout();
            this.spcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcContent)).BeginInit();
            this.spcContent.Panel1.SuspendLayout();
            this.spcContent.Panel2.SuspendLayout();
            this.spcContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrderList)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlData.Location = new System.Drawing.Point(0, 0);
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(1027, 271);
            this.gridControlData.TabIndex = 45;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            this.gridControlData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControlData_MouseDoubleClick);
            // 
            // gridViewData
            // 
            this.gridViewData.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridViewData.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewData.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridViewData.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.main_djbh,
            this.main_kaipiaodjbh,
            this.main_rq,
            this.main_ontime,
            this.main_hsje});
            this.gridViewData.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewData.GridControl = this.gridControlData;
            this.gridViewData.IndicatorWidth = 40;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsBehavior.Editable = false;
            this.gridViewData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewData.OptionsView.ColumnAutoWidth = false;
            this.gridViewData.OptionsView.ShowFooter = true;
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            this.gridViewData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewData_FocusedRowChanged);
            // 
            // main_djbh
            // 
            this.main_djbh.Caption = "单据编号";
            this.main_djbh.FieldName = "djbh";
            this.main_djbh.Name = "main_djbh";
            this.main_djbh.Visible = true;
            this.main_djbh.VisibleIndex = 0;
            this.main_djbh.Width = 200;
            // 
            // main_kaipiaodjbh
            // 
            this.main_kaipiaodjbh.Caption = "开票单号";
            this.main_kaipiaodjbh.FieldName = "kaipiaodjbh";
            this.main_kaipiaodjbh.Name = "main_kaipiaodjbh";
            this.main_kaipiaodjbh.Visible = true;
            this.main_kaipiaodjbh.VisibleIndex = 1;
            this.main_kaipiaodjbh.Width = 200;
            // 
            // main_rq
            // 
            this.main_rq.Caption = "订单日期";
            this.main_rq.FieldName = "rq";
            this.main_rq.Name = "main_rq";
            this.main_rq.Visible = true;
            this.main_rq.VisibleIndex = 3;
            this.main_rq.Width = 130;
            // 
            // main_ontime
            // 
            this.main_ontime.Caption = "订单时间";
            this.main_ontime.FieldName = "ontime";
            this.main_ontime.Name = "main_ontime";
            this.main_ontime.Visible = true;
            this.main_ontime.VisibleIndex = 2;
            this.main_ontime.Width = 130;
            // 
            // main_hsje
            // 
            this.main_hsje.Caption = "含税金额";
            this.main_hsje.FieldName = "hsje";
            this.main_hsje.Name = "main_hsje";
            this.main_hsje.Visible = true;
            this.main_hsje.VisibleIndex = 4;
            this.main_hsje.Width = 130;
            // 
            // spcMain
            // 
            this.spcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcMain.Location = new System.Drawing.Point(4, 28);
            this.spcMain.Name = "spcMain";
            this.spcMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcMain.Panel1
            // 
            this.spcMain.Panel1.Controls.Add(this.btnOK);
            this.spcMain.Panel1.Controls.Add(this.txtGoodCode);
            this.spcMain.Panel1.Controls.Add(this.label2);
            this.spcMain.Panel1.Controls.Add(this.txtOBuyNo);
            this.spcMain.Panel1.Controls.Add(this.labelBase3);
            this.spcMain.Panel1.Controls.Add(this.btnQuery);
            this.spcMain.Panel1.Controls.Add(this.dptEndTime);
            this.spcMain.Panel1.Controls.Add(this.label1);
            this.spcMain.Panel1.Controls.Add(this.dptStartTime);
            this.spcMain.Panel1.Controls.Add(this.labelBase14);
            // 
            // spcMain.Panel2
            // 
            this.spcMain.Panel2.Controls.Add(this.spcContent);
            this.spcMain.Size = new System.Drawing.Size(1027, 598);
            this.spcMain.SplitterDistance = 54;
            this.spcMain.SplitterWidth = 1;
            this.spcMain.TabIndex = 46;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(932, 14);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 55;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(277, 15);
            this.txtGoodCode.MaxLength = 32;
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(129, 21);
            this.txtGoodCode.TabIndex = 53;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(218, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 54;
            this.label2.Text = "商品编码:";
            // 
            // txtOBuyNo
            // 
            this.txtOBuyNo.Location = new System.Drawing.Point(71, 15);
            this.txtOBuyNo.MaxLength = 32;
            this.txtOBuyNo.Name = "txtOBuyNo";
            this.txtOBuyNo.Size = new System.Drawing.Size(129, 21);
            this.txtOBuyNo.TabIndex = 51;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(12, 19);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(59, 12);
            this.labelBase3.TabIndex = 52;
            this.labelBase3.Text = "配送单号:";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(851, 14);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 50;
            this.btnQuery.Text = "筛选";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dptEndTime
            // 
            this.dptEndTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dptEndTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dptEndTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dptEndTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dptEndTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dptEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dptEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dptEndTime.Location = new System.Drawing.Point(659, 15);
            this.dptEndTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dptEndTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dptEndTime.Name = "dptEndTime";
            this.dptEndTime.Size = new System.Drawing.Size(138, 21);
            this.dptEndTime.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(639, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "到:";
            // 
            // dptStartTime
            // 
            this.dptStartTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dptStartTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dptStartTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dptStartTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dptStartTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dptStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dptStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dptStartTime.Location = new System.Drawing.Point(492, 15);
            this.dptStartTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dptStartTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dptStartTime.Name = "dptStartTime";
            this.dptStartTime.Size = new System.Drawing.Size(138, 21);
            this.dptStartTime.TabIndex = 22;
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(424, 19);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(71, 12);
            this.labelBase14.TabIndex = 23;
            this.labelBase14.Text = "下单时间从:";
            // 
            // spcContent
            // 
            this.spcContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcContent.Location = new System.Drawing.Point(0, 0);
            this.spcContent.Name = "spcContent";
            this.spcContent.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcContent.Panel1
            // 
            this.spcContent.Panel1.Controls.Add(this.gridControlData);
            // 
            // spcContent.Panel2
            // 
            this.spcContent.Panel2.Controls.Add(this.gridControlOrderList);
            this.spcContent.Size = new System.Drawing.Size(1027, 543);
            this.spcContent.SplitterDistance = 271;
            this.spcContent.SplitterWidth = 1;
            this.spcContent.TabIndex = 46;
            // 
            // gridControlOrderList
            // 
            this.gridControlOrderList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlOrderList.Location = new System.Drawing.Point(0, 0);
            this.gridControlOrderList.MainView = this.gridViewOrderList;
            this.gridControlOrderList.Name = "gridControlOrderList";
            this.gridControlOrderList.Size = new System.Drawing.Size(1027, 271);
            this.gridControlOrderList.TabIndex = 51;
            this.gridControlOrderList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrderList});
            // 
            // gridViewOrderList
            // 
            this.gridViewOrderList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.list_djbh,
            this.list_spbh,
            this.list_spmch,
            this.list_shl,
            this.list_thshl,
            this.list_shpgg,
            this.list_dw,
            this.list_hshj,
            this.list_hsje,
            this.list_pihao,
            this.list_pizhwh,
            this.list_shpchd});
            this.gridViewOrderList.GridControl = this.gridControlOrderList;
            this.gridViewOrderList.IndicatorWidth = 40;
            this.gridViewOrderList.Name = "gridViewOrderList";
            this.gridViewOrderList.OptionsBehavior.Editable = false;
            this.gridViewOrderList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewOrderList.OptionsSelection.MultiSelect = true;
            this.gridViewOrderList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewOrderList.OptionsView.ColumnAutoWidth = false;
            this.gridViewOrderList.OptionsView.ShowFooter = true;
            this.gridViewOrderList.OptionsView.ShowGroupPanel = false;
            this.gridViewOrderList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewOrderList_CustomDrawCell);
            // 
            // list_djbh
            // 
            this.list_djbh.Caption = "单据编号";
            this.list_djbh.FieldName = "djbh";
            this.list_djbh.Name = "list_djbh";
            this.list_djbh.Visible = true;
            this.list_djbh.VisibleIndex = 1;
            this.list_djbh.Width = 114;
            // 
            // list_spbh
            // 
            this.list_spbh.Caption = "商品编号";
            this.list_spbh.FieldName = "spbh";
            this.list_spbh.Name = "list_spbh";
            this.list_spbh.Visible = true;
            this.list_spbh.VisibleIndex = 2;
            // 
            // list_spmch
            // 
            this.list_spmch.Caption = "商品名称";
            this.list_spmch.FieldName = "spmch";
            this.list_spmch.Name = "list_spmch";
            this.list_spmch.Visible = true;
            this.list_spmch.VisibleIndex = 3;
            this.list_spmch.Width = 121;
            // 
            // list_shl
            // 
            this.list_shl.Caption = "订单数量";
            this.list_shl.FieldName = "shl";
            this.list_shl.Name = "list_shl";
            this.list_shl.Visible = true;
            this.list_shl.VisibleIndex = 4;
            this.list_shl.Width = 55;
            // 
            // list_thshl
            // 
            this.list_thshl.Caption = "已退货数量";
            this.list_thshl.FieldName = "thshl";
            this.list_thshl.Name = "list_thshl";
            this.list_thshl.Visible = true;
            this.list_thshl.VisibleIndex = 11;
            // 
            // list_shpgg
            // 
            this.list_shpgg.Caption = "商品规格";
            this.list_shpgg.FieldName = "shpgg";
            this.list_shpgg.Name = "list_shpgg";
            this.list_shpgg.Visible = true;
            this.list_shpgg.VisibleIndex = 6;
            // 
            // list_dw
            // 
            this.list_dw.Caption = "单位";
            this.list_dw.FieldName = "dw";
            this.list_dw.Name = "list_dw";
            this.list_dw.Visible = true;
            this.list_dw.VisibleIndex = 7;
            this.list_dw.Width = 51;
            // 
            // list_hshj
            // 
            this.list_hshj.Caption = "含税价";
            this.list_hshj.FieldName = "hshj";
            this.list_hshj.Name = "list_hshj";
            this.list_hshj.Visible = true;
            this.list_hshj.VisibleIndex = 5;
            this.list_hshj.Width = 59;
            // 
            // list_hsje
            // 
            this.list_hsje.Caption = "含税金额";
            this.list_hsje.FieldName = "hsje";
            this.list_hsje.Name = "list_hsje";
            this.list_hsje.Visible = true;
            this.list_hsje.VisibleIndex = 8;
            this.list_hsje.Width = 97;
            // 
            // list_pihao
            // 
            this.list_pihao.Caption = "批号";
            this.list_pihao.FieldName = "pihao";
            this.list_pihao.Name = "list_pihao";
            this.list_pihao.Visible = true;
            this.list_pihao.VisibleIndex = 9;
            this.list_pihao.Width = 85;
            // 
            // list_pizhwh
            // 
            this.list_pizhwh.Caption = "批准文号";
            this.list_pizhwh.FieldName = "pizhwh";
            this.list_pizhwh.Name = "list_pizhwh";
            this.list_pizhwh.Visible = true;
            this.list_pizhwh.VisibleIndex = 10;
            // 
            // list_shpchd
            // 
            this.list_shpchd.Caption = "产地";
            this.list_shpchd.FieldName = "shpchd";
            this.list_shpchd.Name = "list_shpchd";
            this.list_shpchd.Visible = true;
            this.list_shpchd.VisibleIndex = 12;
            this.list_shpchd.Width = 176;
            // 
            // FrmChainNoRtnOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1035, 630);
            this.Controls.Add(this.spcMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmChainNoRtnOrders";
            this.Text = "可退货单据列表";
            this.Load += new System.EventHandler(this.FrmChainNoRtnOrders_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            this.spcMain.Panel1.ResumeLayout(false);
            this.spcMain.Panel1.PerformLayout();
            this.spcMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcMain)).EndInit();
            this.spcMain.ResumeLayout(false);
            this.spcContent.Panel1.ResumeLayout(false);
            this.spcContent.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcContent)).EndInit();
            this.spcContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrderList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private DevExpress.XtraGrid.Columns.GridColumn main_djbh;
        private DevExpress.XtraGrid.Columns.GridColumn main_ontime;
        private DevExpress.XtraGrid.Columns.GridColumn main_hsje;
        private System.Windows.Forms.SplitContainer spcMain;
        private System.Windows.Forms.SplitContainer spcContent;
        private DevExpress.XtraGrid.GridControl gridControlOrderList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrderList;
        private DevExpress.XtraGrid.Columns.GridColumn list_djbh;
        private DevExpress.XtraGrid.Columns.GridColumn list_spmch;
        private DevExpress.XtraGrid.Columns.GridColumn list_shl;
        private DevExpress.XtraGrid.Columns.GridColumn list_pizhwh;
        private DevExpress.XtraGrid.Columns.GridColumn list_hshj;
        private DevExpress.XtraGrid.Columns.GridColumn list_pihao;
        private DevExpress.XtraGrid.Columns.GridColumn list_shpgg;
        private DevExpress.XtraGrid.Columns.GridColumn list_dw;
        private DevExpress.XtraGrid.Columns.GridColumn list_hsje;
        private DevExpress.XtraGrid.Columns.GridColumn list_shpchd;
        private System.Windows.Forms.Button btnQuery;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dptEndTime;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dptStartTime;
        private System.Windows.Forms.Label labelBase14;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtOBuyNo;
        private System.Windows.Forms.Label labelBase3;
        private DevExpress.XtraGrid.Columns.GridColumn main_kaipiaodjbh;
        private DevExpress.XtraGrid.Columns.GridColumn main_rq;
        private DevExpress.XtraGrid.Columns.GridColumn list_spbh;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.Columns.GridColumn list_thshl;
        private System.Windows.Forms.Button btnOK;
    }
}
