namespace Evsatra.Common.UserDataCrl.SafeCode
{
    partial class frmSafeCodeUpLoad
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpBuy = new System.Windows.Forms.TabPage();
            this.listBuy = new System.Windows.Forms.ListView();
            this.buyState = new System.Windows.Forms.ColumnHeader();
            this.buyGoodCode = new System.Windows.Forms.ColumnHeader();
            this.buyBatchNo = new System.Windows.Forms.ColumnHeader();
            this.buySafeCodes = new System.Windows.Forms.ColumnHeader();
            this.buyNo = new System.Windows.Forms.ColumnHeader();
            this.buyGoodName = new System.Windows.Forms.ColumnHeader();
            this.buyDoesType = new System.Windows.Forms.ColumnHeader();
            this.buyStyle = new System.Windows.Forms.ColumnHeader();
            this.buyFactory = new System.Windows.Forms.ColumnHeader();
            this.buyFactoryAddr = new System.Windows.Forms.ColumnHeader();
            this.buyApvNo = new System.Windows.Forms.ColumnHeader();
            this.btnBuyUpLoad = new System.Windows.Forms.Button();
            this.btnBuy = new System.Windows.Forms.Button();
            this.cmbBuy = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.tpSale = new System.Windows.Forms.TabPage();
            this.listSale = new System.Windows.Forms.ListView();
            this.saleState = new System.Windows.Forms.ColumnHeader();
            this.saleGoodCode = new System.Windows.Forms.ColumnHeader();
            this.saleBatchNo = new System.Windows.Forms.ColumnHeader();
            this.saleSafeCodes = new System.Windows.Forms.ColumnHeader();
            this.saleNo = new System.Windows.Forms.ColumnHeader();
            this.saleGoodName = new System.Windows.Forms.ColumnHeader();
            this.saleDoesType = new System.Windows.Forms.ColumnHeader();
            this.saleStyle = new System.Windows.Forms.ColumnHeader();
            this.saleFactory = new System.Windows.Forms.ColumnHeader();
            this.saleFactoryAddr = new System.Windows.Forms.ColumnHeader();
            this.saleApvNo = new System.Windows.Forms.ColumnHeader();
            this.btnSaleUpLoad = new System.Windows.Forms.Button();
            this.btnSale = new System.Windows.Forms.Button();
            this.cmbSale = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.tpRtn = new System.Windows.Forms.TabPage();
            this.listRtnIn = new System.Windows.Forms.ListView();
            this.rtnInState = new System.Windows.Forms.ColumnHeader();
            this.rtnInGoodCode = new System.Windows.Forms.ColumnHeader();
            this.rtnInBatchNo = new System.Windows.Forms.ColumnHeader();
            this.rtnInSafeCodes = new System.Windows.Forms.ColumnHeader();
            this.rtnInNo = new System.Windows.Forms.ColumnHeader();
            this.rtnInGoodName = new System.Windows.Forms.ColumnHeader();
            this.rtnINDoesType = new System.Windows.Forms.ColumnHeader();
            this.rtnInStyle = new System.Windows.Forms.ColumnHeader();
            this.rtnInFactory = new System.Windows.Forms.ColumnHeader();
            this.rtnInFactoryAddr = new System.Windows.Forms.ColumnHeader();
            this.rtnINApvNo = new System.Windows.Forms.ColumnHeader();
            this.btnRtnInUpLoad = new System.Windows.Forms.Button();
            this.btnRtnIn = new System.Windows.Forms.Button();
            this.cmbRtnIn = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.tpPurOut = new System.Windows.Forms.TabPage();
            this.btnRtnOutUpLoad = new System.Windows.Forms.Button();
            this.btnRtnOut = new System.Windows.Forms.Button();
            this.cmbRtnOut = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.listRtnOut = new System.Windows.Forms.ListView();
            this.rtnOutState = new System.Windows.Forms.ColumnHeader();
            this.rtnOutGoodCode = new System.Windows.Forms.ColumnHeader();
            this.rtnOutBatchNo = new System.Windows.Forms.ColumnHeader();
            this.rtnOutSafeCodes = new System.Windows.Forms.ColumnHeader();
            this.rtnOutNo = new System.Windows.Forms.ColumnHeader();
            this.rtnOut = new System.Windows.Forms.ColumnHeader();
            this.rtnOutDoesType = new System.Windows.Forms.ColumnHeader();
            this.rtnOutStyle = new System.Windows.Forms.ColumnHeader();
            this.rtnOutFactory = new System.Windows.Forms.ColumnHeader();
            this.rtnOutFactoryAddr = new System.Windows.Forms.ColumnHeader();
            this.rtnOutApvNo = new System.Windows.Forms.ColumnHeader();
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyInNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoesType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactoryAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SafeCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tpBuy.SuspendLayout();
            this.tpSale.SuspendLayout();
            this.tpRtn.SuspendLayout();
            this.tpPurOut.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpBuy);
            this.tabControl1.Controls.Add(this.tpSale);
            this.tabControl1.Controls.Add(this.tpRtn);
            this.tabControl1.Controls.Add(this.tpPurOut);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(4, 28);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(933, 489);
            this.tabControl1.TabIndex = 1;
            // 
            // tpBuy
            // 
            this.tpBuy.Controls.Add(this.listBuy);
            this.tpBuy.Controls.Add(this.btnBuyUpLoad);
            this.tpBuy.Controls.Add(this.btnBuy);
            this.tpBuy.Controls.Add(this.cmbBuy);
            this.tpBuy.Controls.Add(this.label1);
            this.tpBuy.Location = new System.Drawing.Point(4, 22);
            this.tpBuy.Name = "tpBuy";
            this.tpBuy.Padding = new System.Windows.Forms.Padding(3);
            this.tpBuy.Size = new System.Drawing.Size(925, 463);
            this.tpBuy.TabIndex = 0;
            this.tpBuy.Text = "采购入库";
            this.tpBuy.UseVisualStyleBackColor = true;
            // 
            // listBuy
            // 
            this.listBuy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBuy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.buyState,
            this.buyGoodCode,
            this.buyBatchNo,
            this.buySafeCodes,
            this.buyNo,
            this.buyGoodName,
            this.buyDoesType,
            this.buyStyle,
            this.buyFactory,
            this.buyFactoryAddr,
            this.buyApvNo});
            this.listBuy.FullRowSelect = true;
            this.listBuy.GridLines = true;
            this.listBuy.Location = new System.Drawing.Point(7, 38);
            this.listBuy.Name = "listBuy";
            this.listBuy.Size = new System.Drawing.Size(911, 420);
            this.listBuy.TabIndex = 11;
            this.listBuy.UseCompatibleStateImageBehavior = false;
            this.listBuy.View = System.Windows.Forms.View.Details;
            // 
            // buyState
            // 
            this.buyState.Text = "上传状态";
            this.buyState.Width = 70;
            // 
            // buyGoodCode
            // 
            this.buyGoodCode.Text = "商品编码";
            this.buyGoodCode.Width = 80;
            // 
            // buyBatchNo
            // 
            this.buyBatchNo.Text = "批号";
            this.buyBatchNo.Width = 80;
            // 
            // buySafeCodes
            // 
            this.buySafeCodes.Text = "追溯码";
            this.buySafeCodes.Width = 150;
            // 
            // buyNo
            // 
            this.buyNo.Text = "入库单号";
            this.buyNo.Width = 120;
            // 
            // buyGoodName
            // 
            this.buyGoodName.Text = "商品名称";
            this.buyGoodName.Width = 100;
            // 
            // buyDoesType
            // 
            this.buyDoesType.Text = "剂型";
            this.buyDoesType.Width = 80;
            // 
            // buyStyle
            // 
            this.buyStyle.Text = "规格";
            this.buyStyle.Width = 80;
            // 
            // buyFactory
            // 
            this.buyFactory.Text = "生产厂家";
            this.buyFactory.Width = 150;
            // 
            // buyFactoryAddr
            // 
            this.buyFactoryAddr.Text = "生产地址";
            this.buyFactoryAddr.Width = 150;
            // 
            // buyApvNo
            // 
            this.buyApvNo.Text = "批准文号";
            this.buyApvNo.Width = 90;
            // 
            // btnBuyUpLoad
            // 
            this.btnBuyUpLoad.Location = new System.Drawing.Point(291, 8);
            this.btnBuyUpLoad.Name = "btnBuyUpLoad";
            this.btnBuyUpLoad.Size = new System.Drawing.Size(75, 23);
            this.btnBuyUpLoad.TabIndex = 5;
            this.btnBuyUpLoad.Text = "上传";
            this.btnBuyUpLoad.UseVisualStyleBackColor = true;
            this.btnBuyUpLoad.Click += new System.EventHandler(this.btnUpLoad_Click);
            // 
            // btnBuy
            // 
            this.btnBuy.Location = new System.Drawing.Point(206, 8);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Size = new System.Drawing.Size(75, 23);
            this.btnBuy.TabIndex = 4;
            this.btnBuy.Text = "查询";
            this.btnBuy.UseVisualStyleBackColor = true;
            this.btnBuy.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cmbBuy
            // 
            this.cmbBuy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBuy.FormattingEnabled = true;
            this.cmbBuy.Items.AddRange(new object[] {
            "全部",
            "已上传",
            "待上传",
            "上传失败"});
            this.cmbBuy.Location = new System.Drawing.Point(77, 10);
            this.cmbBuy.Name = "cmbBuy";
            this.cmbBuy.SelectedValueEX = null;
            this.cmbBuy.SelectedValueEX_Int = null;
            this.cmbBuy.SelectedValueEX_Str = "";
            this.cmbBuy.Size = new System.Drawing.Size(121, 20);
            this.cmbBuy.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "上传状态：";
            // 
            // tpSale
            // 
            this.tpSale.Controls.Add(this.listSale);
            this.tpSale.Controls.Add(this.btnSaleUpLoad);
            this.tpSale.Controls.Add(this.btnSale);
            this.tpSale.Controls.Add(this.cmbSale);
            this.tpSale.Controls.Add(this.label2);
            this.tpSale.Location = new System.Drawing.Point(4, 22);
            this.tpSale.Name = "tpSale";
            this.tpSale.Padding = new System.Windows.Forms.Padding(3);
            this.tpSale.Size = new System.Drawing.Size(925, 463);
            this.tpSale.TabIndex = 1;
            this.tpSale.Text = "销售出库";
            this.tpSale.UseVisualStyleBackColor = true;
            // 
            // listSale
            // 
            this.listSale.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listSale.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.saleState,
            this.saleGoodCode,
            this.saleBatchNo,
            this.saleSafeCodes,
            this.saleNo,
            this.saleGoodName,
            this.saleDoesType,
            this.saleStyle,
            this.saleFactory,
            this.saleFactoryAddr,
            this.saleApvNo});
            this.listSale.FullRowSelect = true;
            this.listSale.GridLines = true;
            this.listSale.Location = new System.Drawing.Point(7, 38);
            this.listSale.Name = "listSale";
            this.listSale.Size = new System.Drawing.Size(911, 420);
            this.listSale.TabIndex = 12;
            this.listSale.UseCompatibleStateImageBehavior = false;
            this.listSale.View = System.Windows.Forms.View.Details;
            // 
            // saleState
            // 
            this.saleState.Text = "上传状态";
            this.saleState.Width = 70;
            // 
            // saleGoodCode
            // 
            this.saleGoodCode.Text = "商品编码";
            this.saleGoodCode.Width = 80;
            // 
            // saleBatchNo
            // 
            this.saleBatchNo.Text = "批号";
            this.saleBatchNo.Width = 80;
            // 
            // saleSafeCodes
            // 
            this.saleSafeCodes.Text = "追溯码";
            this.saleSafeCodes.Width = 150;
            // 
            // saleNo
            // 
            this.saleNo.Text = "销售单号";
            this.saleNo.Width = 120;
            // 
            // saleGoodName
            // 
            this.saleGoodName.Text = "商品名称";
            this.saleGoodName.Width = 100;
            // 
            // saleDoesType
            // 
            this.saleDoesType.Text = "剂型";
            this.saleDoesType.Width = 80;
            // 
            // saleStyle
            // 
            this.saleStyle.Text = "规格";
            this.saleStyle.Width = 80;
            // 
            // saleFactory
            // 
            this.saleFactory.Text = "生产厂家";
            this.saleFactory.Width = 150;
            // 
            // saleFactoryAddr
            // 
            this.saleFactoryAddr.Text = "生产地址";
            this.saleFactoryAddr.Width = 150;
            // 
            // saleApvNo
            // 
            this.saleApvNo.Text = "批准文号";
            this.saleApvNo.Width = 90;
            // 
            // btnSaleUpLoad
            // 
            this.btnSaleUpLoad.Location = new System.Drawing.Point(291, 8);
            this.btnSaleUpLoad.Name = "btnSaleUpLoad";
            this.btnSaleUpLoad.Size = new System.Drawing.Size(75, 23);
            this.btnSaleUpLoad.TabIndex = 9;
            this.btnSaleUpLoad.Text = "上传";
            this.btnSaleUpLoad.UseVisualStyleBackColor = true;
            this.btnSaleUpLoad.Click += new System.EventHandler(this.btnUpLoad_Click);
            // 
            // btnSale
            // 
            this.btnSale.Location = new System.Drawing.Point(206, 8);
            this.btnSale.Name = "btnSale";
            this.btnSale.Size = new System.Drawing.Size(75, 23);
            this.btnSale.TabIndex = 8;
            this.btnSale.Text = "查询";
            this.btnSale.UseVisualStyleBackColor = true;
            this.btnSale.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cmbSale
            // 
            this.cmbSale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSale.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbSale.FormattingEnabled = true;
            this.cmbSale.Items.AddRange(new object[] {
            "全部",
            "已上传",
            "待上传",
            "上传失败"});
            this.cmbSale.Location = new System.Drawing.Point(77, 10);
            this.cmbSale.Name = "cmbSale";
            this.cmbSale.SelectedValueEX = null;
            this.cmbSale.SelectedValueEX_Int = null;
            this.cmbSale.SelectedValueEX_Str = "";
            this.cmbSale.Size = new System.Drawing.Size(121, 20);
            this.cmbSale.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "上传状态：";
            // 
            // tpRtn
            // 
            this.tpRtn.Controls.Add(this.listRtnIn);
            this.tpRtn.Controls.Add(this.btnRtnInUpLoad);
            this.tpRtn.Controls.Add(this.btnRtnIn);
            this.tpRtn.Controls.Add(this.cmbRtnIn);
            this.tpRtn.Controls.Add(this.label3);
            this.tpRtn.Location = new System.Drawing.Point(4, 22);
            this.tpRtn.Name = "tpRtn";
            this.tpRtn.Padding = new System.Windows.Forms.Padding(3);
            this.tpRtn.Size = new System.Drawing.Size(925, 463);
            this.tpRtn.TabIndex = 2;
            this.tpRtn.Text = "退货入库";
            this.tpRtn.UseVisualStyleBackColor = true;
            // 
            // listRtnIn
            // 
            this.listRtnIn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listRtnIn.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.rtnInState,
            this.rtnInGoodCode,
            this.rtnInBatchNo,
            this.rtnInSafeCodes,
            this.rtnInNo,
            this.rtnInGoodName,
            this.rtnINDoesType,
            this.rtnInStyle,
            this.rtnInFactory,
            this.rtnInFactoryAddr,
            this.rtnINApvNo});
            this.listRtnIn.FullRowSelect = true;
            this.listRtnIn.GridLines = true;
            this.listRtnIn.Location = new System.Drawing.Point(7, 38);
            this.listRtnIn.Name = "listRtnIn";
            this.listRtnIn.Size = new System.Drawing.Size(911, 420);
            this.listRtnIn.TabIndex = 12;
            this.listRtnIn.UseCompatibleStateImageBehavior = false;
            this.listRtnIn.View = System.Windows.Forms.View.Details;
            // 
            // rtnInState
            // 
            this.rtnInState.Text = "上传状态";
            this.rtnInState.Width = 70;
            // 
            // rtnInGoodCode
            // 
            this.rtnInGoodCode.Text = "商品编码";
            this.rtnInGoodCode.Width = 80;
            // 
            // rtnInBatchNo
            // 
            this.rtnInBatchNo.Text = "批号";
            this.rtnInBatchNo.Width = 80;
            // 
            // rtnInSafeCodes
            // 
            this.rtnInSafeCodes.Text = "追溯码";
            this.rtnInSafeCodes.Width = 150;
            // 
            // rtnInNo
            // 
            this.rtnInNo.Text = "退货单号";
            this.rtnInNo.Width = 120;
            // 
            // rtnInGoodName
            // 
            this.rtnInGoodName.Text = "商品名称";
            this.rtnInGoodName.Width = 100;
            // 
            // rtnINDoesType
            // 
            this.rtnINDoesType.Text = "剂型";
            this.rtnINDoesType.Width = 80;
            // 
            // rtnInStyle
            // 
            this.rtnInStyle.Text = "规格";
            this.rtnInStyle.Width = 80;
            // 
            // rtnInFactory
            // 
            this.rtnInFactory.Text = "生产厂家";
            this.rtnInFactory.Width = 150;
            // 
            // rtnInFactoryAddr
            // 
            this.rtnInFactoryAddr.Text = "生产地址";
            this.rtnInFactoryAddr.Width = 150;
            // 
            // rtnINApvNo
            // 
            this.rtnINApvNo.Text = "批准文号";
            this.rtnINApvNo.Width = 90;
            // 
            // btnRtnInUpLoad
            // 
            this.btnRtnInUpLoad.Location = new System.Drawing.Point(291, 8);
            this.btnRtnInUpLoad.Name = "btnRtnInUpLoad";
            this.btnRtnInUpLoad.Size = new System.Drawing.Size(75, 23);
            this.btnRtnInUpLoad.TabIndex = 9;
            this.btnRtnInUpLoad.Text = "上传";
            this.btnRtnInUpLoad.UseVisualStyleBackColor = true;
            this.btnRtnInUpLoad.Click += new System.EventHandler(this.btnUpLoad_Click);
            // 
            // btnRtnIn
            // 
            this.btnRtnIn.Location = new System.Drawing.Point(206, 8);
            this.btnRtnIn.Name = "btnRtnIn";
            this.btnRtnIn.Size = new System.Drawing.Size(75, 23);
            this.btnRtnIn.TabIndex = 8;
            this.btnRtnIn.Text = "查询";
            this.btnRtnIn.UseVisualStyleBackColor = true;
            this.btnRtnIn.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cmbRtnIn
            // 
            this.cmbRtnIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRtnIn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbRtnIn.FormattingEnabled = true;
            this.cmbRtnIn.Items.AddRange(new object[] {
            "全部",
            "已上传",
            "待上传",
            "上传失败"});
            this.cmbRtnIn.Location = new System.Drawing.Point(77, 10);
            this.cmbRtnIn.Name = "cmbRtnIn";
            this.cmbRtnIn.SelectedValueEX = null;
            this.cmbRtnIn.SelectedValueEX_Int = null;
            this.cmbRtnIn.SelectedValueEX_Str = "";
            this.cmbRtnIn.Size = new System.Drawing.Size(121, 20);
            this.cmbRtnIn.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "上传状态：";
            // 
            // tpPurOut
            // 
            this.tpPurOut.Controls.Add(this.btnRtnOutUpLoad);
            this.tpPurOut.Controls.Add(this.btnRtnOut);
            this.tpPurOut.Controls.Add(this.cmbRtnOut);
            this.tpPurOut.Controls.Add(this.label4);
            this.tpPurOut.Controls.Add(this.listRtnOut);
            this.tpPurOut.Location = new System.Drawing.Point(4, 22);
            this.tpPurOut.Name = "tpPurOut";
            this.tpPurOut.Padding = new System.Windows.Forms.Padding(3);
            this.tpPurOut.Size = new System.Drawing.Size(925, 463);
            this.tpPurOut.TabIndex = 3;
            this.tpPurOut.Text = "购进出库";
            this.tpPurOut.UseVisualStyleBackColor = true;
            // 
            // btnRtnOutUpLoad
            // 
            this.btnRtnOutUpLoad.Location = new System.Drawing.Point(291, 8);
            this.btnRtnOutUpLoad.Name = "btnRtnOutUpLoad";
            this.btnRtnOutUpLoad.Size = new System.Drawing.Size(75, 23);
            this.btnRtnOutUpLoad.TabIndex = 16;
            this.btnRtnOutUpLoad.Text = "上传";
            this.btnRtnOutUpLoad.UseVisualStyleBackColor = true;
            this.btnRtnOutUpLoad.Click += new System.EventHandler(this.btnUpLoad_Click);
            // 
            // btnRtnOut
            // 
            this.btnRtnOut.Location = new System.Drawing.Point(206, 8);
            this.btnRtnOut.Name = "btnRtnOut";
            this.btnRtnOut.Size = new System.Drawing.Size(75, 23);
            this.btnRtnOut.TabIndex = 15;
            this.btnRtnOut.Text = "查询";
            this.btnRtnOut.UseVisualStyleBackColor = true;
            this.btnRtnOut.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cmbRtnOut
            // 
            this.cmbRtnOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRtnOut.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbRtnOut.FormattingEnabled = true;
            this.cmbRtnOut.Items.AddRange(new object[] {
            "全部",
            "已上传",
            "待上传",
            "上传失败"});
            this.cmbRtnOut.Location = new System.Drawing.Point(77, 10);
            this.cmbRtnOut.Name = "cmbRtnOut";
            this.cmbRtnOut.SelectedValueEX = null;
            this.cmbRtnOut.SelectedValueEX_Int = null;
            this.cmbRtnOut.SelectedValueEX_Str = "";
            this.cmbRtnOut.Size = new System.Drawing.Size(121, 20);
            this.cmbRtnOut.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 13;
            this.label4.Text = "上传状态：";
            // 
            // listRtnOut
            // 
            this.listRtnOut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listRtnOut.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.rtnOutState,
            this.rtnOutGoodCode,
            this.rtnOutBatchNo,
            this.rtnOutSafeCodes,
            this.rtnOutNo,
            this.rtnOut,
            this.rtnOutDoesType,
            this.rtnOutStyle,
            this.rtnOutFactory,
            this.rtnOutFactoryAddr,
            this.rtnOutApvNo});
            this.listRtnOut.FullRowSelect = true;
            this.listRtnOut.GridLines = true;
            this.listRtnOut.Location = new System.Drawing.Point(7, 38);
            this.listRtnOut.Name = "listRtnOut";
            this.listRtnOut.Size = new System.Drawing.Size(911, 420);
            this.listRtnOut.TabIndex = 12;
            this.listRtnOut.UseCompatibleStateImageBehavior = false;
            this.listRtnOut.View = System.Windows.Forms.View.Details;
            // 
            // rtnOutState
            // 
            this.rtnOutState.Text = "上传状态";
            this.rtnOutState.Width = 70;
            // 
            // rtnOutGoodCode
            // 
            this.rtnOutGoodCode.Text = "商品编码";
            this.rtnOutGoodCode.Width = 80;
            // 
            // rtnOutBatchNo
            // 
            this.rtnOutBatchNo.Text = "批号";
            this.rtnOutBatchNo.Width = 80;
            // 
            // rtnOutSafeCodes
            // 
            this.rtnOutSafeCodes.Text = "追溯码";
            this.rtnOutSafeCodes.Width = 150;
            // 
            // rtnOutNo
            // 
            this.rtnOutNo.Text = "购退单号";
            this.rtnOutNo.Width = 120;
            // 
            // rtnOut
            // 
            this.rtnOut.Text = "商品名称";
            this.rtnOut.Width = 100;
            // 
            // rtnOutDoesType
            // 
            this.rtnOutDoesType.Text = "剂型";
            this.rtnOutDoesType.Width = 80;
            // 
            // rtnOutStyle
            // 
            this.rtnOutStyle.Text = "规格";
            this.rtnOutStyle.Width = 80;
            // 
            // rtnOutFactory
            // 
            this.rtnOutFactory.Text = "生产厂家";
            this.rtnOutFactory.Width = 150;
            // 
            // rtnOutFactoryAddr
            // 
            this.rtnOutFactoryAddr.Text = "生产地址";
            this.rtnOutFactoryAddr.Width = 150;
            // 
            // rtnOutApvNo
            // 
            this.rtnOutApvNo.Text = "批准文号";
            this.rtnOutApvNo.Width = 90;
            // 
            // GoodCode
            // 
            this.GoodCode.HeaderText = "商品编码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            // 
            // BatchNo
            // 
            this.BatchNo.HeaderText = "批号";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            // 
            // BuyInNo
            // 
            this.BuyInNo.HeaderText = "入库单号";
            this.BuyInNo.Name = "BuyInNo";
            this.BuyInNo.ReadOnly = true;
            // 
            // GoodName
            // 
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            // 
            // DoesType
            // 
            this.DoesType.HeaderText = "剂型";
            this.DoesType.Name = "DoesType";
            this.DoesType.ReadOnly = true;
            // 
            // Style
            // 
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            // 
            // Factory
            // 
            this.Factory.HeaderText = "生产厂商";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            // 
            // FactoryAddr
            // 
            this.FactoryAddr.HeaderText = "生产地址";
            this.FactoryAddr.Name = "FactoryAddr";
            this.FactoryAddr.ReadOnly = true;
            // 
            // ApvNo
            // 
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            // 
            // SafeCodes
            // 
            this.SafeCodes.HeaderText = "追溯码";
            this.SafeCodes.Name = "SafeCodes";
            this.SafeCodes.ReadOnly = true;
            // 
            // frmSafeCodeUpLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 548);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmSafeCodeUpLoad";
            this.Text = "码上放心 · 追溯码 [数据上传]";
            this.Load += new System.EventHandler(this.frmSafeCodeUpLoad_Load);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tpBuy.ResumeLayout(false);
            this.tpBuy.PerformLayout();
            this.tpSale.ResumeLayout(false);
            this.tpSale.PerformLayout();
            this.tpRtn.ResumeLayout(false);
            this.tpRtn.PerformLayout();
            this.tpPurOut.ResumeLayout(false);
            this.tpPurOut.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpBuy;
        private System.Windows.Forms.TabPage tpSale;
        private System.Windows.Forms.TabPage tpRtn;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBuy;
        private System.Windows.Forms.Button btnBuy;
        private System.Windows.Forms.Button btnSale;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbSale;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnRtnIn;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbRtnIn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSaleUpLoad;
        private System.Windows.Forms.Button btnRtnInUpLoad;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyInNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoesType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactoryAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SafeCodes;
        private System.Windows.Forms.Button btnBuyUpLoad;
        private System.Windows.Forms.ListView listBuy;
        private System.Windows.Forms.ColumnHeader buyState;
        private System.Windows.Forms.ColumnHeader buyGoodCode;
        private System.Windows.Forms.ColumnHeader buyBatchNo;
        private System.Windows.Forms.ColumnHeader buySafeCodes;
        private System.Windows.Forms.ColumnHeader buyNo;
        private System.Windows.Forms.ColumnHeader buyGoodName;
        private System.Windows.Forms.ColumnHeader buyDoesType;
        private System.Windows.Forms.ColumnHeader buyStyle;
        private System.Windows.Forms.ColumnHeader buyFactory;
        private System.Windows.Forms.ColumnHeader buyFactoryAddr;
        private System.Windows.Forms.ColumnHeader buyApvNo;
        private System.Windows.Forms.TabPage tpPurOut;
        private System.Windows.Forms.ListView listSale;
        private System.Windows.Forms.ColumnHeader saleState;
        private System.Windows.Forms.ColumnHeader saleGoodCode;
        private System.Windows.Forms.ColumnHeader saleBatchNo;
        private System.Windows.Forms.ColumnHeader saleSafeCodes;
        private System.Windows.Forms.ColumnHeader saleNo;
        private System.Windows.Forms.ColumnHeader saleGoodName;
        private System.Windows.Forms.ColumnHeader saleDoesType;
        private System.Windows.Forms.ColumnHeader saleStyle;
        private System.Windows.Forms.ColumnHeader saleFactory;
        private System.Windows.Forms.ColumnHeader saleFactoryAddr;
        private System.Windows.Forms.ColumnHeader saleApvNo;
        private System.Windows.Forms.ListView listRtnIn;
        private System.Windows.Forms.ColumnHeader rtnInState;
        private System.Windows.Forms.ColumnHeader rtnInGoodCode;
        private System.Windows.Forms.ColumnHeader rtnInBatchNo;
        private System.Windows.Forms.ColumnHeader rtnInSafeCodes;
        private System.Windows.Forms.ColumnHeader rtnInNo;
        private System.Windows.Forms.ColumnHeader rtnInGoodName;
        private System.Windows.Forms.ColumnHeader rtnINDoesType;
        private System.Windows.Forms.ColumnHeader rtnInStyle;
        private System.Windows.Forms.ColumnHeader rtnInFactory;
        private System.Windows.Forms.ColumnHeader rtnInFactoryAddr;
        private System.Windows.Forms.ColumnHeader rtnINApvNo;
        private System.Windows.Forms.ListView listRtnOut;
        private System.Windows.Forms.ColumnHeader rtnOutState;
        private System.Windows.Forms.ColumnHeader rtnOutGoodCode;
        private System.Windows.Forms.ColumnHeader rtnOutBatchNo;
        private System.Windows.Forms.ColumnHeader rtnOutSafeCodes;
        private System.Windows.Forms.ColumnHeader rtnOutNo;
        private System.Windows.Forms.ColumnHeader rtnOut;
        private System.Windows.Forms.ColumnHeader rtnOutDoesType;
        private System.Windows.Forms.ColumnHeader rtnOutStyle;
        private System.Windows.Forms.ColumnHeader rtnOutFactory;
        private System.Windows.Forms.ColumnHeader rtnOutFactoryAddr;
        private System.Windows.Forms.ColumnHeader rtnOutApvNo;
        private System.Windows.Forms.Button btnRtnOutUpLoad;
        private System.Windows.Forms.Button btnRtnOut;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbRtnOut;
        private System.Windows.Forms.Label label4;
    }
}
