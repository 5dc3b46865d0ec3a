namespace Evsatra.Frm.InitDrugInfo
{
    partial class frmInit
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblts = new System.Windows.Forms.Label();
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridViewDurgInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IsCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodStdCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ApvNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Factory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Style = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DoesType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BaseStyle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ConvertRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodBarCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.but_Read = new System.Windows.Forms.Button();
            this.btnAddGoodInfo = new System.Windows.Forms.Button();
            this.checkAll = new System.Windows.Forms.CheckBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MenuCheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCheck100 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCheck500 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCheck800 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCheck1000 = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwImport = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDurgInfo)).BeginInit();
            this.panel3.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblts);
            this.panel2.Controls.Add(this.gridControlData);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1213, 459);
            this.panel2.TabIndex = 1;
            // 
            // lblts
            // 
            this.lblts.AutoSize = true;
            this.lblts.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblts.ForeColor = System.Drawing.Color.Red;
            this.lblts.Location = new System.Drawing.Point(13, 13);
            this.lblts.Name = "lblts";
            this.lblts.Size = new System.Drawing.Size(229, 16);
            this.lblts.TabIndex = 1;
            this.lblts.Text = "该地区没有对应的数据库文件";
            this.lblts.Visible = false;
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlData.Location = new System.Drawing.Point(0, 0);
            this.gridControlData.MainView = this.gridViewDurgInfo;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(1213, 458);
            this.gridControlData.TabIndex = 0;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDurgInfo});
            // 
            // gridViewDurgInfo
            // 
            this.gridViewDurgInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IsCheck,
            this.ProductName,
            this.GoodStdCode,
            this.GoodName,
            this.DoCode,
            this.ApvNo,
            this.Factory,
            this.Style,
            this.DoesType,
            this.Unit,
            this.BaseStyle,
            this.ConvertRate,
            this.GoodBarCode});
            this.gridViewDurgInfo.GridControl = this.gridControlData;
            this.gridViewDurgInfo.Name = "gridViewDurgInfo";
            // 
            // IsCheck
            // 
            this.IsCheck.Caption = "选择";
            this.IsCheck.ColumnEdit = this.repositoryItemCheckEdit1;
            this.IsCheck.FieldName = "IsCheck";
            this.IsCheck.Name = "IsCheck";
            this.IsCheck.Visible = true;
            this.IsCheck.VisibleIndex = 0;
            this.IsCheck.Width = 59;
            // 
            // ProductName
            // 
            this.ProductName.Caption = "通用名";
            this.ProductName.FieldName = "DRUG_NAME";
            this.ProductName.Name = "ProductName";
            this.ProductName.OptionsColumn.AllowEdit = false;
            this.ProductName.Visible = true;
            this.ProductName.VisibleIndex = 1;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.Caption = "商品标准码";
            this.GoodStdCode.FieldName = "DRUG_ID";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.OptionsColumn.AllowEdit = false;
            this.GoodStdCode.Visible = true;
            this.GoodStdCode.VisibleIndex = 2;
            // 
            // GoodName
            // 
            this.GoodName.Caption = "商品名称";
            this.GoodName.FieldName = "GOODS_NAME";
            this.GoodName.Name = "GoodName";
            this.GoodName.OptionsColumn.AllowEdit = false;
            // 
            // DoCode
            // 
            this.DoCode.Caption = "助记码";
            this.DoCode.FieldName = "DRUG_SHORT_NAME";
            this.DoCode.Name = "DoCode";
            this.DoCode.OptionsColumn.AllowEdit = false;
            this.DoCode.Visible = true;
            this.DoCode.VisibleIndex = 3;
            // 
            // ApvNo
            // 
            this.ApvNo.Caption = "批准文号";
            this.ApvNo.FieldName = "PASS_NUM";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.OptionsColumn.AllowEdit = false;
            this.ApvNo.Visible = true;
            this.ApvNo.VisibleIndex = 4;
            // 
            // Factory
            // 
            this.Factory.Caption = "生产厂家";
            this.Factory.FieldName = "GOODS_MANU";
            this.Factory.Name = "Factory";
            this.Factory.OptionsColumn.AllowEdit = false;
            this.Factory.Visible = true;
            this.Factory.VisibleIndex = 5;
            // 
            // Style
            // 
            this.Style.Caption = "规格";
            this.Style.FieldName = "PACKAGE_NORM";
            this.Style.Name = "Style";
            this.Style.OptionsColumn.AllowEdit = false;
            // 
            // DoesType
            // 
            this.DoesType.Caption = "剂型";
            this.DoesType.FieldName = "FORM";
            this.DoesType.Name = "DoesType";
            this.DoesType.OptionsColumn.AllowEdit = false;
            this.DoesType.Visible = true;
            this.DoesType.VisibleIndex = 6;
            // 
            // Unit
            // 
            this.Unit.Caption = "单位";
            this.Unit.FieldName = "PACK_UOM";
            this.Unit.Name = "Unit";
            this.Unit.OptionsColumn.AllowEdit = false;
            this.Unit.Visible = true;
            this.Unit.VisibleIndex = 7;
            // 
            // BaseStyle
            // 
            this.BaseStyle.Caption = "基本规格";
            this.BaseStyle.FieldName = "STANDARD";
            this.BaseStyle.Name = "BaseStyle";
            this.BaseStyle.OptionsColumn.AllowEdit = false;
            this.BaseStyle.Visible = true;
            this.BaseStyle.VisibleIndex = 8;
            // 
            // ConvertRate
            // 
            this.ConvertRate.Caption = "包装数量";
            this.ConvertRate.FieldName = "TURN_RATIO";
            this.ConvertRate.Name = "ConvertRate";
            this.ConvertRate.OptionsColumn.AllowEdit = false;
            this.ConvertRate.Visible = true;
            this.ConvertRate.VisibleIndex = 9;
            // 
            // GoodBarCode
            // 
            this.GoodBarCode.Caption = "条形码";
            this.GoodBarCode.FieldName = "BAR_CODE";
            this.GoodBarCode.Name = "GoodBarCode";
            this.GoodBarCode.OptionsColumn.AllowEdit = false;
            this.GoodBarCode.Visible = true;
            this.GoodBarCode.VisibleIndex = 10;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.but_Read);
            this.panel3.Controls.Add(this.btnAddGoodInfo);
            this.panel3.Controls.Add(this.checkAll);
            this.panel3.Controls.Add(this.menuStrip1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 459);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1213, 44);
            this.panel3.TabIndex = 2;
            // 
            // but_Read
            // 
            this.but_Read.Location = new System.Drawing.Point(315, 5);
            this.but_Read.Name = "but_Read";
            this.but_Read.Size = new System.Drawing.Size(75, 23);
            this.but_Read.TabIndex = 6;
            this.but_Read.Text = "读取数据";
            this.but_Read.UseVisualStyleBackColor = true;
            this.but_Read.Click += new System.EventHandler(this.but_Read_Click);
            // 
            // btnAddGoodInfo
            // 
            this.btnAddGoodInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddGoodInfo.Location = new System.Drawing.Point(183, 5);
            this.btnAddGoodInfo.Name = "btnAddGoodInfo";
            this.btnAddGoodInfo.Size = new System.Drawing.Size(126, 23);
            this.btnAddGoodInfo.TabIndex = 4;
            this.btnAddGoodInfo.Text = "导 入到商品资料库";
            this.btnAddGoodInfo.UseVisualStyleBackColor = true;
            this.btnAddGoodInfo.Click += new System.EventHandler(this.btnAddGoodInfo_Click);
            // 
            // checkAll
            // 
            this.checkAll.AutoSize = true;
            this.checkAll.Location = new System.Drawing.Point(100, 6);
            this.checkAll.Name = "checkAll";
            this.checkAll.Size = new System.Drawing.Size(48, 16);
            this.checkAll.TabIndex = 0;
            this.checkAll.Text = "全选";
            this.checkAll.UseVisualStyleBackColor = true;
            this.checkAll.CheckedChanged += new System.EventHandler(this.checkAll_CheckedChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuCheckAll});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1213, 25);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // MenuCheckAll
            // 
            this.MenuCheckAll.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuCheck100,
            this.MenuCheck500,
            this.MenuCheck800,
            this.MenuCheck1000});
            this.MenuCheckAll.Name = "MenuCheckAll";
            this.MenuCheckAll.Size = new System.Drawing.Size(44, 21);
            this.MenuCheckAll.Text = "全选";
            // 
            // MenuCheck100
            // 
            this.MenuCheck100.Name = "MenuCheck100";
            this.MenuCheck100.Size = new System.Drawing.Size(128, 22);
            this.MenuCheck100.Text = "前100条";
            this.MenuCheck100.Click += new System.EventHandler(this.MenuCheck100_Click);
            // 
            // MenuCheck500
            // 
            this.MenuCheck500.Name = "MenuCheck500";
            this.MenuCheck500.Size = new System.Drawing.Size(128, 22);
            this.MenuCheck500.Text = "前500条";
            this.MenuCheck500.Click += new System.EventHandler(this.MenuCheck500_Click);
            // 
            // MenuCheck800
            // 
            this.MenuCheck800.Name = "MenuCheck800";
            this.MenuCheck800.Size = new System.Drawing.Size(128, 22);
            this.MenuCheck800.Text = "前800条";
            this.MenuCheck800.Click += new System.EventHandler(this.MenuCheck800_Click);
            // 
            // MenuCheck1000
            // 
            this.MenuCheck1000.Name = "MenuCheck1000";
            this.MenuCheck1000.Size = new System.Drawing.Size(128, 22);
            this.MenuCheck1000.Text = "前1000条";
            this.MenuCheck1000.Click += new System.EventHandler(this.MenuCheck1000_Click);
            // 
            // bgwImport
            // 
            this.bgwImport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwImport_DoWork);
            this.bgwImport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwImport_RunWorkerCompleted);
            // 
            // frmInit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1213, 503);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmInit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "初始化商品信息";
            this.Load += new System.EventHandler(this.frmInit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDurgInfo)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn ApvNo;
        private DevExpress.XtraGrid.Columns.GridColumn BaseStyle;
        private System.ComponentModel.BackgroundWorker bgwImport;
        private System.Windows.Forms.Button btnAddGoodInfo;
        private System.Windows.Forms.CheckBox checkAll;
        private DevExpress.XtraGrid.Columns.GridColumn ConvertRate;
        private DevExpress.XtraGrid.Columns.GridColumn DoCode;
        private DevExpress.XtraGrid.Columns.GridColumn DoesType;
        private DevExpress.XtraGrid.Columns.GridColumn Factory;
        private DevExpress.XtraGrid.Columns.GridColumn GoodBarCode;
        private DevExpress.XtraGrid.Columns.GridColumn GoodName;
        private DevExpress.XtraGrid.Columns.GridColumn GoodStdCode;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDurgInfo;
        private DevExpress.XtraGrid.Columns.GridColumn IsCheck;
        private System.Windows.Forms.Label lblts;
        private System.Windows.Forms.ToolStripMenuItem MenuCheck100;
        private System.Windows.Forms.ToolStripMenuItem MenuCheck1000;
        private System.Windows.Forms.ToolStripMenuItem MenuCheck500;
        private System.Windows.Forms.ToolStripMenuItem MenuCheck800;
        private System.Windows.Forms.ToolStripMenuItem MenuCheckAll;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraGrid.Columns.GridColumn ProductName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.Button but_Read;
        private DevExpress.XtraGrid.Columns.GridColumn Style;
        private DevExpress.XtraGrid.Columns.GridColumn Unit;
    }
}
