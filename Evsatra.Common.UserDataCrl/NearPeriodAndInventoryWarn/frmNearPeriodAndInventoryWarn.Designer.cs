using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Common.UserDataCrl.NearPeriodAndInventoryWarn
{
    /// <summary>
    /// The designer part of 预警 (frmNearPeriodAndInventoryWarn), which the first commit did not hold: the nine
    /// warning tabs with the controls, grid columns and events that the form's code reads.
    /// </summary>
    public partial class frmNearPeriodAndInventoryWarn
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabWarn = new TabControl { Dock = DockStyle.Fill };

            #region 近效期药品
            this.tabRemindCloseUsefulNear = new TabPage("近效期药品");
            // 105 px apart: Mono keeps a radio button 104 px wide whatever its AutoSize, over the next one's circle and digit
            this.rbOverThree = new RadioButton { Text = "3个月内", Location = new Point(10, 10), AutoSize = true, Checked = true };
            this.rbOverSix = new RadioButton { Text = "6个月内", Location = new Point(115, 10), AutoSize = true };
            this.rbOverNine = new RadioButton { Text = "9个月内", Location = new Point(220, 10), AutoSize = true };
            this.rbRange = new RadioButton { Text = "自定义", Location = new Point(325, 10), AutoSize = true };
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan { Location = new Point(430, 4), Size = new Size(260, 28), Visible = false };
            this.btnSearch = new Button { Text = "查询", Location = new Point(700, 7), Size = new Size(75, 23) };
            this.lbTip = new Label { Location = new Point(790, 11), AutoSize = true, ForeColor = Color.Red };
            this.panelTop = TopPanel(this.rbOverThree, this.rbOverSix, this.rbOverNine, this.rbRange, this.timeSpan1, this.btnSearch, this.lbTip);
            this.dgvStockListNear = Grid(
                this.GoodCode2 = Col("GoodCode2", "GoodCode", "商品码"),
                this.GoodName2 = Col("GoodName2", "GoodName", "商品名称"),
                this.Factory2 = Col("Factory2", "Factory", "生产厂家"),
                this.Style2 = Col("Style2", "Style", "规格"),
                this.BatchNo = Col("BatchNo", "BatchNo", "批号"),
                this.UsefulDateEx = Col("UsefulDateEx", "UsefulDateEx", "有效期"),
                this.StkQty2 = Col("StkQty2", "StkQty", "库存量"),
                this.Unit2 = Col("Unit2", "Unit", "单位"),
                this.RetailsStkQty = Col("RetailsStkQty", "RetailStkQty", "拆零库存"),
                this.RetailUnit = Col("RetailUnit", "RetailUnit", "拆零单位"),
                this.NewPurcPrice = Col("NewPurcPrice", "NewPurcPrice", "最新进价"),
                this.SalePrice = Col("SalePrice", "SalePrice", "零售价"),
                this.MftDateEx = Col("MftDateEx", "MftDateEx", "生产日期"));
            this.page_listNear = new WinFormPager();
            this.btnReportNear = new Button { Text = "导出" };
            this.btnExitNear = new Button { Text = "退出" };
            this.panelBottom_BaseNear = BottomPanel(this.page_listNear, this.btnReportNear, this.btnExitNear);
            Fill(this.tabRemindCloseUsefulNear, this.panelTop, this.dgvStockListNear, this.panelBottom_BaseNear);
            this.rbOverThree.CheckedChanged += this.rbOverThree_CheckedChanged;
            this.rbOverSix.CheckedChanged += this.rbOverSix_CheckedChanged;
            this.rbOverNine.CheckedChanged += this.rbOverNine_CheckedChanged;
            this.rbRange.CheckedChanged += this.rbRange_CheckedChanged;
            this.btnSearch.Click += this.btnSearch_Click;
            this.page_listNear.PageIndexChanged += this.page_listNear_PageIndexChanged;
            this.dgvStockListNear.BindingDataSourceChanged += this.dgvStockList_BindingDataSourceChanged;
            this.btnReportNear.Click += this.btnReport2_Click;
            this.btnExitNear.Click += this.btnExit2_Click;
            #endregion

            #region 过效期药品
            this.tabRemindCloseUsefulExpired = new TabPage("过效期药品");
            this.txtGoodNameExpired = new TextBoxEx();
            this.txtBFactoryExpired = new TextBoxEx();
            this.txtBatchNoExpired = new TextBoxEx();
            this.btnQueryExpired = new Button { Text = "查询" };
            this.panelTopExpired = TopPanel(
                this.label10 = new Label { Text = "商品名称" }, this.txtGoodNameExpired,
                this.label11 = new Label { Text = "生产厂家" }, this.txtBFactoryExpired,
                this.label9 = new Label { Text = "批号" }, this.txtBatchNoExpired, this.btnQueryExpired);
            this.dgvStockListExpired = Grid(
                this.GoodCodeExpired = Col("GoodCodeExpired", "GoodCode", "商品码"),
                this.GoodNameExpired = Col("GoodNameExpired", "GoodName", "商品名称"),
                this.FactoryExpired = Col("FactoryExpired", "Factory", "生产厂家"),
                this.StyleExpired = Col("StyleExpired", "Style", "规格"),
                this.BatchNoExpired = Col("BatchNoExpired", "BatchNo", "批号"),
                this.UsefulDateExExpired = Col("UsefulDateExExpired", "UsefulDateEx", "有效期"),
                this.StkQtyExpired = Col("StkQtyExpired", "StkQty", "库存量"),
                this.UnitExpired = Col("UnitExpired", "Unit", "单位"),
                this.RetailStkQtyExpired = Col("RetailStkQtyExpired", "RetailStkQty", "拆零库存"),
                this.RetailUnitExpired = Col("RetailUnitExpired", "RetailUnit", "拆零单位"),
                this.NewPurcPriceExpired = Col("NewPurcPriceExpired", "NewPurcPrice", "最新进价"),
                this.SalePriceExpired = Col("SalePriceExpired", "SalePrice", "零售价"),
                this.MftDateExExpired = Col("MftDateExExpired", "MftDateEx", "生产日期"));
            this.page_listExpired = new WinFormPager();
            this.btnReportExpired = new Button { Text = "导出" };
            this.btnExitExpired = new Button { Text = "退出" };
            this.panelBottom_BaseExpired = BottomPanel(this.page_listExpired, this.btnReportExpired, this.btnExitExpired);
            Fill(this.tabRemindCloseUsefulExpired, this.panelTopExpired, this.dgvStockListExpired, this.panelBottom_BaseExpired);
            this.btnQueryExpired.Click += this.btnQueryExpired_Click;
            this.page_listExpired.PageIndexChanged += this.page_listExpired_PageIndexChanged;
            this.dgvStockListExpired.BindingDataSourceChanged += this.dgvStockListExpired_BindingDataSourceChanged;
            this.dgvStockListExpired.DataBindingComplete += this.dgvStockListExpired_DataBindingComplete;
            this.btnReportExpired.Click += this.btnReportExpired_Click;
            this.btnExitExpired.Click += this.btnExitExpired_Click;
            #endregion

            #region 库存超限
            this.tabStockWarnMax = new TabPage("库存超限");
            this.txtGoodNameMax = new TextBoxEx();
            this.txtApvNo = new TextBoxEx();
            this.txtBFactoryMax = new TextBoxEx();
            this.btnQueryMax = new Button { Text = "查询" };
            this.pnlTMax = TopPanel(
                this.labelBase2 = new Label { Text = "商品名称" }, this.txtGoodNameMax,
                this.label3 = new Label { Text = "批准文号" }, this.txtApvNo,
                this.labelBase4 = new Label { Text = "生产厂家" }, this.txtBFactoryMax, this.btnQueryMax);
            this.dgvGoodMax = Grid(
                this.GoodCode = Col("GoodCode", "GoodCode", "商品码"),
                this.GoodName = Col("GoodName", "GoodName", "商品名称"),
                this.ApvNo = Col("ApvNo", "ApvNo", "批准文号"),
                this.Factory = Col("Factory", "Factory", "生产厂家"),
                this.DrugType = Col("DrugType", "DrugType", "药品分类"),
                this.Style = Col("Style", "Style", "规格"),
                this.DoesType = Col("DoesType", "DoesType", "剂型"),
                this.ConvertRate = Col("ConvertRate", "ConvertRate", "包装数量"),
                this.Unit = Col("Unit", "Unit", "包装单位"),
                this.StkQty = Col("StkQty", "StkQty", "库存"),
                this.MinStkQty = Col("MinStkQty", "MinStkQty", "最小库存"),
                this.MaxStkQty = Col("MaxStkQty", "MaxStcQty", "最大库存"),
                this.GoodMainNewPurcPrice = Col("GoodMainNewPurcPrice", "NewPurcPrice", "最新进价"),
                this.ProductName = Col("ProductName", "ProductName", "产品名称"),
                this.GoodType = Col("GoodType", "GoodType", "类型"),
                this.BType = Col("BType", "BType", "大分类"),
                this.MiType = Col("MiType", "MiType", "中分类"),
                this.SubType = Col("SubType", "SubType", "小分类"),
                this.GoodBarCode = Col("GoodBarCode", "GoodBarCode", "条码"),
                this.DoCode = Col("DoCode", "DoCode", "助记码"),
                this.IsImport = Col("IsImport", "IsImport", "是否进口"),
                this.FactoryAddr = Col("FactoryAddr", "FactoryAddr", "生产地址"),
                this.GoodStdCode = Col("GoodStdCode", "GoodStdCode", "标准码"),
                this.GbCode = Col("GbCode", "GbCode", "本位码"),
                this.RetailStkQty = Col("RetailStkQty", "RetailStkQty", "拆零库存"));
            this.pageMax = new WinFormPager();
            this.btnReportMax = new Button { Text = "导出" };
            this.btnExitMax = new Button { Text = "退出" };
            this.panelBottom_BaseMax = BottomPanel(this.pageMax, this.btnReportMax, this.btnExitMax);
            Fill(this.tabStockWarnMax, this.pnlTMax, this.dgvGoodMax, this.panelBottom_BaseMax);
            this.btnQueryMax.Click += this.btnQuery_Click;
            this.pageMax.PageIndexChanged += this.pageMax_PageIndexChanged;
            this.dgvGoodMax.BindingDataSourceChanged += this.dgvGood_BindingDataSourceChanged;
            this.btnReportMax.Click += this.btnReport_Click;
            this.btnExitMax.Click += this.btnExit_Click;
            #endregion

            #region 库存不足
            this.tabStockWarnMin = new TabPage("库存不足");
            this.txtGoodNameMin = new TextBoxEx();
            this.txtApvNoN = new TextBoxEx();
            this.txtBFactoryMin = new TextBoxEx();
            this.btnQueryMin = new Button { Text = "查询" };
            this.pnlTMin = TopPanel(
                this.label1 = new Label { Text = "商品名称" }, this.txtGoodNameMin,
                this.label4 = new Label { Text = "批准文号" }, this.txtApvNoN,
                this.label2 = new Label { Text = "生产厂家" }, this.txtBFactoryMin, this.btnQueryMin);
            this.dgvGoodMin = Grid(
                this.GoodCodeMin = Col("GoodCodeMin", "GoodCode", "商品码"),
                this.GoodNameMin = Col("GoodNameMin", "GoodName", "商品名称"),
                this.ApvNoMin = Col("ApvNoMin", "ApvNo", "批准文号"),
                this.FactoryMin = Col("FactoryMin", "Factory", "生产厂家"),
                this.DrugTypeMin = Col("DrugTypeMin", "DrugType", "药品分类"),
                this.StyleMin = Col("StyleMin", "Style", "规格"),
                this.DoesTypeMin = Col("DoesTypeMin", "DoesType", "剂型"),
                this.ConvertRateMin = Col("ConvertRateMin", "ConvertRate", "包装数量"),
                this.UnitMin = Col("UnitMin", "Unit", "包装单位"),
                this.StkQtyMin = Col("StkQtyMin", "StkQty", "库存"),
                this.MinStkQtyMin = Col("MinStkQtyMin", "MinStkQty", "最小库存"),
                this.MaxStcQtyMin = Col("MaxStcQtyMin", "MaxStcQty", "最大库存"),
                this.GoodMinNewPurcPrice = Col("GoodMinNewPurcPrice", "NewPurcPrice", "最新进价"),
                this.ProductNameMin = Col("ProductNameMin", "ProductName", "产品名称"),
                this.GoodTypeMin = Col("GoodTypeMin", "GoodType", "类型"),
                this.BTypeMin = Col("BTypeMin", "BType", "大分类"),
                this.MiTypeMin = Col("MiTypeMin", "MiType", "中分类"),
                this.SubTypeMin = Col("SubTypeMin", "SubType", "小分类"),
                this.GoodBarCodeMin = Col("GoodBarCodeMin", "GoodBarCode", "条码"),
                this.DoCodeMin = Col("DoCodeMin", "DoCode", "助记码"),
                this.IsImportMin = Col("IsImportMin", "IsImport", "是否进口"),
                this.FactoryAddrMin = Col("FactoryAddrMin", "FactoryAddr", "生产地址"),
                this.GoodStdCodeMin = Col("GoodStdCodeMin", "GoodStdCode", "标准码"),
                this.GbCodeMin = Col("GbCodeMin", "GbCode", "本位码"),
                this.RetailStkQtyMin = Col("RetailStkQtyMin", "RetailStkQty", "拆零库存"));
            this.pageMin = new WinFormPager();
            this.BtnCreatePurchase = new Button { Text = "生成采购单", Width = 90 };
            this.btnUpload = new Button { Text = "上传预警单", Width = 90, Visible = false };
            this.btnReportMin = new Button { Text = "导出" };
            this.btnExitMin = new Button { Text = "退出" };
            this.panelBottom_BaseMin = BottomPanel(this.pageMin, this.BtnCreatePurchase, this.btnUpload, this.btnReportMin, this.btnExitMin);
            Fill(this.tabStockWarnMin, this.pnlTMin, this.dgvGoodMin, this.panelBottom_BaseMin);
            this.btnQueryMin.Click += this.btnQueryMin_Click;
            this.pageMin.PageIndexChanged += this.pageMin_PageIndexChanged;
            this.dgvGoodMin.BindingDataSourceChanged += this.dgvGoodMin_BindingDataSourceChanged;
            this.BtnCreatePurchase.Click += this.BtnCreatePurchase_Click;
            this.btnUpload.Click += this.btnUpload_Click;
            this.btnReportMin.Click += this.btnReportMin_Click;
            this.btnExitMin.Click += this.btnExitMin_Click;
            #endregion

            #region 供应商资质近效期 / 已过期
            this.tabSupplierNear = new TabPage("供应商资质近效期");
            this.txtBNameNear = new TextBoxEx();
            this.cmbBTypeNear = new ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList };
            this.btnQuerySNear = new Button { Text = "查询" };
            this.lblTipS = new Label { AutoSize = true, ForeColor = Color.Red };
            this.panel3 = TopPanel(
                this.label20 = new Label { Text = "供应商名称" }, this.txtBNameNear,
                this.label19 = new Label { Text = "供应商类型" }, this.cmbBTypeNear, this.btnQuerySNear, this.lblTipS);
            this.dgvSNear = Grid(
                this.DataGridViewTextBoxColumn1 = Col("DataGridViewTextBoxColumn1", "ID", "ID"),
                this.DataGridViewTextBoxColumn2 = Col("DataGridViewTextBoxColumn2", "SupplierName", "供应商名称"),
                this.DataGridViewTextBoxColumn3 = Col("SupplierType", "SupplierType", "供应商类型"),
                this.DataGridViewTextBoxColumn4 = Col("DataGridViewTextBoxColumn4", "Address", "地址"),
                this.DataGridViewTextBoxColumn5 = Col("DataGridViewTextBoxColumn5", "ContactPerson", "联系人"),
                this.DataGridViewTextBoxColumn6 = Col("DataGridViewTextBoxColumn6", "BusinessLicenseCode", "营业执照号"),
                this.DataGridViewTextBoxColumn7 = Col("DataGridViewTextBoxColumn7", "BusinessLicenseOrg", "营业执照发证机关"),
                this.DataGridViewTextBoxColumn8 = Col("DataGridViewTextBoxColumn8", "BusinessLicenseDate", "营业执照发证日期"),
                this.DataGridViewTextBoxColumn9 = Col("DataGridViewTextBoxColumn9", "BusinessLicenseValidity", "营业执照有效期"),
                this.DataGridViewTextBoxColumn10 = Col("DataGridViewTextBoxColumn10", "CertificationCode", "GSP证书号"),
                this.DataGridViewTextBoxColumn11 = Col("DataGridViewTextBoxColumn11", "CertificationDate", "GSP发证日期"),
                this.DataGridViewTextBoxColumn12 = Col("DataGridViewTextBoxColumn12", "CertificationValidity", "GSP有效期"),
                this.DataGridViewTextBoxColumn13 = Col("DataGridViewTextBoxColumn13", "DrupLicenseCode", "许可证号"),
                this.DataGridViewTextBoxColumn14 = Col("DataGridViewTextBoxColumn14", "LicenseName", "许可证名称"),
                this.DataGridViewTextBoxColumn15 = Col("DataGridViewTextBoxColumn15", "DrugLicenseOrg", "许可证发证机关"),
                this.DataGridViewTextBoxColumn16 = Col("DataGridViewTextBoxColumn16", "DrugLienseDate", "许可证发证日期"),
                this.DataGridViewTextBoxColumn17 = Col("DataGridViewTextBoxColumn17", "LicenseValidity", "许可证有效期"));
            this.pageSNear = new WinFormPager();
            this.btnSNear = new Button { Text = "退出" };
            this.panel4 = BottomPanel(this.pageSNear, this.btnSNear);
            Fill(this.tabSupplierNear, this.panel3, this.dgvSNear, this.panel4);
            this.btnQuerySNear.Click += this.btnQuerySNear_Click;
            this.pageSNear.PageIndexChanged += this.pageSNear_PageIndexChanged;
            this.dgvSNear.BindingDataSourceChanged += this.dgvSNear_BindingDataSourceChanged;
            this.dgvSNear.CellFormatting += this.dgvSNear_CellFormatting;
            this.btnSNear.Click += this.btnSNear_Click;

            this.tabSupplierExpired = new TabPage("供应商资质已过期");
            this.txtBName = new TextBoxEx();
            this.cmbBType = new ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList };
            this.btnQuerySExpired = new Button { Text = "查询" };
            this.panel1 = TopPanel(
                this.labelBase3 = new Label { Text = "供应商名称" }, this.txtBName,
                this.label16 = new Label { Text = "供应商类型" }, this.cmbBType, this.btnQuerySExpired);
            this.dgvSExpired = Grid(
                this.ID = Col("ID", "ID", "ID"),
                this.SupplierName = Col("SupplierName", "SupplierName", "供应商名称"),
                this.SupplierType = Col("SupplierType", "SupplierType", "供应商类型"),
                this.Address = Col("Address", "Address", "地址"),
                this.ContactPerson = Col("ContactPerson", "ContactPerson", "联系人"),
                this.BusinessLicenseCode = Col("BusinessLicenseCode", "BusinessLicenseCode", "营业执照号"),
                this.BusinessLicenseOrg = Col("BusinessLicenseOrg", "BusinessLicenseOrg", "营业执照发证机关"),
                this.BusinessLicenseDate = Col("BusinessLicenseDate", "BusinessLicenseDate", "营业执照发证日期"),
                this.BusinessLicenseValidity = Col("BusinessLicenseValidity", "BusinessLicenseValidity", "营业执照有效期"),
                this.CertificationCode = Col("CertificationCode", "CertificationCode", "GSP证书号"),
                this.CertificationDate = Col("CertificationDate", "CertificationDate", "GSP发证日期"),
                this.CertificationValidity = Col("CertificationValidity", "CertificationValidity", "GSP有效期"),
                this.DrupLicenseCode = Col("DrupLicenseCode", "DrupLicenseCode", "许可证号"),
                this.LicenseName = Col("LicenseName", "LicenseName", "许可证名称"),
                this.DrugLicenseOrg = Col("DrugLicenseOrg", "DrugLicenseOrg", "许可证发证机关"),
                this.DrugLienseDate = Col("DrugLienseDate", "DrugLienseDate", "许可证发证日期"),
                this.LicenseValidity = Col("LicenseValidity", "LicenseValidity", "许可证有效期"));
            this.pageSExpired = new WinFormPager();
            this.btnSExpired = new Button { Text = "退出" };
            this.panel2 = BottomPanel(this.pageSExpired, this.btnSExpired);
            Fill(this.tabSupplierExpired, this.panel1, this.dgvSExpired, this.panel2);
            this.btnQuerySExpired.Click += this.btnQuerySExpired_Click;
            this.pageSExpired.PageIndexChanged += this.pageSExpired_PageIndexChanged;
            this.dgvSExpired.BindingDataSourceChanged += this.dgvSExpired_BindingDataSourceChanged;
            this.dgvSExpired.CellFormatting += this.dgvSExpired_CellFormatting;
            this.btnSExpired.Click += this.btnSExpired_Click;
            #endregion

            #region 养护对象: 常规养护, 重点养护, 长时间摆放
            this.tabPatrol = new TabPage("常规养护");
            this.dgvMTListP = Grid(
                this.DataGridViewTextBoxColumn39 = Col("DataGridViewTextBoxColumn39", "GoodCode", "商品码"),
                this.DataGridViewTextBoxColumn40 = Col("DataGridViewTextBoxColumn40", "GoodName", "商品名称"),
                this.DataGridViewTextBoxColumn41 = Col("DataGridViewTextBoxColumn41", "Style", "规格"),
                this.ApvNo1 = Col("ApvNo1", "ApvNo", "批准文号"),
                this.DataGridViewTextBoxColumn42 = Col("DataGridViewTextBoxColumn42", "Factory", "生产厂家"),
                this.DataGridViewTextBoxColumn43 = Col("DataGridViewTextBoxColumn43", "DoesType", "剂型"),
                this.DataGridViewTextBoxColumn44 = Col("DataGridViewTextBoxColumn44", "BatchNo", "批号"),
                this.DataGridViewTextBoxColumn45 = Col("DataGridViewTextBoxColumn45", "MftDate", "生产日期"),
                this.DataGridViewTextBoxColumn46 = Col("DataGridViewTextBoxColumn46", "UsefulDate", "有效期"),
                this.CommonMTDate = Col("CommonMTDate", "CommonMTDate", "上次养护日期"),
                this.DataGridViewTextBoxColumn47 = Col("DataGridViewTextBoxColumn47", "Unit", "单位"),
                this.DataGridViewTextBoxColumn48 = Col("DataGridViewTextBoxColumn48", "StkQty", "库存"),
                this.DataGridViewTextBoxColumn49 = Col("DataGridViewTextBoxColumn49", "RetailUnit", "拆零单位"),
                this.DataGridViewTextBoxColumn50 = Col("DataGridViewTextBoxColumn50", "RetailsStkQty", "拆零库存"),
                this.ProductName1 = Col("ProductName1", "ProductName", "通用名称"));
            Fill(this.tabPatrol, null, this.dgvMTListP, null);

            this.tabEmphasis = new TabPage("重点养护");
            this.dgvMTListE = Grid(
                this.DataGridViewTextBoxColumn25 = Col("DataGridViewTextBoxColumn25", "GoodCode", "商品码"),
                this.DataGridViewTextBoxColumn26 = Col("DataGridViewTextBoxColumn26", "GoodName", "商品名称"),
                this.DataGridViewTextBoxColumn27 = Col("DataGridViewTextBoxColumn27", "Style", "规格"),
                this.ApvNo2 = Col("ApvNo2", "ApvNo", "批准文号"),
                this.DataGridViewTextBoxColumn28 = Col("DataGridViewTextBoxColumn28", "Factory", "生产厂家"),
                this.DataGridViewTextBoxColumn29 = Col("DataGridViewTextBoxColumn29", "DoesType", "剂型"),
                this.DataGridViewTextBoxColumn30 = Col("DataGridViewTextBoxColumn30", "BatchNo", "批号"),
                this.DataGridViewTextBoxColumn31 = Col("DataGridViewTextBoxColumn31", "MftDate", "生产日期"),
                this.DataGridViewTextBoxColumn32 = Col("DataGridViewTextBoxColumn32", "UsefulDate", "有效期"),
                this.MajorMTDate = Col("MajorMTDate", "MajorMTDate", "上次养护日期"),
                this.DataGridViewTextBoxColumn33 = Col("DataGridViewTextBoxColumn33", "Unit", "单位"),
                this.DataGridViewTextBoxColumn34 = Col("DataGridViewTextBoxColumn34", "StkQty", "库存"),
                this.DataGridViewTextBoxColumn35 = Col("DataGridViewTextBoxColumn35", "RetailUnit", "拆零单位"),
                this.DataGridViewTextBoxColumn36 = Col("DataGridViewTextBoxColumn36", "RetailsStkQty", "拆零库存"),
                this.ProductName2 = Col("ProductName2", "ProductName", "通用名称"));
            Fill(this.tabEmphasis, null, this.dgvMTListE, null);

            this.tabLongTimeQ = new TabPage("长时间摆放");
            this.dgvMTListL = Grid(
                this.DataGridViewTextBoxColumn18 = Col("DataGridViewTextBoxColumn18", "GoodCode", "商品码"),
                this.DataGridViewTextBoxColumn19 = Col("DataGridViewTextBoxColumn19", "GoodName", "商品名称"),
                this.DataGridViewTextBoxColumn20 = Col("DataGridViewTextBoxColumn20", "Style", "规格"),
                this.ApvNo3 = Col("ApvNo3", "ApvNo", "批准文号"),
                this.DataGridViewTextBoxColumn21 = Col("DataGridViewTextBoxColumn21", "Factory", "生产厂家"),
                this.DoseType = Col("DoseType", "DoesType", "剂型"),
                this.DataGridViewTextBoxColumn22 = Col("DataGridViewTextBoxColumn22", "BatchNo", "批号"),
                this.MftDate = Col("MftDate", "MftDate", "生产日期"),
                this.UsefulDate = Col("UsefulDate", "UsefulDate", "有效期"),
                this.LatelyBuyTime = Col("LatelyBuyTime", "LatelyBuyTime", "最近进货日期"),
                this.MajorMTDateL = Col("MajorMTDateL", "MajorMTDate", "上次养护日期"),
                this.DataGridViewTextBoxColumn23 = Col("DataGridViewTextBoxColumn23", "Unit", "单位"),
                this.MTStkQty = Col("MTStkQty", "StkQty", "库存"),
                this.DataGridViewTextBoxColumn24 = Col("DataGridViewTextBoxColumn24", "RetailUnit", "拆零单位"),
                this.MTRetailStkQty = Col("MTRetailStkQty", "RetailsStkQty", "拆零库存"),
                this.ProductName3 = Col("ProductName3", "ProductName", "通用名称"));
            Fill(this.tabLongTimeQ, null, this.dgvMTListL, null);
            #endregion

            this.tabWarn.TabPages.AddRange(new TabPage[] { this.tabRemindCloseUsefulNear, this.tabRemindCloseUsefulExpired,
                this.tabStockWarnMax, this.tabStockWarnMin, this.tabSupplierNear, this.tabSupplierExpired,
                this.tabPatrol, this.tabEmphasis, this.tabLongTimeQ });
            this.tabWarn.SelectedIndexChanged += this.tabWarn_SelectedIndexChanged;

            //自动备份提示 (shown by the Load handler when the backup case is 3)
            this.label12 = new Label { Text = "请注意备份数据库！", Dock = DockStyle.Bottom, ForeColor = Color.Red, Visible = false };

            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.tabWarn);
            this.Controls.Add(this.label12);
            this.Name = "frmNearPeriodAndInventoryWarn";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "预警";
            this.Load += this.frmNearPeriodAndInventoryWarn_Load;
            this.FormClosed += this.frmNearPeriodAndInventoryWarn_FormClosed;
        }

        private static DataGridViewTextBoxColumn Col(string name, string property, string header)
        {
            return new DataGridViewTextBoxColumn { Name = name, DataPropertyName = property, HeaderText = header };
        }

        private static DataGridViewEx Grid(params DataGridViewColumn[] columns)
        {
            DataGridViewEx grid = new DataGridViewEx { Dock = DockStyle.Fill };
            grid.Columns.AddRange(columns);
            return grid;
        }

        //查询条件行: the controls left to right
        private static Panel TopPanel(params Control[] controls)
        {
            Panel panel = new Panel { Dock = DockStyle.Top, Height = 36 };
            int x = 8;
            foreach (Control control in controls)
            {
                if (control.Location.IsEmpty)
                {
                    if (control is Label) { control.AutoSize = true; control.Location = new Point(x, 11); }
                    else { control.Location = new Point(x, 7); if (control is TextBox || control is ComboBox) control.Width = 120; }
                    x += (control is Label ? control.PreferredSize.Width : control.Width) + 8;
                }
                panel.Controls.Add(control);
            }
            return panel;
        }

        //分页与按钮行: the pager on the left, the buttons on the right
        private static Panel BottomPanel(WinFormPager pager, params Button[] buttons)
        {
            Panel panel = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            pager.Dock = DockStyle.Fill;
            FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Right, FlowDirection = FlowDirection.RightToLeft, Width = 380 };
            for (int i = buttons.Length - 1; i >= 0; i--)
                flow.Controls.Add(buttons[i]);
            panel.Controls.Add(pager);
            panel.Controls.Add(flow);
            return panel;
        }

        private static void Fill(TabPage tab, Panel top, DataGridViewEx grid, Panel bottom)
        {
            tab.Controls.Add(grid);
            if (top != null) tab.Controls.Add(top);
            if (bottom != null) tab.Controls.Add(bottom);
        }
    }
}
