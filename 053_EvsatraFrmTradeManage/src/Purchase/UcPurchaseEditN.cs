/*
 * Backs a purchase-order editing control whose main grid is bound to a List<JXC_Trd_PurchaseList>
 * held in listServerOrders. Lines reach that list from several sources: a typed goods search
 * against the local JXC_Good_BaseInfo table (SearchGood), an external order fetched through
 * telService and mapped row by row (LoadData with GetPurList), a purchase plan copied and saved
 * through purchaseService (ShowPurchasePlanList), or a reload by purchase number (BindGoodList).
 * After an order load, CompareField and RefreshDgvDataSource copy first-approval flags from the
 * goods table and rebind the grid, and ResetContextMenu sets the right-click items from
 * OperationType. DisPlayHistoryPrice fills a side grid with earlier purchase prices.
 * GetGoodBaseInfo and ImportDurgToLocalDb look up or create goods records.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.WCF;
using Evsatra.Frm.BaseInfoForm.GoodManage;
using Evsatra.Frm.GSPManage.DrugApv;
using Evsatra.Frm.MemberManage;
using Evsatra.Frm.StatisticQuery;
using Evsatra.Frm.TradeManage.PurhcasePlan.Purchase;
using JXC_Good_BaseInfoService = Evsatra.Frm.BaseInfoForm.GoodManage.JXC_Good_BaseInfoService;

namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// 采购单界面设计
    /// </summary>
    public partial class UcPurchaseEditN : UserControl
    {
        /// <summary>
        /// 定义数据导入临时表
        /// </summary>
        private DataTable dTableImport;

        /// <summary>
        /// 主记录
        /// </summary>
        Evsatra.Busi.Entity.JXC_Trd_PurchaseMain model;

        /// <summary>
        /// 药品首营
        /// </summary>
        Evsatra.Busi.Entity.JXC_Good_FirstApvTable EntityApvT;

        /// <summary>
        /// 销售订单
        /// </summary>
        private List<Evsatra.Busi.Entity.JXC_Trd_PurchaseList> _remotePurList = new List<JXC_Trd_PurchaseList>();

        /// <summary>
        /// 采购明细
        /// </summary>
        private List<Evsatra.Busi.Entity.JXC_Trd_PurchaseList> listServerOrders = new List<JXC_Trd_PurchaseList>();

        /// <summary>
        /// 0库房，1门诊
        /// </summary>
        private int _flag = 0;

        /// <summary>
        /// 鼠标右键按下时的坐标
        /// </summary>
        private Point _downPoint = Point.Empty;

        private Panel panelTTop;
        private CheckBox cbShowHisPrice;
        private Button btnAudit;
        private Button btnSetColumn;
        private Button btnAddPurchaseMain;
        private GroupBox gbMain;
        private TextBoxEx txtSupplier;
        private Button btnSupplier;
        private Label labelBase9;
        private Label labelBase4;
        private ComboBoxEx cbPurManName;
        private TextBoxEx txtRemark;
        private Label labelBase2;
        private Label lab_djbh;
        private Label labelBase19;
        private DateTimeEx datePurTime;
        private Label labelBase14;
        private Button but_Query;
        private Button btnSavePurMain;
        private Label lbMark;
        private TextBoxEx txtPurNo;
        private Label labelBase6;
        private ButtonEdit txtOrder;
        private CheckBox cb_Visible;
        private Panel panelBase1;
        private Label lab_Count;
        private Button but_Clear;
        private ProgressBar progressBarMain;
        private Button btnEditGood;
        private Button btnEdit;
        private Button btnGoodManage;
        private Button btnDel;
        private ContextMenuStrip cmsMain;
        private ToolStripMenuItem tsmItemFirstApv;
        private ToolStripMenuItem tsmItemSelect;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem tsmItemDelete;
        private ToolStripMenuItem tsmItemClearRecord;
        /// <summary>
        /// The main grid's DataSource is only ever given a List&lt;JXC_Trd_PurchaseList&gt; or null
        /// by these methods, and GetGridViewDataSource and SearchGood cast it back on that basis.
        /// </summary>
        private GridView gridViewData;
        private DevGridControlEx gridControlData;
        private ToolStripMenuItem tsmItemAdd;
        private ToolStripMenuItem tsmItemAutoAdd;
        private ToolStripSeparator toolStripMenuItem2;
        private Label lbChkState;
        private System.Windows.Forms.ErrorProvider error;
        private GroupBox gbHistoryPrice;
        private DataGridViewEx dgvMinPrice;
        private System.ComponentModel.BackgroundWorker background_GetOrder;
        private System.Windows.Forms.Timer timerMain;
        private Label lblBusiPriceSum;
        private Label lblGoodCodeTip;
        private PictureBox picQRcodeGZH;
        private Label lblWxHand;
        private Label label1;
        private Label label2;
        private System.Windows.Forms.ToolTip toolTip1;
        private LinkLabel btnChangeVersion;
        private Label label5;
        private NumericUpDown nudAllSaleRate;
        private Label label4;
        private DataGridViewTextBoxColumn SupplierID;
        private DataGridViewTextBoxColumn GoodName;
        private DataGridViewTextBoxColumn BatchNo;
        private DataGridViewTextBoxColumn SupplierName;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn GoodArrTime;
        private DataGridViewTextBoxColumn Quantity;
        private DataGridViewTextBoxColumn ToTalAmt;
        private DataGridViewTextBoxColumn OrdNo;
        private DataGridViewTextBoxColumn InStkNo;
        private CheckBox cbShowHisPrice6Month;
        private Button btnSaveDrafts;
        private Button btnExtractDraft;
        private GroupBox gbSafeCodeManger;
        private TextBox txtSafeCode;
        private Button btnMtSave;
        private Panel panMove;
        private Label lblCodeLocation;
        private Button btnBillImport;
        private ToolStripSeparator toolStripSeparator1;
        private Panel pnlCoverDiv;
        private Label label3;
        private PictureBox picQRcodeGZHMax;

        /// <summary>
        /// Holds the purchase header. ShowPurchasePlanList reads PurNo and PurTime from it and
        /// passes it to AddPurchaseModel, so it must be set before a plan is loaded.
        /// </summary>
        public JXC_Trd_PurchaseMain PurchaseMainModel
        {
            get
            {
                return model;
            }
            set
            {
                model = value;
            }
        }

        public int Flag
        {
            get
            {
                return _flag;
            }
            set
            {
                _flag = value;
            }
        }

        /// <summary>
        /// 绑定表格数据源
        /// </summary>
        /// <param name="list"></param>
        private void BindGridViewData(List<JXC_Trd_PurchaseList> list)
        {
            // Appends a null placeholder row so the grid shows an empty line at the end. Checking
            // the last item keeps repeated binds from stacking several nulls, and an empty or null
            // list gets none. The caller's list is changed in place.
            if (list != null && list.Count > 0 && list[list.Count - 1] != null)
            {
                list.Add(null);
            }
            this.gridControlData.DataSource = list;
            // RefreshData makes the view re-read the items, which matters when the same list
            // instance was already bound and only its contents changed.
            this.gridViewData.RefreshData();
        }

        //获取表格数据源
        private List<JXC_Trd_PurchaseList> GetGridViewDataSource()
        {
            // A direct cast: it returns null when nothing is bound and throws InvalidCastException
            // if DataSource holds any other type.
            return (List<JXC_Trd_PurchaseList>)this.gridControlData.DataSource;
        }

        #region 查询药品信息
        private JXC_Trd_PurchaseList SearchGood(string good, int rowIndex)
        {
            try
            {
                good = CommonUtil.InputText(good);
                // Single quotes are doubled so the typed text stays inside the SQL string
                // literals. A null search becomes an empty string.
                string goodLiteral = (good ?? string.Empty).Replace("'", "''");
                // Prefix match on code, bar code, DoCode, name or ApvNo, skipping rows whose state
                // is -1 or 2, and capped at 10 rows by the LIMIT offset,count clause.
                var sqlcommand = "select * from JXC_Good_BaseInfo where state!=-1 and state!=2 and (GoodCode like '" + goodLiteral 
                    + "%' or GoodBarCode like '" + goodLiteral + "%' or DoCode like '" + goodLiteral + "%' or GoodName like '" + goodLiteral 
                    + "%' or ApvNo like '" + goodLiteral + "%') LIMIT 0,10 ";
                var localStocks = DBHelper.ReaderToList<JXC_Good_BaseInfo>(sqlcommand);
                JXC_Good_BaseInfo gdInfo = null;
                //在本地有记录
                if (localStocks != null && localStocks.Count == 1)
                {
                    gdInfo = localStocks[0];
                }
                else
                {
                    // Reached with zero matches, two to ten matches, or a null result. The user
                    // picks a good in frmQueryGood prefilled with the same text. Cancel or no
                    // selection leaves gdInfo null.
                    frmQueryGood frm = new frmQueryGood();
                    frm.isHaveStock = false;
                    frm.filter = good;
                    System.Windows.Forms.DialogResult dr = frm.ShowDialog();
                    if (dr == System.Windows.Forms.DialogResult.OK && frm.Model != null)
                    {
                        gdInfo = frm.Model;
                    }
                }
                if (gdInfo != null)
                {
                    // The grid's own list is edited in place. The new line replaces the item at
                    // rowIndex, and an index outside the list throws into the catch below.
                    List<JXC_Trd_PurchaseList> list = (List<JXC_Trd_PurchaseList>)this.gridControlData.DataSource;
                    var ol = ConvertEntity(gdInfo, new JXC_Trd_PurchaseList());
                    list[rowIndex] = ol;
                    // Max skips null rows and already includes the new line. For example, with
                    // SortNo values 1, 2 and 3 in other rows, the new line gets at least 4. If
                    // every SortNo is null the max is null and the line gets 1.
                    int maxSortNo = list?.Max(a => a?.SortNo) ?? 0;
                    ol.SortNo = maxSortNo + 1;
                    // Rebinding adds a fresh trailing null row when the replaced item was the last
                    // one.
                    BindGridViewData(list);
                    //更新修改药品信息按钮状态
                    this.btnEditGood.Enabled = true;
                    // The return value is ignored here. The call only fills the history panel and
                    // may move the selection to this row's BusiPrice cell.
                    DisPlayHistoryPrice(ol.GoodCode, ol.BusiPrice, rowIndex);
                    return ol;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a database error or a bad rowIndex, returns the same null
                // as no selection, so callers cannot tell the two apart.
                return null;
            }
        }
        #endregion

        #region 表格数据函数模块
        private void InitGridViewData()
        {
            // Reloads the saved column settings for this grid, keyed by DgvName, before binding.
            Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDevFormula(gridViewData, DgvName, StyleSet.dgvWidth_Emb);
            listServerOrders = new List<JXC_Trd_PurchaseList>();
            listServerOrders.Add(null);
            _remotePurList = null;
            // Starts with a list holding only a null placeholder, so one blank entry row shows. It
            // is bound directly; BindGridViewData would not change it, since the last item is
            // already null.
            this.gridControlData.DataSource = listServerOrders;
        }

        //datarow转entity
        private JXC_Trd_PurchaseList GetPurList(DataRow dataRow)
        {
            JXC_Trd_PurchaseList ol = new JXC_Trd_PurchaseList();
            // PurNo comes from the header text box at mapping time, not from the row.
            ol.PurNo = txtPurNo.Text;
            try
            {
                // Each numeric column falls back to zero when it is missing, DBNull or not a
                // number. For example, a Quantity cell of "abc" yields 0.
                ol.Quantity = decimal.Parse(dataRow["Quantity"].ToString());
            }
            catch
            {
                ol.Quantity = decimal.Zero;
            }

            try
            {
                ol.Price = decimal.Parse(dataRow["Price"].ToString());
            }
            catch
            {
                ol.Price = decimal.Zero;
            }

            // PriceSum is recomputed rather than read: Quantity 3 and Price 2.5 give 7.5. TotalAmt
            // below keeps the row's own figure, so the two can differ.
            ol.PriceSum = ol.Quantity * ol.Price;

            ol.BusiPrice = ol.Price;

            try
            {
                ol.TotalAmt = decimal.Parse(dataRow["TotalAmt"].ToString());
            }
            catch
            {
                ol.TotalAmt = decimal.Zero;
            }
            ol.SPID = dataRow.GetValue<string>("spid", "");
            ol.ApvNoPick = dataRow.GetValue<string>("ApvNo", "");
            ol.StylePick = dataRow.GetValue<string>("Style", "");
            ol.UnitPick = dataRow.GetValue<string>("Unit", "");
            ol.GoodNamePick = dataRow.GetValue<string>("GoodName", "");
            ol.FactoryPick = dataRow.GetValue<string>("Factory", "");
            // GoodCode is read twice, into GoodCodePick here and into GoodCode further down. Only
            // GoodCode drives the goods lookup.
            ol.GoodCodePick = dataRow.GetValue<string>("GoodCode", "");
            ol.FactoryAddr = dataRow.GetValue<string>("FactoryAddr", "");
            ol.DoesType = dataRow.GetValue<string>("DoesType", "");
            ol.BatchNo = dataRow.GetValue<string>("BatchNo", "");
            ol.GoodStdCode = dataRow.GetValue<string>("GoodStdCode", "");
            ol.ProductName = dataRow.GetValue<string>("ProductName", "");
            // Stored as a yyyy-MM-dd string, with today's date passed as the GetValue fallback.
            ol.UsefulDate = dataRow.GetValue<DateTime>("UsefulDate", DateTime.Now).ToString("yyyy-MM-dd");
            // MftDate is set only when the cell holds non-blank text, so an empty manufacture date
            // leaves the property at its default rather than today.
            if (dataRow["MftDate"] != null && !string.IsNullOrWhiteSpace(dataRow["MftDate"].ToString()))
            {
                ol.MftDate = dataRow.GetValue<DateTime>("MftDate", DateTime.Now).ToString("yyyy-MM-dd");
            }
            ol.GoodCode = dataRow.GetValue<string>("GoodCode", "");
            ol.Remark = dataRow.GetValue<string>("Remark", "");
            ol.Pid = dataRow.GetValue<string>("Pid", "");

            ol.SupplierName = txtSupplier.Text;
            try
            {
                // Keeps the date part of the rq column, joins it with the current clock time, then
                // steps back one day: an rq on day D read at 14:05 gives day D-1 at 14:05. If rq
                // is missing or not a date, the catch uses the current time with no day shift.
                ol.PurTime = DateTime.Parse(DateTime.Parse(dataRow["rq"].ToString()).ToString("yyyy-MM-dd") + " " + DateTime.Now.ToString("HH:mm:ss"));
                //采购日期比销售日期晚一天，按销售日期往前推一天
                ol.PurTime = ol.PurTime.AddDays(-1);
            }
            catch
            {
                ol.PurTime = DateTime.Now;
            }
            if (!string.IsNullOrEmpty(ol.GoodCode))
            {
                // With a GoodCode, the local goods record supplies SalePrice, name, unit, ApvNo,
                // factory, style, type and first-approval flag. A code not found locally leaves
                // all of these unset.
                JXC_Good_BaseInfo goodBaseInfo = DBHelper.ReaderToModel<JXC_Good_BaseInfo>("select * from jxc_good_baseinfo where goodcode='" + ol.GoodCode.Replace("'", "''") + "'");
                if (goodBaseInfo != null)
                {
                    ol.SalePrice = goodBaseInfo.SalePrice;
                    ol.GoodName = goodBaseInfo.GoodName;
                    ol.Unit = goodBaseInfo.Unit;
                    ol.ApvNo = goodBaseInfo.ApvNo;
                    ol.Factory = goodBaseInfo.Factory;
                    ol.Style = goodBaseInfo.Style;
                    ol.GoodType = goodBaseInfo.GoodType;
                    ol.IsFirstApvTable = goodBaseInfo.IsFirstApvTable;
                }
            }
            else
            {
                if (Global.GetInstance().IsAutoRetailPrice)
                {
                    // Without a GoodCode, SalePrice is derived from the purchase price when
                    // automatic retail pricing is on: PriceRate 120 and Price 10 give 12. With it
                    // off, SalePrice keeps its default.
                    ol.SalePrice = (decimal)Global.GetInstance().PriceRate * ol.Price / 100;
                }
            }
            // LoadData appends each result to a fresh list only after this returns, so the first
            // row gets SortNo 1, the second 2, and so on.
            ol.SortNo = listServerOrders.Count + 1;
            return ol;
        }

        #endregion

        #region 采购计划相关
        //获取采购计划信息
        private void ShowPurchasePlanList(string purPlanNum)
        {
            try
            {
                // The plan lines are kept in jxc_Trd_PurchasePlanLists as well as being copied
                // into purchase lines below.
                jxc_Trd_PurchasePlanLists = purchasePlanService.GetPlanList(purPlanNum);
                int line = 1;
                foreach (var pur in jxc_Trd_PurchasePlanLists)
                {
                    JXC_Trd_PurchaseList itemList = new JXC_Trd_PurchaseList();
                    // SortNo counts from 1 in plan order, regardless of any lines already in the
                    // grid.
                    itemList.SortNo = line++;
                    // PurchaseMainModel must be non-null here; otherwise the first iteration
                    // throws and the catch ends the whole load.
                    itemList.PurNo = PurchaseMainModel.PurNo;
                    itemList.PurTime = PurchaseMainModel.PurTime;
                    itemList.GoodCode = pur.GoodCode;
                    itemList.GoodName = pur.GoodName;
                    itemList.Factory = pur.Factory;
                    itemList.FactoryAddr = pur.FactoryAddr;
                    itemList.Style = pur.Style;
                    itemList.Quantity = pur.Quantity;
                    itemList.Unit = pur.Unit;
                    // PriceZb feeds Price, SalePrice and BusiPrice alike, and PriceSum copies
                    // TotalAmt instead of multiplying.
                    itemList.Price = pur.PriceZb;
                    itemList.TotalAmt = pur.TotalAmt;
                    itemList.CreateTime = DateTime.Now;
                    itemList.SupplierID = pur.SupplierID;
                    itemList.SupplierName = pur.SupplierName;
                    itemList.DoesType = pur.DoesType;
                    itemList.ApvNo = pur.ApvNo;
                    itemList.SPID = pur.spid;
                    try
                    {
                        // An UsefulDate that does not parse is passed over, leaving the line's
                        // default value.
                        itemList.UsefulDate = DateTime.Parse(pur.UsefulDate).ToString("yyyy-MM-dd");
                    }
                    catch
                    {

                    }
                    itemList.MftDate = pur.MftDate.ToString("yyyy-MM-dd");
                    itemList.BatchNo = pur.BatchNo;
                    itemList.SalePrice = pur.PriceZb;
                    itemList.BusiPrice = pur.PriceZb;
                    itemList.PriceSum = pur.TotalAmt;
                    // Each line is handed to AddPurchaseModel together with the header as the loop
                    // runs. If a later line fails, lines already passed are not undone here.
                    purchaseService.AddPurchaseModel(PurchaseMainModel, itemList);
                }
                //获取订购药品列表
                BindGoodList();
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region 采购单列表
        public void BindGoodList()
        {
            // With an empty PurNo the grid keeps the current in-memory list; only with a PurNo is
            // it reloaded. The ordering string reads the first two sorted columns; one the grid
            // lacks reads as null, and with none the lines come unordered.
            if (!string.IsNullOrEmpty(txtPurNo.Text.Trim()))
            {
                // Quotes in the purchase number are doubled before it enters the filter text.
                string where = string.Format(" PurNo ='{0}' ", txtPurNo.Text.Trim().Replace("'", "''"));
                // The result replaces listServerOrders outright, so in-memory lines not yet saved
                // are dropped.
                listServerOrders = purchaseService.GetPurchaseList(where, gridViewData.SortedColumns[0]?.ToString() + " " + gridViewData.SortedColumns[1]?.ToString());
            }

            // Bound directly, so no null placeholder row is appended the way BindGridViewData
            // would.
            this.gridControlData.DataSource = listServerOrders;
        }

        /// <summary>
        /// 比较，更改药品名称不一致
        /// </summary>
        private void CompareField()
        {
            // Walks the bound list itself and changes its entries in place; null placeholder rows
            // are skipped.
            for (int i = 0; i < listServerOrders.Count; i++)
            {
                //订购明细为空
                if (listServerOrders[i] == null) continue;

                // One goods query per line. A GoodCode with no matching record leaves that line's
                // IsFirstApvTable as it was.
                JXC_Good_BaseInfo gds = DBHelper.ReaderToModel<JXC_Good_BaseInfo>("select * from jxc_good_baseinfo where goodcode='" + listServerOrders[i].GoodCode?.Replace("'", "''") + "'");
                // The stored name is only trimmed; it is not replaced by the goods table's name.
                listServerOrders[i].GoodName = listServerOrders[i].GoodName == null ? null : listServerOrders[i].GoodName.Trim();

                if (gds != null)
                {
                    //0：直购；1：首营走药事会
                    listServerOrders[i].IsFirstApvTable = gds.IsFirstApvTable;
                }
            }
        }

        #endregion

        #region 供应商最低历史采购价
        /// <summary>
        /// 显示最低的历史采购价
        /// </summary>
        /// <param name="goodcode"></param>
        /// <param name="busiPrice"></param>
        /// <param name="rowIndex"></param>
        /// <returns>是否成功</returns>
        public bool DisPlayHistoryPrice(string goodcode, decimal busiPrice, int rowIndex)
        {
            // With the option off, nothing is queried and true is returned, the same result as
            // finding no history rows.
            if (!cbShowHisPrice.Checked)
                return true;
            // The chosen window, 6 or 120 months, is written to the shared Global setting rather
            // than kept in this control.
            if (cbShowHisPrice6Month.Checked)
            {
                Global.GetInstance().HistoryPriceTime = 6;
            }
            else
            {
                //取最近十年的
                Global.GetInstance().HistoryPriceTime = 120;
            }
            //显示当前日期之前指定月数内的最低采购价
            DateTime now = commonService.GetNow();
            // Looks back HistoryPriceTime months from the time given by commonService.GetNow. With
            // the 6-month option, the start is six calendar months before that moment.
            List<JXC_Trd_BuyList> list = purchaseService.GetMinPriceBuyList(goodcode, now.AddMonths(-Global.GetInstance().HistoryPriceTime), busiPrice);
            bool result;
            // A non-empty list fills the history grid and selects this row's BusiPrice cell; false
            // then means history rows were shown.
            if (list.Count > 0 && cbShowHisPrice.Checked)
            {
                this.dgvMinPrice.DataSource = list;
                GridColumn col = gridViewData.Columns["BusiPrice"];
                gridViewData.SelectCell(rowIndex, col);
                result = false;
            }
            else
            {
                this.dgvMinPrice.DataSource = null;
                result = true;
            }
            dgvMinPrice.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            return result;
        }

        #endregion
        #region 私有函数
        /// <summary>
        /// 更新表格数据源
        /// </summary>
        private void RefreshDgvDataSource()
        {
            // CompareField runs first so the first-approval flags are current when the grid
            // re-reads the rows.
            CompareField();
            // Clearing and then reassigning the same list makes the grid bind anew instead of
            // keeping its previous binding.
            this.gridControlData.DataSource = null;
            this.gridControlData.DataSource = listServerOrders;
            gridControlData.Refresh();
        }

        /// <summary>
        /// 根据操作状态更新右键菜单标签
        /// </summary>
        private void ResetContextMenu()
        {
            // OperationType 1 enables delete and disables select, add and auto-add. Every other
            // value reverses those four items. First-approval and clear-record stay enabled in
            // both cases.
            if (OperationType == 1)
            {
                tsmItemSelect.Enabled = false;
                tsmItemAdd.Enabled = false;
                tsmItemAutoAdd.Enabled = false;
                tsmItemFirstApv.Enabled = true;
                tsmItemDelete.Enabled = true;
                tsmItemClearRecord.Enabled = true;
            }
            else
            {
                tsmItemSelect.Enabled = true;
                tsmItemAdd.Enabled = true;
                tsmItemAutoAdd.Enabled = true;
                tsmItemFirstApv.Enabled = true;
                tsmItemDelete.Enabled = false;
                tsmItemClearRecord.Enabled = true;
            }
            //清空历进价信息
            dgvMinPrice.DataSource = null;
            // Each reset also clears the history price grid, this button's AccessibleDescription,
            // and whatever CleanSafe resets.
            btnSavePurMain.AccessibleDescription = "";
            CleanSafe();
        }
        #endregion

        #region 提取订单相关
        //工作线程
        private void LoadData(string orderNo, string supplierName)
        {
            // The new thread only hands the whole body to Invoke, so loading, database calls and
            // grid updates all run on the UI thread. LoadData returns right after Start, before
            // listServerOrders is refilled.
            Thread thread = new Thread(() =>
            {
                this.Invoke(new Action(() =>
                {
                    // The wait dialog is closed on every branch below, including the error path.
                    WaitDialogForm waitFrm = new WaitDialogForm("正在加载数据...", "提示", new Size(200, 80), this.ParentForm) { StartPosition = FormStartPosition.CenterParent };
                    int recordCount = 0;
                    // An order counts as already extracted when a purchase header with the same
                    // supplier name and order number exists. Both values have their quotes
                    // doubled.
                    string recordWhere = string.Format("SupplierName = '{0}' and OrderNo = '{1}'", supplierName?.Replace("'", "''"), orderNo?.Replace("'", "''"));
                    recordCount = purchaseService.GetPurchaseMainListCount(recordWhere);

                    //判断重复提取
                    if (recordCount > 0)
                    {
                        waitFrm.Close();
                        MessageBox.Show("该订单已经提取过", "提示");
                    }
                    else
                    {
                        try
                        {
                            // Fetches the order rows for the current corporation code; a null
                            // CorpInfo passes a null code.
                            DataTable hr = telService.GetOrder(Global.GetInstance().CorpInfo?.CorpCode, orderNo, supplierName);
                            // A fresh list replaces all grid lines, and it carries no trailing
                            // null placeholder.
                            listServerOrders = new List<JXC_Trd_PurchaseList>();
                            foreach (DataRow dataRow in hr.Rows)
                            {
                                listServerOrders.Add(GetPurList(dataRow));
                            }

                            RefreshDgvDataSource();

                            // OperationType 3 is set before ResetContextMenu, so the menu takes
                            // the non-1 layout: add and select enabled, delete disabled.
                            OperationType = 3;
                            //更新右键菜单状态
                            ResetContextMenu();

                            waitFrm.Close();
                        }
                        catch (Exception 异常)
                        {
                            waitFrm.Close();
                            // Shows the running method's name and the message. If the failure came
                            // during mapping, listServerOrders may already hold a partial list.
                            MessageBox.Show(MethodInfo.GetCurrentMethod().Name + "发生错误:\n" + 异常.Message, "提示");
                        }
                    }
                }));
            });
            // A background thread does not keep the process alive on exit.
            thread.IsBackground = true;
            thread.Start();
        }
        #endregion

        #region 获取累加行Model
        /// <summary>
        /// 获取药品
        /// JXC_Good_BaseInfo
        /// </summary>
        /// <returns></returns>
        private JXC_Good_BaseInfo GetGoodBaseInfo()
        {
            // Starts as an empty entity, which is returned unchanged when no row is selected.
            JXC_Good_BaseInfo list = new JXC_Good_BaseInfo();
            // The focused row supplies the GoodCode, while the guard below tests the selected-row
            // count.
            JXC_Trd_PurchaseList Apvmodel = ((JXC_Trd_PurchaseList)this.gridViewData.GetFocusedRow());
            if (this.gridViewData.SelectedRowsCount > 0)
            {
                //1获取该药品的首营ID
                var EntityApvS = bllDAS.GetList(string.Format(" JXC_Good_FirstApvTable.GoodCode = '{0}'", Apvmodel.GoodCode?.Replace("'", "''")), 1, 10, "ID");
                if (EntityApvS != null && EntityApvS.Count > 0)
                {
                    EntityApvT = bllDAS.GetModel(EntityApvS.First().ID);
                    list = bllDAS.GetModelGood(EntityApvT.GoodCode);
                }
                else
                {
                    // With no first-approval record yet, AddToFirstApv creates one and the lookup
                    // is repeated, so the rest matches the branch above.
                    AddToFirstApv(Apvmodel);
                    EntityApvS = bllDAS.GetList(string.Format(" JXC_Good_FirstApvTable.GoodCode = '{0}'", Apvmodel.GoodCode?.Replace("'", "''")), 1, 10, "ID");
                    EntityApvT = bllDAS.GetModel(EntityApvS.First().ID);
                    list = bllDAS.GetModelGood(EntityApvT.GoodCode);
                }
            }

            if (list == null || string.IsNullOrEmpty(list.GoodCode))
            {
                // EntityApvT is a field, so the message shows the ID from the most recent lookup,
                // which may date from an earlier call.
                CommonUtil.ShowInformation(string.Format("药品首营{0}无效", EntityApvT.ID));
            }

            return list;
        }

        private JXC_Good_BaseInfo ImportDurgToLocalDb(DataRow dr, decimal Price = 0m)
        {
            JXC_Good_BaseInfoService bllGood = new JXC_Good_BaseInfoService();
            JXC_Good_BaseInfo entityGood = new JXC_Good_BaseInfo();
            entityGood.ProductName = dr.GetValue<string>("ProductName", string.Empty);
            entityGood.GoodName = dr.GetValue<string>("GoodName", string.Empty);

            // Fills DoCode from GoodName through ConvertToPy when the new entity has none.
            if (entityGood.DoCode == null)
            {
                entityGood.DoCode = ConvertToPy.GetSpellStringLower(entityGood.GoodName);
            }
            entityGood.DrugType = dr.GetValue<int>("DrugType", 0); //常规药品
            entityGood.RxType = dr.GetValue<string>("RxType", string.Empty); //处方药
            entityGood.ApvNo = dr.GetValue<string>("ApvNo", string.Empty);
            entityGood.Factory = dr.GetValue<string>("Factory", string.Empty);
            entityGood.State = 1;
            // FactoryAddr, Unit, BaseStyle, ConvertRate, GoodBarCode and Id are read without a
            // column check, so the row must carry them. ConvertRate must also parse as an integer,
            // or int.Parse throws.
            entityGood.FactoryAddr = dr["FactoryAddr"].ToString().TrimEnd();
            entityGood.Unit = dr["Unit"].ToString().TrimEnd();
            if (dr.Table.Columns.Contains("RetailUnit"))
            {
                entityGood.RetailUnit = dr["RetailUnit"].ToString().TrimEnd();
            }
            entityGood.BaseStyle = dr["BaseStyle"].ToString().TrimEnd();
            entityGood.ConvertRate = int.Parse(dr["ConvertRate"].ToString().TrimEnd());
            entityGood.GoodBarCode = dr["GoodBarCode"].ToString().TrimEnd();
            entityGood.FactoryDoCode = ConvertToPy.GetSpellStringLower(entityGood.Factory);
            entityGood.GoodType = dr.GetValue<int>("GoodType", 0);
            entityGood.AddType = 0;
            entityGood.StmType = false;
            // The code comes from GetMaxGoodCode for the good's type; -1 and -2 are treated
            // further down as no code.
            entityGood.GoodCode = bllGood.GetMaxGoodCode(entityGood.GoodType);
            entityGood.CreateTime = CommonService.GetInstance().GetNow();
            entityGood.IsFavourable = true;
            entityGood.GradeRate = Global.Instance.GradeRate;
            // YunUPID stores the source row's Id.
            entityGood.YunUPID = dr["Id"].ToString().TrimEnd();

            if (Global.GetInstance().IsAutoRetailPrice)
            {
                // Same rate rule as GetPurList: a Price of 10 with PriceRate 150 gives SalePrice
                // 15. The default Price of 0 gives 0.
                entityGood.SalePrice = Price * (decimal)Global.GetInstance().PriceRate / 100;
            }
            // Optional columns are copied only when present; a DBNull cell becomes an empty string
            // through ToString.
            if (dr.Table.Columns.Contains("BType"))
                entityGood.BType = dr["BType"]?.ToString();
            if (dr.Table.Columns.Contains("MiType"))
                entityGood.MiType = dr["MiType"]?.ToString();
            if (dr.Table.Columns.Contains("SubType"))
                entityGood.SubType = dr["SubType"]?.ToString();
            if (dr.Table.Columns.Contains("DoesType"))
                entityGood.DoesType = dr["DoesType"]?.ToString();
            if (dr.Table.Columns.Contains("GoodStdCode"))
                entityGood.GoodStdCode = dr["GoodStdCode"]?.ToString();
            if (dr.Table.Columns.Contains("Style"))
                entityGood.Style = dr["Style"]?.ToString();
            if (dr.Table.Columns.Contains("IsImport"))
            {
                bool isImport = false;
                // bool.TryParse accepts only true or false text in any letter case, so values such
                // as 1 store false.
                bool.TryParse(dr["IsImport"]?.ToString() ?? "false", out isImport);
                entityGood.IsImport = isImport;
            }
            if (dr.Table.Columns.Contains("MftDateAccuracy"))
            {
                int mftAccur = 1;
                // TryParse overwrites its out argument with 0 on failure, so the starting value 1
                // does not survive empty or non-numeric text.
                int.TryParse(dr["MftDateAccuracy"]?.ToString() ?? "1", out mftAccur);
                entityGood.MftDateAccuracy = mftAccur;
            }
            if (dr.Table.Columns.Contains("ValidPeriodAccuracy"))
            {
                int vp = 1;
                int.TryParse(dr["ValidPeriodAccuracy"]?.ToString() ?? "1", out vp);
                entityGood.ValidPeriodAccuracy = vp;
            }
            if (dr.Table.Columns.Contains("SpecialDrgType"))
            {
                int sp = 1;
                // The null fallback text here is -1, unlike the 1 used by the neighbouring fields,
                // but a failed parse still stores 0.
                int.TryParse(dr["SpecialDrgType"]?.ToString() ?? "-1", out sp);
                entityGood.SpecialDrgType = sp;
            }
            if (dr.Table.Columns.Contains("CuringWay"))
            {
                int cp = 1;
                int.TryParse(dr["CuringWay"]?.ToString() ?? "1", out cp);
                entityGood.CuringWay = cp;
            }

            entityGood.Incompatibility = "";
            string addgoodcode = "";
            // The insert is attempted only for a real code; for -1 or -2 nothing is written. The
            // entity is returned in every case, whether or not Add succeeded.
            if (entityGood.GoodCode != "-1" && entityGood.GoodCode != "-2")
            {
                if (bllGood.Add(entityGood))
                {
                    addgoodcode = entityGood.GoodCode;
                }
            }
            return entityGood;
        }

        #endregion
    }
}
