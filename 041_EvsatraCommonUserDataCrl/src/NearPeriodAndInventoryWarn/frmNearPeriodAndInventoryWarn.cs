/*
 * Drives a stock warning form whose tabs cover stock limit warnings, expired and near-expiry stock
 * batches, suppliers with expired or soon-expiring qualifications, and three maintenance lists.
 * Each list tab keeps its own filter text in a query field. Query buttons and count helpers write
 * that text, and a per-grid refresh method reads it to get the record count and one sorted page
 * from NearPeriodAndInventoryWarnService. Paging events and tab switches reuse the stored filter,
 * so a filter stays in force until something rebuilds it. On load the form runs every tab's check
 * and refresh once; opening a tab later refreshes only that tab.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.DrugCode;
using Evsatra.Common.DocPrint;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;

namespace Evsatra.Common.UserDataCrl.NearPeriodAndInventoryWarn
{
    public partial class frmNearPeriodAndInventoryWarn : frmManage
    {
        /// <summary>
        /// Controls created by the designer code. The Max, Min, Near, Expired, SExpired and SNear
        /// suffixes tie each grid, pager, button and text box to one tab, and handlers pick
        /// controls by these suffixes.
        /// </summary>
        private TabControl tabWarn;
        private TabPage tabStockWarnMax;
        private TabPage tabRemindCloseUsefulNear;
        private Panel pnlTMax;
        private Button btnReportMax;
        private Button btnQueryMax;
        private DataGridViewEx dgvGoodMax;
        private Panel panelBottom_BaseMax;
        private Button btnExitMax;
        private DataGridViewEx dgvStockListNear;
        private Panel panelBottom_BaseNear;
        private Button btnReportNear;
        private Button btnExitNear;
        private TabPage tabStockWarnMin;
        private TabPage tabRemindCloseUsefulExpired;
        private Panel panelBottom_BaseMin;
        private Button btnExitMin;
        private DataGridViewEx dgvGoodMin;
        private Panel pnlTMin;
        private Button btnReportMin;
        private Button btnQueryMin;
        private Panel panelBottom_BaseExpired;
        private Button btnReportExpired;
        private Button btnExitExpired;
        private DataGridViewEx dgvStockListExpired;
        private Panel panelTop;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private Button btnSearch;

        private TextBoxEx txtGoodNameMax;
        private Label labelBase2;
        private TextBoxEx txtBFactoryMax;
        private Label labelBase4;
        private TextBoxEx txtGoodNameMin;
        private Label label1;
        private TextBoxEx txtBFactoryMin;
        private Label label2;
        /// <summary>
        /// Columns of the Max grid. The set ending in Min below mirrors it for the Min grid.
        /// </summary>
        private DataGridViewTextBoxColumn GoodCode;
        private DataGridViewTextBoxColumn GoodName;
        private DataGridViewTextBoxColumn ApvNo;
        private DataGridViewTextBoxColumn Factory;
        private DataGridViewTextBoxColumn DrugType;
        private DataGridViewTextBoxColumn Style;
        private DataGridViewTextBoxColumn DoesType;
        private DataGridViewTextBoxColumn ConvertRate;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn StkQty;
        private DataGridViewTextBoxColumn MinStkQty;
        private DataGridViewTextBoxColumn MaxStkQty;
        private DataGridViewTextBoxColumn GoodMainNewPurcPrice;
        private DataGridViewTextBoxColumn ProductName;
        private DataGridViewTextBoxColumn GoodType;
        private DataGridViewTextBoxColumn BType;
        private DataGridViewTextBoxColumn MiType;
        private DataGridViewTextBoxColumn SubType;
        private DataGridViewTextBoxColumn GoodBarCode;
        private DataGridViewTextBoxColumn DoCode;
        private DataGridViewTextBoxColumn IsImport;
        private DataGridViewTextBoxColumn FactoryAddr;
        private DataGridViewTextBoxColumn GoodStdCode;
        private DataGridViewTextBoxColumn GbCode;
        private DataGridViewTextBoxColumn RetailStkQty;
        private DataGridViewTextBoxColumn GoodCodeMin;
        private DataGridViewTextBoxColumn GoodNameMin;
        private DataGridViewTextBoxColumn ApvNoMin;
        private DataGridViewTextBoxColumn FactoryMin;
        private DataGridViewTextBoxColumn DrugTypeMin;
        private DataGridViewTextBoxColumn StyleMin;
        private DataGridViewTextBoxColumn DoesTypeMin;
        private DataGridViewTextBoxColumn ConvertRateMin;
        private DataGridViewTextBoxColumn UnitMin;
        private DataGridViewTextBoxColumn StkQtyMin;
        private DataGridViewTextBoxColumn MinStkQtyMin;
        private DataGridViewTextBoxColumn MaxStcQtyMin;
        private DataGridViewTextBoxColumn GoodMinNewPurcPrice;
        private DataGridViewTextBoxColumn ProductNameMin;
        private DataGridViewTextBoxColumn GoodTypeMin;
        private DataGridViewTextBoxColumn BTypeMin;
        private DataGridViewTextBoxColumn MiTypeMin;
        private DataGridViewTextBoxColumn SubTypeMin;
        private DataGridViewTextBoxColumn GoodBarCodeMin;
        private DataGridViewTextBoxColumn DoCodeMin;
        private DataGridViewTextBoxColumn IsImportMin;
        private DataGridViewTextBoxColumn FactoryAddrMin;
        private DataGridViewTextBoxColumn GoodStdCodeMin;
        private DataGridViewTextBoxColumn GbCodeMin;
        private DataGridViewTextBoxColumn RetailStkQtyMin;

        private WinFormPager pageMax;
        private WinFormPager pageMin;
        private WinFormPager page_listNear;
        private WinFormPager page_listExpired;
        private Panel panelTopExpired;
        private TextBoxEx txtBatchNoExpired;
        private Label label9;
        private TextBoxEx txtGoodNameExpired;
        private Label label10;
        private TextBoxEx txtBFactoryExpired;
        private Label label11;
        private Button btnQueryExpired;
        private TextBoxEx textBoxEx1;
        private Label label5;
        private TextBoxEx textBoxEx2;
        private Button button1;
        private TextBoxEx textBoxEx3;
        private Label label6;
        private TextBoxEx textBoxEx4;
        private Label label7;
        private Label label8;
        private Button button2;
        private RadioButton rbOverNine;
        private RadioButton rbOverSix;
        private RadioButton rbRange;
        private RadioButton rbOverThree;
        private Label lbTip;
        private TextBoxEx txtApvNo;
        private Label label3;
        private TextBoxEx txtApvNoN;
        private Label label4;
        private DataGridViewTextBoxColumn GoodCodeExpired;
        private DataGridViewTextBoxColumn GoodNameExpired;
        private DataGridViewTextBoxColumn FactoryExpired;
        private DataGridViewTextBoxColumn StyleExpired;
        private DataGridViewTextBoxColumn BatchNoExpired;
        private DataGridViewTextBoxColumn UsefulDateExExpired;
        private DataGridViewTextBoxColumn StkQtyExpired;
        private DataGridViewTextBoxColumn UnitExpired;
        private DataGridViewTextBoxColumn RetailStkQtyExpired;
        private DataGridViewTextBoxColumn RetailUnitExpired;
        private DataGridViewTextBoxColumn NewPurcPriceExpired;
        private DataGridViewTextBoxColumn SalePriceExpired;
        private DataGridViewTextBoxColumn MftDateExExpired;
        private DataGridViewTextBoxColumn GoodCode2;
        private DataGridViewTextBoxColumn GoodName2;
        private DataGridViewTextBoxColumn Factory2;
        private DataGridViewTextBoxColumn Style2;
        private DataGridViewTextBoxColumn BatchNo;
        private DataGridViewTextBoxColumn UsefulDateEx;
        private DataGridViewTextBoxColumn StkQty2;
        private DataGridViewTextBoxColumn Unit2;
        private DataGridViewTextBoxColumn RetailsStkQty;
        private DataGridViewTextBoxColumn RetailUnit;
        private DataGridViewTextBoxColumn NewPurcPrice;
        private DataGridViewTextBoxColumn SalePrice;
        private DataGridViewTextBoxColumn MftDateEx;
        private Button BtnCreatePurchase;
        private Label label12;
        private TabPage tabSupplierExpired;
        private Panel panel1;
        private Button button3;
        private Button button4;
        private TextBoxEx textBoxEx5;
        private Label label13;
        private TextBoxEx textBoxEx6;
        private Label label14;
        private TextBoxEx textBoxEx7;
        private Label label15;
        private ComboBoxEx cmbBType;
        private TextBoxEx txtBName;
        private Label labelBase3;
        private Label label16;
        private Button btnQuerySExpired;
        private Panel panel2;
        private WinFormPager pageSExpired;
        private ComboBoxEx cbPageSize;
        private Button btnSExpired;
        private DataGridViewEx dgvSExpired;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn SupplierName;
        private DataGridViewTextBoxColumn SupplierType;
        private DataGridViewTextBoxColumn Address;
        private DataGridViewTextBoxColumn ContactPerson;
        private DataGridViewTextBoxColumn BusinessLicenseCode;
        private DataGridViewTextBoxColumn BusinessLicenseOrg;
        private DataGridViewTextBoxColumn BusinessLicenseDate;
        private DataGridViewTextBoxColumn BusinessLicenseValidity;
        private DataGridViewTextBoxColumn CertificationCode;
        private DataGridViewTextBoxColumn CertificationDate;
        private DataGridViewTextBoxColumn CertificationValidity;
        private DataGridViewTextBoxColumn DrupLicenseCode;
        private DataGridViewTextBoxColumn LicenseName;
        private DataGridViewTextBoxColumn DrugLicenseOrg;
        private DataGridViewTextBoxColumn DrugLienseDate;
        private DataGridViewTextBoxColumn LicenseValidity;
        private TabPage tabSupplierNear;
        private DataGridViewEx dgvSNear;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn17;
        private Panel panel4;
        private WinFormPager pageSNear;
        private ComboBoxEx object_3f8fdae2_43a9_4a88_8283_7f8e64fe79ef;
        private ComboBoxEx comboBoxEx3;
        private Button btnSNear;
        private Panel panel3;
        private Button btnQuerySNear;
        private ComboBoxEx cmbBTypeNear;
        private TextBoxEx txtBNameNear;
        private Label label19;
        private Label label20;
        private Button button5;
        private ComboBoxEx comboBoxEx1;
        private TextBoxEx textBoxEx8;
        private Label label17;
        private Label label18;
        private Label lblTipS;
        private TabPage tabPatrol;
        private TabPage tabEmphasis;
        private TabPage tabLongTimeQ;
        private DataGridViewEx dgvMTListP;
        private DataGridViewEx dgvMTListE;
        private DataGridViewEx dgvMTListL;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn39;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn40;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn41;
        private DataGridViewTextBoxColumn ApvNo1;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn42;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn43;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn44;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn45;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn46;
        private DataGridViewTextBoxColumn CommonMTDate;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn47;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn48;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn49;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn50;
        private DataGridViewTextBoxColumn ProductName1;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn25;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn26;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn27;
        private DataGridViewTextBoxColumn ApvNo2;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn28;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn29;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn30;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn31;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn32;
        private DataGridViewTextBoxColumn MajorMTDate;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn33;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn34;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn35;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn36;
        private DataGridViewTextBoxColumn ProductName2;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn ApvNo3;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn DoseType;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn MftDate;
        private DataGridViewTextBoxColumn UsefulDate;
        private DataGridViewTextBoxColumn LatelyBuyTime;
        private DataGridViewTextBoxColumn MajorMTDateL;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn23;
        private DataGridViewTextBoxColumn MTStkQty;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn24;
        private DataGridViewTextBoxColumn MTRetailStkQty;
        private DataGridViewTextBoxColumn ProductName3;
        /// <summary>
        /// One service instance serves every tab, both for record counts and for page fetches. Each
        /// query field below is passed to it as filter text.
        /// </summary>
        private NearPeriodAndInventoryWarnService service = new NearPeriodAndInventoryWarnService();
        /// <summary>
        /// Current filter text for each tab, empty until a count helper or query button fills it.
        /// Refresh methods and pager handlers read these fields, so every page fetch uses the last
        /// filter built for that tab.
        /// </summary>
        private string queryMax = "";
        private string queryMin = "";
        private string queryExpired = "";
        private string queryNear = "";
        private string querySExpired = "";
        private string querySNear = "";
        /// <summary>
        /// Server time, read once when the form is created. The supplier expiry filters compare
        /// validity columns with this value, so it does not advance while the form stays open.
        /// string.Format writes it into the filter in the current culture's default date and time
        /// format.
        /// </summary>
        private DateTime dt = CommonService.GetInstance().GetNow();
        private System.ComponentModel.IContainer components = null;
        private Label label22;
        private Label label21;
        private Label label23;
        private Button btnUpload;

        public frmNearPeriodAndInventoryWarn()
        {
            // Creates every control declared above. The Load handler and all event handlers need
            // these controls to exist.
            InitializeComponent();
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmNearPeriodAndInventoryWarn_Load(object sender, EventArgs e)
        {
            // Applies shared grid styling to the seven stock and maintenance grids. The two
            // supplier grids are not passed here.
            StyleSet.SetDataGridView(dgvGoodMax);
            StyleSet.SetDataGridView(dgvGoodMin);
            StyleSet.SetDataGridView(dgvStockListExpired);
            StyleSet.SetDataGridView(dgvStockListNear);
            StyleSet.SetDataGridView(dgvMTListP);
            StyleSet.SetDataGridView(dgvMTListE);
            StyleSet.SetDataGridView(dgvMTListL);
            // Fills both supplier type combos so that their first entry means no type filter.
            BindCmb();
            // Shows the near-expiry window in months, taken from the global SCloseTime setting.
            lblTipS.Text = "当前近效期:" + Global.GetInstance().SCloseTime + "个月";
            // label12 is made visible only when the service returns 3. This handler does not
            // otherwise change its visibility.
            if (service.GetCaseByABack() == 3)
            {
                label12.Visible = true;
            }
            // Each tab follows the same pattern. A count or check call clears the grid when it
            // reports nothing, and then the tab's query or refresh method runs.
            if (GetStockWarnMaxCount() == 0)
                dgvGoodMax.DataSource = null;
            btnQuery_Click(null, null);
            if (GetStockWarnMinCount() == 0)
                dgvGoodMin.DataSource = null;
            btnQueryMin_Click(null, null);
            if (!IsExpired())
                dgvStockListExpired.DataSource = null;
            this.dgvStockList_BindingDataSourceChanged(null,null);
          if (!IsVisible())
                dgvStockListNear.DataSource = null;
            this.dgvStockListExpired_BindingDataSourceChanged(null, null);
            // GetSExpiredCount must run before the refresh below because it writes querySExpired.
            // The refresh then fetches suppliers using that base expiry filter.
            if (GetSExpiredCount() == 0)
                dgvSExpired.DataSource = null;
            this.dgvSExpired_BindingDataSourceChanged(null, null);
            if (!IsSClose())
                dgvSNear.DataSource = null;
            this.dgvSNear_BindingDataSourceChanged(null, null);

        }

        /// <summary>
        /// Reloads only the tab being opened, so a tab's data is fetched again each time the user
        /// returns to it.
        /// </summary>
        private void tabWarn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabWarn.SelectedTab == tabStockWarnMax)
            {
                btnQuery_Click(null, null);
            }
            else if (tabWarn.SelectedTab == tabStockWarnMin)
            {
                btnQueryMin_Click(null, null);
                // The upload button is made visible here, when the global IsCCSystem flag is set
                // and the Min tab is opened.
                if (Global.GetInstance().IsCCSystem)
                    btnUpload.Visible = true;
            }
            else if (tabWarn.SelectedTab == tabRemindCloseUsefulExpired)
            {
                // For the four list tabs, the count is set, the pager goes back to page one and a
                // default sort is chosen before the refresh. Reopening a tab therefore starts at
                // page one. Stock lists sort by UsefulDate ascending and supplier lists by ID
                // descending.
                page_listExpired.RecordCount = service.GetCountStock(queryExpired);
                page_listExpired.PageIndex = 1;
                dgvStockListExpired.Sort = new string[] { "UsefulDate", "asc" };
                this.dgvStockListExpired_BindingDataSourceChanged(null, null);
            }
            else if (tabWarn.SelectedTab == tabRemindCloseUsefulNear)
            {
                page_listNear.RecordCount = service.GetCountStock(queryNear);
                page_listNear.PageIndex = 1;
                dgvStockListNear.Sort = new string[] { "UsefulDate", "asc" };
                this.dgvStockList_BindingDataSourceChanged(null, null);
            }
            else if (tabWarn.SelectedTab == tabSupplierExpired)
            {
                pageSExpired.RecordCount = service.GetSCount(querySExpired);
                pageSExpired.PageIndex = 1;
                dgvSExpired.Sort = new string[] { "ID", "desc" };
                dgvSExpired_BindingDataSourceChanged(null, null);
            }
            else if (tabWarn.SelectedTab == tabSupplierNear)
            {
                pageSNear.RecordCount = service.GetSCount(querySNear);
                pageSNear.PageIndex = 1;
                dgvSNear.Sort = new string[] { "ID", "desc" };
                this.dgvSNear_BindingDataSourceChanged(null, null);
            }
            else if (tabWarn.SelectedTab == tabPatrol)
            {
                // The three maintenance tabs are refreshed without any pager or sort reset here.
                dgvMTListP_BindingDataSourceChanged(null, null);
            }
            else if (tabWarn.SelectedTab == tabEmphasis)
            {
                dgvMTListE_BindingDataSourceChanged(null, null);
            }
            else if (tabWarn.SelectedTab == tabLongTimeQ)
            {
                dgvMTListL_BindingDataSourceChanged(null, null);
            }
        }
        /// <summary>
        /// 绑定下拉框的供应商类型
        /// </summary>
        private void BindCmb()
        {
            // Entry 0 has an empty Value and means all types. Query code treats SelectedIndex 0 as
            // no type filter. The three codes match those that dgvSExpired_CellFormatting turns
            // back into text.
            List<ComboBoxItem> lstS = new List<ComboBoxItem>();
            lstS.Add(new ComboBoxItem { Value = "", Text = "全部" });
            lstS.Add(new ComboBoxItem { Value = "110000", Text = "生产商" });
            lstS.Add(new ComboBoxItem { Value = "121000", Text = "批发商(代理商)" });
            lstS.Add(new ComboBoxItem { Value = "122100", Text = "连锁总部" });
            cmbBType.DataSource = lstS;
            cmbBType.DisplayMember = "Text";
            cmbBType.ValueMember = "Value";
            // The same list object is the data source of both combos.
            cmbBTypeNear.DataSource = lstS;
            cmbBTypeNear.DisplayMember = "Text";
            cmbBTypeNear.ValueMember = "Value";
        }
        /// <summary>
        /// 查询供应商资质过期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuerySExpired_Click(object sender, EventArgs e)
        {
            // Each clause ends with a trailing and, so the optional clauses can be appended in any
            // combination. The last and is cut off at the end.
            querySExpired = "";
            // Only rows with state=1 and a SupplierType other than 302 are considered, which is
            // the same base rule GetSExpiredCount uses.
            querySExpired = " state=1 and";
            querySExpired += string.Format(" SupplierType!='{0}' and ","302");
            // A supplier matches when any one of its three validity dates is earlier than dt.
            querySExpired += string.Format(" (BusinessLicenseValidity < '{0}' or  CertificationValidity < '{0}' or LicenseValidity < '{0}')  and",dt);
            if (!string.IsNullOrEmpty(txtBName.Text))
            {
                // Matches the entered name as a substring anywhere in SupplierName, after the text
                // passes through CommonUtil.InputText.
                querySExpired += string.Format(" {0} like '%{1}%' {2} ","SupplierName", CommonUtil.InputText(txtBName.Text), "and");
            }
            // SelectedIndex 0 is the 全部 entry with an empty value, so only a real type selection
            // adds a clause.
            if (cmbBType.SelectedIndex > 0)
            {
                querySExpired += string.Format(" {0} = '{1}' {2} ","SupplierType",cmbBType.SelectedValue.ToString(), "and");
            }
          

            if (!string.IsNullOrEmpty(querySExpired))
            {
                // Trim removes the trailing space left by the optional clauses, then the last
                // three characters, the final and, are dropped. With no name or type, the text
                // ends in ")  and" and becomes ")  ". With a name, it ends in "'%x%' and " and
                // becomes "'%x%' ".
                querySExpired = querySExpired.Trim().Substring(0, querySExpired.Trim().Length- 3);
            }
            // A new filter can shrink the result, so paging restarts at page one before the
            // refresh reads PageIndex.
            pageSExpired.PageIndex = 1;
            dgvSExpired_BindingDataSourceChanged(null, null);
        }
        /// <summary>
        /// Builds the base expiry filter, without name or type clauses and without a trailing and.
        /// It stores this filter in querySExpired as a side effect and returns the matching
        /// supplier count. Because it overwrites the field, calling it after a user query replaces
        /// the filters that query set.
        /// </summary>
        public int GetSExpiredCount()
        {
            querySExpired = " state=1 and";
            querySExpired += string.Format(" SupplierType!='{0}' and ", "302");
            querySExpired += string.Format(" (BusinessLicenseValidity < '{0}' or  CertificationValidity < '{0}' or LicenseValidity < '{0}') ",dt);
            return service.GetSCount(querySExpired);
        }
        private void btnSExpired_Click(object sender, EventArgs e)
        {
            // Closes the whole form, not just this tab.
            Close();
        }

        private void pageSExpired_PageIndexChanged(object sender, EventArgs e)
        {
            // Paging keeps the last filter because the refresh reads querySExpired, not the search
            // controls.
            dgvSExpired_BindingDataSourceChanged(null, null);
        }
        /// <summary>
        /// 数据源刷新时显示数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSExpired_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // The count is read again on every refresh, so the pager's page total follows both
            // data changes and filter changes.
            pageSExpired.RecordCount = service.GetSCount(querySExpired);
            // Sort holds a column and a direction, which are joined into one order clause; for
            // example, ID and desc become "ID desc". Sort needs at least two elements, or the
            // indexing throws. The page is fetched with the pager's current index and size.
            dgvSExpired.DataSource = service.GetSList(querySExpired, pageSExpired.PageIndex,pageSExpired.PageSize, dgvSExpired.Sort[0] + " " + dgvSExpired.Sort[1]);
            // Button states are updated after both RecordCount and the data are set, so they
            // reflect the new page total.
            pageSExpired.SetBtnState();
        }
        private void dgvSExpired_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Replaces stored supplier type codes with the display names used by BindCmb. Other
            // columns and unknown codes are shown unchanged.
            DataGridViewColumn col = dgvSExpired.Columns[e.ColumnIndex];
            //供应商类型
            if (col.Name == "SupplierType")
            { 
                // Each branch checks for null first, so empty cells are left as they are and never
                // dereferenced.
                if(e.Value != null && e.Value.ToString() == "110000")
                {
                    e.Value = "生产商";
                }
                else if(e.Value != null && e.Value.ToString() == "121000")
                {
                    e.Value = "批发商(代理商)";
                }
                else if (e.Value != null && e.Value.ToString() == "122100")
                {
                    e.Value = "连锁总部";
                }
            }
        }
    }
}
