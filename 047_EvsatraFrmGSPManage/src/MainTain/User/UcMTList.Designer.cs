namespace Evsatra.Frm.GSPManage.MainTain.User
{
    partial class UcMTList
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.panelTop = new System.Windows.Forms.Panel();
            this.txtMTNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.txtbatchNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.panelBottom_main = new System.Windows.Forms.Panel();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.dgvMTList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MTDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MTNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ApvNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MTStyle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MTUseful = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Style = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DoseType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Factory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MftDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UsefulDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MTStkQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MTRetailStkQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RetailUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Quality = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Solution = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Result = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LastMTDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelTop.SuspendLayout();
            this.panelBottom_main.SuspendLayout();
            this.page_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMTList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.txtMTNo);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.timeSpan1);
            this.panelTop.Controls.Add(this.txtbatchNo);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.txtGoodName);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Controls.Add(this.txtGoodCode);
            this.panelTop.Controls.Add(this.labelBase1);
            this.panelTop.Controls.Add(this.labelBase5);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1128, 39);
            this.panelTop.TabIndex = 2;
            // 
            // txtMTNo
            // 
            this.txtMTNo.Location = new System.Drawing.Point(70, 12);
            this.txtMTNo.Name = "txtMTNo";
            this.txtMTNo.Size = new System.Drawing.Size(100, 21);
            this.txtMTNo.TabIndex = 22;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 21;
            this.label2.Text = "养护单号：";
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2012, 11, 23, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(663, 7);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 30);
            this.timeSpan1.StartDate = new System.DateTime(2012, 11, 23, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 20;
            // 
            // txtbatchNo
            // 
            this.txtbatchNo.Location = new System.Drawing.Point(550, 12);
            this.txtbatchNo.Name = "txtbatchNo";
            this.txtbatchNo.Size = new System.Drawing.Size(100, 21);
            this.txtbatchNo.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(511, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 18;
            this.label1.Text = "批号：";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(401, 12);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(100, 21);
            this.txtGoodName.TabIndex = 17;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(969, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(239, 12);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(100, 21);
            this.txtGoodCode.TabIndex = 1;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(179, 16);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(65, 12);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "商品编号：";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(341, 16);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(65, 12);
            this.labelBase5.TabIndex = 16;
            this.labelBase5.Text = "商品名称：";
            // 
            // panelBottom_main
            // 
            this.panelBottom_main.Controls.Add(this.page_list);
            this.panelBottom_main.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom_main.Location = new System.Drawing.Point(0, 454);
            this.panelBottom_main.Name = "panelBottom_main";
            this.panelBottom_main.Size = new System.Drawing.Size(1128, 32);
            this.panelBottom_main.TabIndex = 35;
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.Controls.Add(this.cbPageSize);
            this.page_list.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.二者都有;
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.IsMakeALL = true;
            this.page_list.Location = new System.Drawing.Point(723, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(405, 32);
            this.page_list.TabIndex = 15;
            this.page_list.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.左文右图;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // cbPageSize
            // 
            this.cbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPageSize.FormattingEnabled = true;
            this.cbPageSize.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.cbPageSize.Location = new System.Drawing.Point(107, 6);
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.SelectedValueEX = null;
            this.cbPageSize.SelectedValueEX_Int = null;
            this.cbPageSize.SelectedValueEX_Str = "";
            this.cbPageSize.Size = new System.Drawing.Size(46, 20);
            this.cbPageSize.TabIndex = 29;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 39);
            this.gridControl1.MainView = this.dgvMTList;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1128, 415);
            this.gridControl1.TabIndex = 36;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMTList});
            // 
            // dgvMTList
            // 
            this.dgvMTList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.GoodCode,
            this.GoodName,
            this.MTDate,
            this.MTNo,
            this.BatchNo,
            this.ApvNo,
            this.MTStyle,
            this.MTUseful,
            this.Style,
            this.DoseType,
            this.Factory,
            this.MftDate,
            this.UsefulDate,
            this.MTStkQty,
            this.Unit,
            this.MTRetailStkQty,
            this.RetailUnit,
            this.Quality,
            this.Solution,
            this.Result,
            this.Remark,
            this.LastMTDate});
            this.dgvMTList.GridControl = this.gridControl1;
            this.dgvMTList.Name = "dgvMTList";
            this.dgvMTList.OptionsBehavior.Editable = false;
            this.dgvMTList.OptionsView.ShowGroupPanel = false;
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.Name = "ID";
            // 
            // GoodCode
            // 
            this.GoodCode.Caption = "商品码";
            this.GoodCode.FieldName = "GoodCode";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.Visible = true;
            this.GoodCode.VisibleIndex = 2;
            this.GoodCode.Width = 60;
            // 
            // GoodName
            // 
            this.GoodName.Caption = "商品名称";
            this.GoodName.FieldName = "GoodName";
            this.GoodName.Name = "GoodName";
            this.GoodName.Visible = true;
            this.GoodName.VisibleIndex = 3;
            this.GoodName.Width = 45;
            // 
            // MTDate
            // 
            this.MTDate.Caption = "养护日期";
            this.MTDate.FieldName = "MTDate";
            this.MTDate.Name = "MTDate";
            this.MTDate.Visible = true;
            this.MTDate.VisibleIndex = 1;
            this.MTDate.Width = 45;
            // 
            // MTNo
            // 
            this.MTNo.Caption = "养护单号";
            this.MTNo.FieldName = "MTNo";
            this.MTNo.Name = "MTNo";
            this.MTNo.Visible = true;
            this.MTNo.VisibleIndex = 0;
            this.MTNo.Width = 103;
            // 
            // BatchNo
            // 
            this.BatchNo.Caption = "批号";
            this.BatchNo.FieldName = "BatchNo";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.Visible = true;
            this.BatchNo.VisibleIndex = 4;
            this.BatchNo.Width = 60;
            // 
            // ApvNo
            // 
            this.ApvNo.Caption = "批准文号";
            this.ApvNo.FieldName = "ApvNo";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.Visible = true;
            this.ApvNo.VisibleIndex = 5;
            this.ApvNo.Width = 77;
            // 
            // MTStyle
            // 
            this.MTStyle.Caption = "养护方式";
            this.MTStyle.FieldName = "MTStyle";
            this.MTStyle.Name = "MTStyle";
            // 
            // MTUseful
            // 
            this.MTUseful.Caption = "效期养护周期";
            this.MTUseful.FieldName = "MTUseful";
            this.MTUseful.Name = "MTUseful";
            this.MTUseful.Width = 45;
            // 
            // Style
            // 
            this.Style.Caption = "规格";
            this.Style.FieldName = "Style";
            this.Style.Name = "Style";
            this.Style.Visible = true;
            this.Style.VisibleIndex = 6;
            this.Style.Width = 30;
            // 
            // DoseType
            // 
            this.DoseType.Caption = "剂型";
            this.DoseType.FieldName = "DoseType";
            this.DoseType.Name = "DoseType";
            this.DoseType.Visible = true;
            this.DoseType.VisibleIndex = 7;
            this.DoseType.Width = 30;
            // 
            // Factory
            // 
            this.Factory.Caption = "生产厂家";
            this.Factory.FieldName = "Factory";
            this.Factory.Name = "Factory";
            this.Factory.Visible = true;
            this.Factory.VisibleIndex = 8;
            this.Factory.Width = 63;
            // 
            // MftDate
            // 
            this.MftDate.Caption = "生产日期";
            this.MftDate.FieldName = "MftDate";
            this.MftDate.Name = "MftDate";
            this.MftDate.Visible = true;
            this.MftDate.VisibleIndex = 9;
            this.MftDate.Width = 30;
            // 
            // UsefulDate
            // 
            this.UsefulDate.Caption = "有效期";
            this.UsefulDate.FieldName = "UsefulDate";
            this.UsefulDate.Name = "UsefulDate";
            this.UsefulDate.Visible = true;
            this.UsefulDate.VisibleIndex = 10;
            this.UsefulDate.Width = 30;
            // 
            // MTStkQty
            // 
            this.MTStkQty.Caption = "养护库存量";
            this.MTStkQty.FieldName = "MTStkQty";
            this.MTStkQty.Name = "MTStkQty";
            this.MTStkQty.Visible = true;
            this.MTStkQty.VisibleIndex = 11;
            this.MTStkQty.Width = 30;
            // 
            // Unit
            // 
            this.Unit.Caption = "住单位";
            this.Unit.FieldName = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.Visible = true;
            this.Unit.VisibleIndex = 12;
            this.Unit.Width = 30;
            // 
            // MTRetailStkQty
            // 
            this.MTRetailStkQty.Caption = "养护拆零库存量";
            this.MTRetailStkQty.FieldName = "MTRetailStkQty";
            this.MTRetailStkQty.Name = "MTRetailStkQty";
            this.MTRetailStkQty.Visible = true;
            this.MTRetailStkQty.VisibleIndex = 13;
            this.MTRetailStkQty.Width = 30;
            // 
            // RetailUnit
            // 
            this.RetailUnit.Caption = "拆零单位";
            this.RetailUnit.FieldName = "RetailUnit";
            this.RetailUnit.Name = "RetailUnit";
            this.RetailUnit.Visible = true;
            this.RetailUnit.VisibleIndex = 14;
            this.RetailUnit.Width = 31;
            // 
            // Quality
            // 
            this.Quality.Caption = "质量情况";
            this.Quality.FieldName = "Quality";
            this.Quality.Name = "Quality";
            this.Quality.Visible = true;
            this.Quality.VisibleIndex = 15;
            this.Quality.Width = 46;
            // 
            // Solution
            // 
            this.Solution.Caption = "处理意见";
            this.Solution.FieldName = "Solution";
            this.Solution.Name = "Solution";
            this.Solution.Visible = true;
            this.Solution.VisibleIndex = 16;
            this.Solution.Width = 49;
            // 
            // Result
            // 
            this.Result.Caption = "处理结果";
            this.Result.FieldName = "Result";
            this.Result.Name = "Result";
            this.Result.Visible = true;
            this.Result.VisibleIndex = 17;
            this.Result.Width = 52;
            // 
            // Remark
            // 
            this.Remark.Caption = "备注";
            this.Remark.FieldName = "Remark";
            this.Remark.Name = "Remark";
            this.Remark.Visible = true;
            this.Remark.VisibleIndex = 18;
            this.Remark.Width = 56;
            // 
            // LastMTDate
            // 
            this.LastMTDate.Caption = "上次养护日期";
            this.LastMTDate.FieldName = "LastMTDate";
            this.LastMTDate.Name = "LastMTDate";
            // 
            // UcMTList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelBottom_main);
            this.Controls.Add(this.panelTop);
            this.Name = "UcMTList";
            this.Size = new System.Drawing.Size(1128, 486);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom_main.ResumeLayout(false);
            this.page_list.ResumeLayout(false);
            this.page_list.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMTList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
