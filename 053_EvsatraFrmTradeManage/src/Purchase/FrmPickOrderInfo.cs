/*
 * Loads the items of a supplier order, shows them in two grids side by side, lets the user match
 * each item to a local product and its first-approval record, and then saves the result as a
 * purchase order or as a purchase plan. LoadData fetches the order rows from one of two remote
 * sources, GetPurList turns each row into a JXC_Trd_PurchaseList in the shared `list`, and
 * RefreshDgvDataSource binds copies of that list to both grids and colours the fields that differ.
 * The grids stay aligned by row index: scrolling and selection in one grid are mirrored in the
 * other, and every per-row lookup indexes `list` with the grid's row number. OperationFrom and
 * OrderFrom are public fields that the caller sets after construction; FrmPickOrderInfo_Load reads
 * OperationFrom to switch into plan mode (3), where the supplier and order pickers drive loading.
 * Saving runs ValidateDataResult, then SetAllFirstApv, then writes either a plan (PurPlanAdd) or
 * purchase rows (PickOrderInfoInsert).
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.Utils;
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.ElralorServer;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Frm.BaseInfoForm.GoodManage;
using Evsatra.Frm.GSPManage.DrugApv;
using System.Collections.Generic;
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using Evsatra.TelService;
using Evsatra.Common;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.TradeManage.PurhcasePlan.Purchase;
using Evsatra.Frm.TradeManage;
using Evsatra.Common.UserDataCrl.DrugApv;
using Evsatra.Common.UserDataCrl.CorpInfo;
#pragma warning disable


namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class FrmPickOrderInfo : RibbonForm
    {
        /// <summary>
        /// Callback run after purchase rows are saved, just before the form closes; it may be null,
        /// and it is invoked with ?. for that reason.
        /// </summary>
        readonly Action afterApply;
        /// <summary>
        /// Order number and supplier name used for the duplicate check and the remote fetch. In
        /// plan mode the picker handlers and LoadData overwrite them, so they always hold the
        /// current selection rather than the constructor arguments.
        /// </summary>
        string orderNo;
        string supplierName;
        /// <summary>
        /// Purchase number stamped onto every row built by GetPurList; it stays null unless the
        /// four-argument constructor supplied it.
        /// </summary>
        readonly string purNo;

        //绑定的采购消息对象集合
        readonly List<JXC_Trd_PurchaseList> list = new List<JXC_Trd_PurchaseList>();

        /// <summary>
        /// Holds the last DataTable fetched through telService.GetOrder. It is replaced on every
        /// successful fetch and is not cleared when the mobile source is used.
        /// </summary>
        DataTable tableRemote = new DataTable();
        /// <summary>
        /// First-approval record found by GetGoodBaseInfo. SingleFirstApv hands it to the approval
        /// dialog, so GetGoodBaseInfo must run before that dialog opens.
        /// </summary>
        JXC_Good_FirstApvTable EntityApvT;
        /// <summary>
        /// Single find window, reused while it is open and rebuilt once it has been disposed. It is
        /// closed together with this form.
        /// </summary>
        FrmPickOrderFind frmPickOrderFind;

        /// <summary>
        /// Services that back the form: purchase orders, purchase plans, product base info,
        /// first-approval records, trade and the remote order service. Each is created once per
        /// form instance.
        /// </summary>
        readonly JXC_Trd_PurchaseService purchaseService = new JXC_Trd_PurchaseService();

        readonly Evsatra.Frm.TradeManage.PurhcasePlan.Purchase.PurchasePlanService purchasePlanService =
            new Evsatra.Frm.TradeManage.PurhcasePlan.Purchase.PurchasePlanService();

        readonly Evsatra.Frm.BaseInfoForm.GoodManage.JXC_Good_BaseInfoService goodService =
            new Evsatra.Frm.BaseInfoForm.GoodManage.JXC_Good_BaseInfoService();

        readonly Evsatra.Frm.GSPManage.DrugApv.DrugApvService bllDAS = new DrugApvService();
        readonly TradeService trdService = new TradeService();

        readonly TelService.TelService telService = new TelService.TelService();
        /// <summary>
        /// Details of an order fetched from the mobile source. If a fetch returns no data or a code
        /// other than "200", the previous contents stay.
        /// </summary>
        List<T_GoodsOrderDetail> listOrderDetails = new List<T_GoodsOrderDetail>();
        /// <summary>
        /// Remembers the sort direction of at most one column index, keyed by that index.
        /// </summary>
        readonly Dictionary<int, ListSortDirection> columnSortDirection = new Dictionary<int, ListSortDirection>();

        #region 通用方法

        /// <summary>
        /// 设置某列的排序方向，确定下一次点击排序的方法
        /// </summary>
        /// <param name="columnIndex">列的索引</param>
        private void SetCurrentColumnSortDirection(int columnIndex)
        {
            // A repeated click on the same column toggles its direction. For example, clicking
            // column 2 gives Ascending, a second click gives Descending and a third gives
            // Ascending again.
            if (columnSortDirection.Keys.Contains(columnIndex))
            {
                if (columnSortDirection[columnIndex] == ListSortDirection.Ascending)
                {
                    columnSortDirection[columnIndex] = ListSortDirection.Descending;
                }
                else
                {
                    columnSortDirection[columnIndex] = ListSortDirection.Ascending;
                }
            }
            else
            {
                // Clicking a different column drops every earlier entry, so only the newest column
                // keeps a direction; clicking column 5 after column 2 leaves only {5: Ascending}.
                columnSortDirection.Clear();
                columnSortDirection.Add(columnIndex, ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// 转义SQL字符串值中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so that the value can sit inside a '...' SQL literal:
            // O'Neil becomes O''Neil. A null input returns null, which the callers then
            // interpolate as an empty string.
            return value?.Replace("'", "''");
        }

        private void LoadData()
        {
            // Loading needs both a supplier and an order number; otherwise it returns silently.
            // Plan mode reads them from the button-edit pickers and the other modes read them from
            // the read-only text items.
            if (OperationFrom == 3)
            {
                if (string.IsNullOrEmpty(barSupplier.EditValue?.ToString())) return;
                if (string.IsNullOrEmpty(barOrderNo.EditValue?.ToString())) return;
            }
            else
            {
                if (string.IsNullOrEmpty(txtSupplier.EditValue?.ToString())) return;
                if (string.IsNullOrEmpty(txtOrderNo.EditValue?.ToString())) return;
            }

            // The wait dialog is closed by hand on every exit path below. Any new return added
            // here must close it as well.
            var waitDialog = new WaitDialogForm("正在加载数据...", "提示", new Size(200, 80), this)
            { StartPosition = FormStartPosition.CenterParent };

            var orderDetailCount = 0;

            // In plan mode the picker values replace the stored fields, so the query and the fetch
            // use what is currently shown on screen.
            if (OperationFrom == 3)
            {
                if (!string.IsNullOrWhiteSpace((barOrderNo.EditValue ?? "").ToString()))
                {
                    orderNo = Convert.ToString(barOrderNo.EditValue);
                    supplierName = Convert.ToString(barSupplier.EditValue);
                }

                // Duplicate check: a count greater than zero means this supplier and order pair
                // has already been turned into a plan (mode 3) or into a purchase (other modes).
                // Nothing is loaded in that case, and the grids keep whatever they showed before.
                string paramsStr = $"SupplierName = '{EscapeSql(supplierName)}' and OrderNum = '{EscapeSql(orderNo)}'";
                orderDetailCount = purchasePlanService.GetPlanMainsCount(paramsStr);
            }
            else
            {
                string paramsStr = $"SupplierName = '{EscapeSql(this.supplierName)}' and OrderNo = '{EscapeSql(this.orderNo)}'";
                orderDetailCount = purchaseService.GetPurchaseMainListCount(paramsStr);
            }

            BackResult<List<T_GoodsOrderDetail>, int> orderResult = null;
            // Only the duplicate branch skips the fetch. The other two branches choose the source
            // by OrderFrom, which BarOrderNoEditButton_ButtonClick sets to 2.
            if (orderDetailCount > 0)
            {
                waitDialog.Close();
                MessageBox.Show("该订单已经提取过", "提示");
            }
            else if (OrderFrom == 2)//手机端
            {
                // A false return means the call itself failed. In that case the method leaves the
                // grids untouched and shows a server error.
                var bR = ApiElralorServer.GetOrderDetailInfo(this.orderNo, out orderResult);
                if (!bR)
                {
                    waitDialog.Close();
                    MessageBox.Show("服务器错误！", "提示");
                    return;
                }

                // Details are taken only for result code "200" with non-null Data. In every other
                // case the label and the list below are built from the earlier listOrderDetails.
                if (orderResult.ResultCode == "200")
                {
                    if (orderResult.Data != null)
                    {
                        this.listOrderDetails = orderResult.Data;
                    }
                }
                // Shows the "no data" label over the remote grid when nothing came back.
                lblNoData.Visible = listOrderDetails.Count <= 0 ? true : false;

                try
                {
                    // The list is rebuilt from scratch, and sortNo numbers the rows 0, 1, 2 … in
                    // the order they arrive.
                    list.Clear();
                    var sortNo = 0;
                    foreach (var prchsLst in listOrderDetails)
                    {
                        list.Add(GetPurList(prchsLst, sortNo++));
                    }
                    RefreshDgvDataSource();
                    waitDialog.Close();
                }
                catch (Exception ex)
                {
                    waitDialog.Close();
                    MessageBox.Show(MethodBase.GetCurrentMethod().Name + "发生错误:\n" + ex.Message, "提示");
                }



            }
            else
            {
                // Desktop source: the remote service returns a DataTable for this company code,
                // order and supplier. A null result ends loading with a message.
                var dt = telService.GetOrder(Evsatra.Common.SysCommon.Global.CorpCode, this.orderNo, supplierName);
                if (dt == null)
                {
                    waitDialog.Close();
                    MessageBox.Show("没有提取到数据");
                    return;
                }
                lblNoData.Visible = dt.Rows.Count <= 0 ? true : false;

                // The table is kept before conversion, so it remains available even if GetPurList
                // throws partway through the rows.
                tableRemote = dt;

                try
                {
                    list.Clear();
                    var sortNo = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        list.Add(GetPurList(dr, sortNo++));
                    }
                    RefreshDgvDataSource();
                    waitDialog.Close();
                }
                catch (Exception ex)
                {
                    waitDialog.Close();
                    MessageBox.Show(MethodBase.GetCurrentMethod().Name + "发生错误:\n" + ex.Message, "提示");
                }
            }

        }

        private void CompareField()
        {
            // For each row, issues one base-info query by GoodCode and copies IsFirstApvTable from
            // the stored product. SetAllFirstApv then sees first-approval states that are current.
            for (int i = 0; i < list.Count; i++)
            {
                JXC_Good_BaseInfo goodInfo =
                    DBHelper.ReaderToModel<JXC_Good_BaseInfo>(
                        "select * from jxc_good_baseinfo where goodcode='" + EscapeSql(list[i].GoodCode) + "'");
                // Trims the displayed name so that CompareValue and the grids are not thrown off
                // by stray spaces; a null name stays null.
                list[i].GoodName = list[i].GoodName == null ? null : list[i].GoodName.Trim();
                if (goodInfo != null)
                {
                    list[i].IsFirstApvTable = goodInfo.IsFirstApvTable;
                }
            }

        }

        private void RefreshDgvDataSource()
        {
            // CompareField runs first so that the refreshed IsFirstApvTable flags are what the
            // grid's checkbox column binds to.
            CompareField();
            dgvLocal.AutoGenerateColumns = false;
            dgvRemote.AutoGenerateColumns = false;
            // Each grid gets its own List copy that holds the same row objects, so edits made
            // through either grid's DataSource change the rows in `list`. Both copies keep the
            // same order, and that shared order is what the index-based colouring and selection
            // code relies on.
            dgvLocal.DataSource = list.ToList();
            dgvRemote.DataSource = list.ToList();
            // Adds row numbers to the remote grid's row headers after each rebind;
            // dgvRemote_Sorted repeats this after a sort.
            dgvRemote.AddRowSerialNumber();
            // Buttons are only switched on here, never off, so they stay enabled after the list is
            // cleared.
            if (list.Count > 0)
            {
                btnSingleDownload.Enabled = true;
                btnAllDownload.Enabled = true;
                btnProductSelect.Enabled = true;
                btnProductManage.Enabled = true;
                btnApply.Enabled = true;
            }
            dgvRemote.Refresh();
            dgvLocal.Refresh();
            // Colouring must follow the rebind, because setting DataSource recreates the rows and
            // their cell styles.
            SetDataDgvCellColor();
            // Status bar text is the caption stored in Tag plus the sum, with two decimals. For
            // example, quantities 2 and 3.5 give "总数量：5.50", and prices summing to 120 give
            // "总金额：120.00".
            bhiCountSum.Caption = bhiCountSum.Tag?.ToString() + list.Sum(a => a.Quantity).ToString("0.00");
            bhiAmountSum.Caption = bhiAmountSum.Tag?.ToString() + list.Sum(a => a.PriceSum).ToString("0.00");
        }

        /// <summary>
        /// 首营 – 双击商品单元格，弹出编辑框，进行商品选择
        /// </summary>
        private void SelectGoodInfo()
        {
            // Does nothing unless both grids are bound and hold rows.
            if (dgvLocal.DataSource == null || dgvLocal.Rows.Count == 0 || dgvRemote.DataSource == null || dgvRemote.Rows.Count == 0) return;
            // The row index of the local grid doubles as the index into `list`; this holds because
            // both grids are bound to copies of `list` in the same order.
            int index = dgvLocal.CurrentCell.RowIndex;
            var curRecord = list[index];
            string goodName = curRecord.GoodNamePick?.ToString() ?? "";
            frmQueryGoodByService ffrm = new frmQueryGoodByService();
            ffrm.PrevPurchaseModel = curRecord;
            ffrm.OperationFrom = 2;//首营
            ffrm.filter = goodName;
            // Copies the chosen product if the dialog returns OK, or if it left a Model behind
            // even on another result.
            if (ffrm.ShowDialog() == DialogResult.OK || ffrm.Model != null)
            {
                try
                {
                    curRecord.GoodCode = ffrm.Model?.GoodCode;
                    curRecord.GoodName = ffrm.Model?.GoodName;
                    curRecord.Style = ffrm.Model?.Style;
                    curRecord.GoodStdCode = ffrm.Model?.GoodStdCode;
                    curRecord.Factory = ffrm.Model?.Factory;
                    curRecord.FactoryAddr = ffrm.Model?.FactoryAddr;
                    curRecord.DoesType = ffrm.Model?.DoesType;
                    curRecord.ApvNo = ffrm.Model?.ApvNo;
                    curRecord.SalePrice = ffrm.Model?.SalePrice ?? 0m;
                    curRecord.ProductName = ffrm.Model?.ProductName;
                    curRecord.Unit = ffrm.Model?.Unit;
                    // Convert.ToBoolean of a null value gives false, so a missing model marks the
                    // row as not first-approved.
                    curRecord.IsFirstApvTable = Convert.ToBoolean(ffrm.Model?.IsFirstApvTable);
                    curRecord.GoodType = ffrm.Model?.GoodType ?? 0;
                    // Makes sure a first-approval record exists for the newly matched code before
                    // the grids are rebuilt.
                    AddToFirstApv(curRecord);
                    RefreshDgvDataSource();

                    // The pick-change history is written on a background thread so that the dialog
                    // flow does not wait for the two remote calls. The row object is passed as the
                    // thread argument.
                    var t = new Thread(AfterSelectGoodInfo);
                    t.Start(curRecord);
                    // Rebinding resets the selection, so the same row is reselected in both grids
                    // and the current cell is moved back to it.
                    dgvLocal.Rows[index].Selected = dgvRemote.Rows[index].Selected = true;
                    dgvLocal.CurrentCell = dgvLocal.Rows[index].Cells[0];
                }
                catch (Exception) { }

            }
        }

        //商品首营插入首营接口表中
        private bool AddToFirstApv(JXC_Trd_PurchaseList purList)
        {
            try
            {
                // Looks up existing first-approval records for this code, at most 100 of them. A
                // record is inserted only when none exists.
                var model = bllDAS.GetList($"JXC_Good_FirstApvTable.GoodCode = '{EscapeSql(purList.GoodCode)}'", 1, 100, "GoodCode");
                if (model == null || model.Count == 0)
                {
                    var apvM = new JXC_Good_FirstApvTable()
                    {
                        GoodCode = purList.GoodCode,
                        GoodName = purList.GoodName,
                        ProductName = purList.ProductName,
                        CreateTime = CommonService.GetInstance().GetNow(),
                        EditTime = CommonService.GetInstance().GetNow(),
                        EditUserID = Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.ID,
                        EditUserName = Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.UserName
                    };
                    goodService.AddFstApv(apvM);
                    // True means a new record was inserted. False means a record already existed
                    // or the insert threw; SetAllFirstApv treats these two cases alike.
                    return true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage.Purchase", "药品首营信息添加失败！", ex, true);
            }
            // Errors are logged through ErrorHandler rather than thrown, so callers only see
            // false.
            return false;
        }

        /// <summary>
        /// 由datarow获取列表
        /// </summary>
        /// <param name="dataRow"></param>
        /// <param name="sortNo"></param>
        /// <returns></returns>
        private JXC_Trd_PurchaseList GetPurList(DataRow dataRow, int sortNo)
        {
            // Converts one desktop order row into a purchase row. The "Pick" fields keep the
            // supplier's values, and the plain fields are filled from local base info when the row
            // already carries a GoodCode.
            JXC_Trd_PurchaseList purchaseList = new JXC_Trd_PurchaseList();
            purchaseList.PurNo = purNo;

            // A value that is missing or cannot be parsed becomes 0 instead of stopping the whole
            // load.
            try { purchaseList.Quantity = decimal.Parse(dataRow["Quantity"].ToString()); }
            catch { purchaseList.Quantity = 0; }

            try { purchaseList.Price = decimal.Parse(dataRow["Price"].ToString()); }
            catch { purchaseList.Price = 0; }

            // Line amount derived from the parsed values; for example, quantity 10 at price 2.5
            // gives PriceSum 25. TotalAmt is read separately from the row and is not checked
            // against this product.
            purchaseList.PriceSum = purchaseList.Quantity * purchaseList.Price;
            purchaseList.BusiPrice = purchaseList.Price;

            try {
                purchaseList.TotalAmt = decimal.Parse(dataRow["TotalAmt"].ToString());
            }
            catch { purchaseList.TotalAmt = 0; }


            // GetValue supplies the given default when a value is absent. GoodCodePick keeps the
            // supplier's code so that AfterSelectGoodInfo can later compare it with the local
            // code.
            purchaseList.SPID = dataRow.GetValue<string>("spid", "");
            purchaseList.ApvNoPick = dataRow.GetValue<string>("ApvNo", "");
            purchaseList.StylePick = dataRow.GetValue<string>("Style", "");
            purchaseList.UnitPick = dataRow.GetValue<string>("Unit", "");
            purchaseList.GoodNamePick = dataRow.GetValue<string>("GoodName", "");
            purchaseList.FactoryPick = dataRow.GetValue<string>("Factory", "");
            purchaseList.GoodCodePick = dataRow.GetValue<string>("GoodCode", "");
            purchaseList.FactoryAddr = dataRow.GetValue<string>("FactoryAddr", "");
            purchaseList.DoesType = dataRow.GetValue<string>("DoesType", "");
            purchaseList.BatchNo = dataRow.GetValue<string>("BatchNo", "");
            purchaseList.GoodStdCode = dataRow.GetValue<string>("GoodStdCode", "");
            purchaseList.ProductName = dataRow.GetValue<string>("ProductName", "");
            // When no expiry date is present, today's date is used, formatted as yyyy-MM-dd.
            purchaseList.UsefulDate = dataRow.GetValue<DateTime>("UsefulDate", DateTime.Now).ToString("yyyy-MM-dd");
            // The DataRow indexer needs an MftDate column to exist. The date is set only when the
            // column has non-blank text.
            if (dataRow["MftDate"] != null && !string.IsNullOrWhiteSpace(dataRow["MftDate"].ToString()))
            {
                purchaseList.MftDate = dataRow.GetValue<DateTime>("MftDate", DateTime.Now).ToString("yyyy-MM-dd");
            }
            purchaseList.GoodCode = dataRow.GetValue<string>("GoodCode", "");
            purchaseList.Remark = dataRow.GetValue<string>("Remark", "");
            purchaseList.Pid = dataRow.GetValue<string>("Pid", "");
            purchaseList.SupplierName = supplierName;

            try
            {
                // The purchase time keeps the date part of rq, takes the current clock time, and
                // is then moved back one day. A row dated day D therefore gets D minus one at
                // now's hour, minute and second. If rq is missing or unparsable, the current time
                // is used instead.
                purchaseList.PurTime =
                    DateTime.Parse(DateTime.Parse(dataRow["rq"].ToString()).ToString("yyyy-MM-dd") + " " +
                                   DateTime.Now.ToString("HH:mm:ss"));
                purchaseList.PurTime = purchaseList.PurTime.AddDays(-1);
            }
            catch { purchaseList.PurTime = DateTime.Now; }

            // When the row already names a local GoodCode, the stored product overrides the name,
            // unit, approval number, factory, style and type, and provides the retail price.
            if (!string.IsNullOrEmpty(purchaseList.GoodCode))
            {
                JXC_Good_BaseInfo goodInfo =
                    DBHelper.ReaderToModel<JXC_Good_BaseInfo>(
                        "select * from jxc_good_baseinfo where goodcode='" + EscapeSql(purchaseList.GoodCode) + "'");
                if (goodInfo != null)
                {
                    purchaseList.SalePrice = goodInfo.SalePrice;
                    purchaseList.GoodName = goodInfo.GoodName;
                    purchaseList.Unit = goodInfo.Unit;
                    purchaseList.ApvNo = goodInfo.ApvNo;
                    purchaseList.Factory = goodInfo.Factory;
                    purchaseList.Style = goodInfo.Style;
                    purchaseList.GoodType = goodInfo.GoodType;
                }
            }
            else if (Evsatra.Common.SysCommon.Global.GetInstance().IsAutoRetailPrice)
            {
                // With automatic retail pricing switched on, an unmatched row gets price ×
                // PriceRate ÷ 100. For example, price 10 with PriceRate 130 gives SalePrice 13.
                purchaseList.SalePrice = (decimal)Evsatra.Common.SysCommon.Global.GetInstance().PriceRate * purchaseList.Price / 100;
            }

            // sortNo is the row's position in the fetched order, starting at 0.
            purchaseList.SortNo = sortNo;

            return purchaseList;
        }

        private JXC_Trd_PurchaseList GetPurList(T_GoodsOrderDetail dataRow, int sortNo)
        {
            // Mobile-source counterpart of the DataRow overload. It maps Total to Quantity and
            // SpName to the picked name, and it sets SupplierName from the detail's Factory field.
            JXC_Trd_PurchaseList purchaseList = new JXC_Trd_PurchaseList();
            purchaseList.PurNo = purNo;

            // Total and Price go through a string round trip, and any value that fails to parse
            // becomes 0.
            try { purchaseList.Quantity = decimal.Parse(dataRow.Total.ToString()); }
            catch { purchaseList.Quantity = 0; }

            try { purchaseList.Price = decimal.Parse(dataRow.Price.ToString()); }
            catch { purchaseList.Price = 0; }

            purchaseList.PriceSum = purchaseList.Quantity * purchaseList.Price;
            purchaseList.BusiPrice = purchaseList.Price;


            purchaseList.SPID = dataRow.spid;
            purchaseList.ApvNoPick = dataRow.ApvNo;
            purchaseList.StylePick = dataRow.Style;
            purchaseList.GoodNamePick = dataRow.SpName;
            purchaseList.FactoryPick = dataRow.Factory;
            // Unlike the DataRow overload, SupplierName here comes from the detail itself and not
            // from the form's supplierName field.
            purchaseList.SupplierName = dataRow.Factory;
            try
            {
                // CreateDate minus one day, or now when CreateDate cannot be converted.
                purchaseList.PurTime = Convert.ToDateTime(dataRow.CreateDate).AddDays(-1);
            }
            catch { purchaseList.PurTime = DateTime.Now; }

            if (!string.IsNullOrEmpty(purchaseList.GoodCode))
            {
                JXC_Good_BaseInfo goodInfo =
                    DBHelper.ReaderToModel<JXC_Good_BaseInfo>(
                        "select * from jxc_good_baseinfo where goodcode='" + EscapeSql(purchaseList.GoodCode) + "'");
                if (goodInfo != null)
                {
                    purchaseList.SalePrice = goodInfo.SalePrice;
                    purchaseList.GoodName = goodInfo.GoodName;
                    purchaseList.Unit = goodInfo.Unit;
                    purchaseList.ApvNo = goodInfo.ApvNo;
                    purchaseList.Factory = goodInfo.Factory;
                    purchaseList.Style = goodInfo.Style;
                    purchaseList.GoodType = goodInfo.GoodType;
                }
            }
            else if (Evsatra.Common.SysCommon.Global.GetInstance().IsAutoRetailPrice)
            {
                purchaseList.SalePrice = (decimal)Evsatra.Common.SysCommon.Global.GetInstance().PriceRate * purchaseList.Price / 100;
            }

            purchaseList.SortNo = sortNo;

            return purchaseList;
        }

        /// <summary>
        /// 由datarow获取商品列表对象
        /// </summary>
        /// <param name="dataRow"></param>
        /// <param name="planMain"></param>
        /// <returns></returns>
        private jxc_trd_PurchasePlanList GetPurPlanList(DataRow dataRow,
            jxc_trd_PurchasePlanMain planMain)
        {
            // Builds one plan line from an order row, carrying the plan number and the supplier id
            // over from planMain.
            jxc_trd_PurchasePlanList purchaseList = new jxc_trd_PurchasePlanList();
            purchaseList.PurPlanNum = planMain.PurPlanNum;
            try { purchaseList.Quantity = decimal.Parse(dataRow["Quantity"].ToString()); }
            catch { purchaseList.Quantity = 0; }

            try { purchaseList.PriceZb = decimal.Parse(dataRow["Price"].ToString()); }
            catch { purchaseList.PriceZb = 0; }

            purchaseList.TotalAmt = purchaseList.Quantity * purchaseList.PriceZb;
            // TotalAmt ends up as the row's own TotalAmt value, or 0 when that value doesn't
            // parse.
            try { purchaseList.TotalAmt = decimal.Parse(dataRow["TotalAmt"].ToString()); }
            catch { purchaseList.TotalAmt = 0; }

            purchaseList.spid = dataRow.GetValue<string>("spid", "");
            purchaseList.ApvNo = dataRow.GetValue<string>("ApvNo", "");
            purchaseList.Style = dataRow.GetValue<string>("Style", "");
            purchaseList.Unit = dataRow.GetValue<string>("Unit", "");
            purchaseList.Factory = dataRow.GetValue<string>("Factory", "");
            purchaseList.FactoryAddr = dataRow.GetValue<string>("FactoryAddr", "");
            purchaseList.DoesType = dataRow.GetValue<string>("DoesType", "");
            purchaseList.BatchNo = dataRow.GetValue<string>("BatchNo", "");
            purchaseList.UsefulDate = dataRow.GetValue<string>("UsefulDate", "");
            if (dataRow["MftDate"] != null && !string.IsNullOrWhiteSpace(dataRow["MftDate"].ToString()))
            {
                purchaseList.MftDate = dataRow.GetValue<DateTime>("MftDate", DateTime.Now);
            }
            purchaseList.GoodCode = dataRow.GetValue<string>("GoodCode", "");
            purchaseList.SupplierID = planMain.SupplierId;
            if (!string.IsNullOrEmpty(purchaseList.GoodCode))
            {
                JXC_Good_BaseInfo goodInfo =
                    DBHelper.ReaderToModel<JXC_Good_BaseInfo>(
                        "select * from jxc_good_baseinfo where goodcode='" + EscapeSql(purchaseList.GoodCode) + "'");
                if (goodInfo != null)
                {
                    purchaseList.PriceSale = goodInfo.SalePrice;
                    purchaseList.GoodName = goodInfo.GoodName;
                    purchaseList.Unit = goodInfo.Unit;
                    purchaseList.ApvNo = goodInfo.ApvNo;
                    purchaseList.Factory = goodInfo.Factory;
                    purchaseList.Style = goodInfo.Style;
                }
            }
            else if (Evsatra.Common.SysCommon.Global.GetInstance().IsAutoRetailPrice)
            {
                purchaseList.PriceSale = (decimal)Evsatra.Common.SysCommon.Global.GetInstance().PriceRate * purchaseList.PriceZb / 100;
            }
            return purchaseList;

        }

        /// <summary>
        /// 由采购订单列表对象获取进货计划列表对象
        /// </summary>
        /// <param name="dataRow"></param>
        /// <param name="planMain"></param>
        /// <returns></returns>
        private jxc_trd_PurchasePlanList GetPurPlanList(JXC_Trd_PurchaseList dataRow,
            jxc_trd_PurchasePlanMain planMain)
        {
            // Turns a matched purchase row into a plan line; GetPurchasePlanLists calls this once
            // per row of `list`. The purchase price becomes PriceZb.
            jxc_trd_PurchasePlanList purchaseList = new jxc_trd_PurchasePlanList();
            purchaseList.PurPlanNum = planMain.PurPlanNum;
            try { purchaseList.Quantity = dataRow.Quantity; }
            catch { purchaseList.Quantity = 0; }

            try { purchaseList.PriceZb = dataRow.Price; }
            catch { purchaseList.PriceZb = 0; }

            purchaseList.TotalAmt = purchaseList.Quantity * purchaseList.PriceZb;
            try { purchaseList.TotalAmt = dataRow.TotalAmt; }
            catch { purchaseList.TotalAmt = 0; }

            purchaseList.spid = dataRow.SPID;
            purchaseList.ApvNo = dataRow.ApvNo;
            purchaseList.Style = dataRow.Style;
            purchaseList.Unit = dataRow.Unit;
            purchaseList.Factory = dataRow.Factory;
            purchaseList.FactoryAddr = dataRow.FactoryAddr;
            purchaseList.DoesType = dataRow.DoesType;
            purchaseList.BatchNo = dataRow.BatchNo;
            // UsefulDate is copied as text; GetPurList has already formatted it as yyyy-MM-dd.
            purchaseList.UsefulDate = dataRow.UsefulDate.ToString();
            if (dataRow.MftDate != null && !string.IsNullOrWhiteSpace(dataRow.MftDate.ToString()))
            {
                // An MftDate that cannot be converted falls back to the current time instead of
                // failing the whole plan.
                try { purchaseList.MftDate = Convert.ToDateTime(dataRow.MftDate); }
                catch { purchaseList.MftDate = DateTime.Now; }
            }
            purchaseList.GoodCode = dataRow.GoodCode;
            purchaseList.SupplierID = planMain.SupplierId;
            if (!string.IsNullOrEmpty(purchaseList.GoodCode))
            {
                JXC_Good_BaseInfo goodInfo =
                    DBHelper.ReaderToModel<JXC_Good_BaseInfo>(
                        "select * from jxc_good_baseinfo where goodcode='" + EscapeSql(purchaseList.GoodCode) + "'");
                if (goodInfo != null)
                {
                    purchaseList.PriceSale = goodInfo.SalePrice;
                    purchaseList.GoodName = goodInfo.GoodName;
                    purchaseList.Unit = goodInfo.Unit;
                    purchaseList.ApvNo = goodInfo.ApvNo;
                    purchaseList.Factory = goodInfo.Factory;
                    purchaseList.Style = goodInfo.Style;
                }
            }
            else if (Evsatra.Common.SysCommon.Global.GetInstance().IsAutoRetailPrice)
            {
                purchaseList.PriceSale = (decimal)Evsatra.Common.SysCommon.Global.GetInstance().PriceRate * purchaseList.PriceZb / 100;
            }
            return purchaseList;
        }

        private JXC_Good_BaseInfo ImportDurgToLocalDb(DataRow dr, decimal Price = 0)
        {
            // Creates a new local product from a supplier product row. The caller keeps the
            // returned object whether or not the insert succeeded.
            var goodInfoService = new Evsatra.Frm.BaseInfoForm.GoodManage.JXC_Good_BaseInfoService();
            var good = new JXC_Good_BaseInfo
            {
                ProductName = dr.GetValue<string>("ProductName", string.Empty),
                GoodName = dr.GetValue<string>("GoodName", string.Empty),

            };
            // DoCode starts out unset, so it is always derived from the pinyin of the product
            // name.
            if (good.DoCode == null)
            {
                good.DoCode = Evsatra.Base.Utility.ConvertToPy.GetSpellStringLower(good.GoodName, true);
            }
            good.DrugType = dr.GetValue<int>("DrugType", 0);
            good.RxType = dr.GetValue<string>("RxType", string.Empty);
            good.ApvNo = dr.GetValue<string>("ApvNo", string.Empty);
            good.Factory = dr.GetValue<string>("Factory", string.Empty);
            good.State = 1;
            // These columns are read with the plain indexer, so the row must contain FactoryAddr,
            // Unit, BaseStyle, ConvertRate, GoodBarCode and Id. ConvertRate must also parse as an
            // int, or the method throws.
            good.FactoryAddr = dr["FactoryAddr"].ToString().TrimEnd();
            good.Unit = dr["Unit"].ToString().TrimEnd();
            if (dr.Table.Columns.Contains("RetailUnit"))
            {
                good.RetailUnit = dr["RetailUnit"].ToString().TrimEnd();
            }
            good.BaseStyle = dr["BaseStyle"].ToString().TrimEnd();
            good.ConvertRate = int.Parse(dr["ConvertRate"].ToString().TrimEnd());
            good.GoodBarCode = dr["GoodBarCode"].ToString().TrimEnd();
            good.FactoryDoCode = Evsatra.Base.Utility.ConvertToPy.GetSpellStringLower(good.Factory, true);
            good.GoodType = dr.GetValue<int>("GoodType", 0);
            good.AddType = 0;
            good.StmType = false;
            // The code is obtained from the service's maximum-code generator before the insert.
            // The value is checked at the end against the sentinels "-1" and "-2".
            good.GoodCode = goodInfoService.GetMaxGoodCode(0);
            good.CreateTime = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow();
            good.IsFavourable = true;
            good.GradeRate = Evsatra.Common.SysCommon.Global.Instance.GradeRate;
            good.YunUPID = dr["Id"].ToString().TrimEnd();
            if (Evsatra.Common.SysCommon.Global.GetInstance().IsAutoRetailPrice)
            {
                // The retail price is the caller's purchase price × PriceRate ÷ 100 and is only
                // set under automatic pricing. The default price argument of 0 gives 0.
                good.SalePrice = Price * (decimal)Evsatra.Common.SysCommon.Global.GetInstance().PriceRate / 100;
            }

            if (dr.Table.Columns.Contains("BType"))
            {
                good.BType = dr["BType"]?.ToString();
            }
            if (dr.Table.Columns.Contains("MiType"))
            {
                good.MiType = dr["MiType"]?.ToString();
            }
            if (dr.Table.Columns.Contains("SubType"))
            {
                good.SubType = dr["SubType"]?.ToString();
            }
            if (dr.Table.Columns.Contains("DoesType"))
            {
                good.DoesType = dr["DoesType"]?.ToString();
            }
            if (dr.Table.Columns.Contains("GoodStdCode"))
            {
                good.GoodStdCode = dr["GoodStdCode"]?.ToString();
            }
            if (dr.Table.Columns.Contains("Style"))
            {
                good.Style = dr["Style"]?.ToString();
            }
            #region 2020年10月28日【新增】
            if (dr.Table.Columns.Contains("IsImport"))
            {
                bool isimp = false;
                // bool.TryParse accepts only "true" or "false" text, ignoring case; anything else
                // leaves IsImport false.
                bool.TryParse(dr["IsImport"]?.ToString() ?? "false", out isimp);
                good.IsImport = isimp;
            }

            if (dr.Table.Columns.Contains("MftDateAccuracy"))
            {
                int macc = 1;
                // On a failed parse, int.TryParse sets its out value to 0, so the preset 1
                // survives only when the text itself parses.
                int.TryParse(dr["MftDateAccuracy"]?.ToString() ?? "1", out macc);
                good.MftDateAccuracy = macc;
            }
            if (dr.Table.Columns.Contains("ValidPeriodAccuracy"))
            {
                int vacc = 1;
                int.TryParse(dr["ValidPeriodAccuracy"]?.ToString() ?? "1", out vacc);
                good.ValidPeriodAccuracy = vacc;
            }
            if (dr.Table.Columns.Contains("SpecialDrgType"))
            {
                int sdType = 1;
                int.TryParse(dr["SpecialDrgType"]?.ToString() ?? "-1", out sdType);
                good.SpecialDrgType = sdType;
            }
            if (dr.Table.Columns.Contains("CuringWay"))
            {
                int cWay = 1;
                int.TryParse(dr["CuringWay"]?.ToString() ?? "1", out cWay);
                good.CuringWay = cWay;
            }

            #endregion

            #region 默认配伍禁忌为空
            good.Incompatibility = "";
            #endregion


            string res = "";
            // The product is stored only when the generated code is not one of the sentinels "-1"
            // or "-2"; the Add result itself goes no further than the local res.
            if (good.GoodCode != "-1" && good.GoodCode != "-2")
            {
                if (goodInfoService.Add(good))
                {
                    res = good.GoodCode;
                }
            }

            // The returned product carries the generated code even when nothing was stored, and
            // OneKeyDownload copies that code into the row.
            return good;
        }

        /// <summary>
        /// 重新设置dgv单元格前景色
        /// </summary>
        private void SetDataDgvCellColor()
        {
            // Paints each field that differs between the local and supplier values in both grids.
            // Row i of each grid must be row i of `list`.
            if (list.Count <= 0 || dgvLocal.Rows.Count <= 0) return;
            for (int i = 0; i < list.Count; i++)
            {
                var isNameDif = list[i];
                // The row's default colour is used to restore cells that match again after an
                // earlier mismatch.
                var foreColor = dgvLocal.Rows[i].DefaultCellStyle.ForeColor;
                // Name differences show in dark orange, style in green, factory in blue and unit
                // in red, each on the pair of cells in the two grids.
                var s = CompareValue(isNameDif.GoodName, isNameDif.GoodNamePick);
                if (!s)
                {
                    dgvLocal.Rows[i].Cells["GoodName"].Style.ForeColor = Color.DarkOrange;
                    dgvRemote.Rows[i].Cells["GoodNamePick"].Style.ForeColor = Color.DarkOrange;
                }
                else
                {
                    dgvLocal.Rows[i].Cells["GoodName"].Style.ForeColor = foreColor;
                    dgvRemote.Rows[i].Cells["GoodNamePick"].Style.ForeColor = foreColor;
                }

                s = CompareValue(isNameDif.Style, isNameDif.StylePick);
                if (!s)
                {
                    dgvLocal.Rows[i].Cells["Style"].Style.ForeColor = Color.Green;
                    dgvRemote.Rows[i].Cells["StylePick"].Style.ForeColor = Color.Green;
                }
                else
                {
                    dgvLocal.Rows[i].Cells["Style"].Style.ForeColor = foreColor;
                    dgvRemote.Rows[i].Cells["StylePick"].Style.ForeColor = foreColor;
                }

                s = CompareValue(isNameDif.Factory, isNameDif.FactoryPick);
                if (!s)
                {
                    dgvLocal.Rows[i].Cells["Factory"].Style.ForeColor = Color.Blue;
                    dgvRemote.Rows[i].Cells["FactoryPick"].Style.ForeColor = Color.Blue;
                }
                else
                {
                    dgvLocal.Rows[i].Cells["Factory"].Style.ForeColor = foreColor;
                    dgvRemote.Rows[i].Cells["FactoryPick"].Style.ForeColor = foreColor;
                }

                s = CompareValue(isNameDif.Unit, isNameDif.UnitPick);
                if (!s)
                {
                    dgvLocal.Rows[i].Cells["Unit"].Style.ForeColor = Color.Red;
                    dgvRemote.Rows[i].Cells["UnitPick"].Style.ForeColor = Color.Red;
                }
                else
                {
                    dgvLocal.Rows[i].Cells["Unit"].Style.ForeColor = foreColor;
                    dgvRemote.Rows[i].Cells["UnitPick"].Style.ForeColor = foreColor;
                }
            }
        }

        private bool CompareValue(string input, string target)
        {
            try
            {
                // A blank value on either side counts as a mismatch, so an unmatched row always
                // has all four fields coloured.
                if (string.IsNullOrWhiteSpace(input) || string.IsNullOrWhiteSpace(target))
                {
                    return false;//目标为空时表示两者不匹配
                }

                // Normalisation removes spaces, replaces the character 克 with G, turns full-width
                // brackets into ASCII brackets and upper-cases the result. "0.25 克（盒）" and
                // "0.25G(盒)" therefore compare equal.
                input = input.Replace(" ", "").Replace("克", "G").Replace("（", "(").Replace("）", ")").ToUpper();
                target = target.Replace(" ", "").Replace("克", "G").Replace("（", "(").Replace("）", ")").ToUpper();
                if (input == target)
                {
                    return true;
                }
                else
                {
                    // Containment in either direction also counts as a match. For example, "10G"
                    // matches "10G*24" and the other way round.
                    if (input.Contains(target))
                    {
                        return true;
                    }
                    else if (target.Contains(input))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// 根据订单类型设置按钮可见性
        /// </summary>
        private void SetOperButton()
        {
            // The split actions are always hidden. Only the approval buttons change with the mode.
            btnSingleRetail.Visibility = BarItemVisibility.Never;
            btnAllRetail.Visibility = BarItemVisibility.Never;
            tsmiSingleProductRetail.Visible = false;
            tsmiMulitiProductRetail.Visible = false;
            toolStripSeparator1.Visible = false;

            // Mode 1 shows single approval only, and mode 2 also shows one-key approval. Any other
            // mode, plan mode included, keeps the designer's visibility.
            switch (OperationFrom)
            {
                case 1://采购订单
                    btnSingleDownload.Visibility = BarItemVisibility.Always;
                    btnAllDownload.Visibility = BarItemVisibility.Never;
                    ribbonPageGroup2.Visible = true;
                    tsmiSingleProductDown.Visible = true;
                    tsmiMulitiProductDown.Visible = false;

                    break;
                case 2://配送订单
                    btnSingleDownload.Visibility = BarItemVisibility.Always;
                    btnAllDownload.Visibility = BarItemVisibility.Always;
                    ribbonPageGroup2.Visible = true;
                    tsmiSingleProductDown.Visible = true;
                    tsmiMulitiProductDown.Visible = true;
                    break;

            }
        }

        private bool SetAllFirstApv(int operationFrom, bool isApv = false)
        {
            bool isSucceed = true;
            try
            {
                // Rebinds first so that the IsFirstApvTable flags come from the current base info.
                RefreshDgvDataSource();
                List<string> goodCodes = new List<string>();
                foreach (var pl in list)
                {
                    // Only rows not yet marked as first-approved are handled. A row without a
                    // GoodCode stops the whole run, with a message.
                    if (!pl.IsFirstApvTable)
                    {
                        if (!string.IsNullOrEmpty(pl.GoodCode))
                        {
                            // A new record adds the code to goodCodes. An existing record, or an
                            // insert that failed, goes through UpdateFirstApv instead.
                            var b = AddToFirstApv(pl);
                            if (!b)
                            {
                                goodService.UpdateFirstApv(pl.GoodCode);
                            }
                            else
                            {
                                goodCodes.Add(pl.GoodCode);
                            }
                        }
                        else
                        {
                            MessageBox.Show("您还有商品未匹配，请先选择商品后再进行首营操作！", "提示");
                            return false;
                        }
                        // Any unapproved row turns isSucceed false, and that selects the follow-up
                        // branches below.
                        isSucceed = false;
                    }
                }

                if (!isSucceed)
                {
                    // One-key mode opens the batch approval dialog with the records still pending
                    // (ChkState 0 or null) for the codes just added. When no code was added, the
                    // filter string is empty.
                    if (operationFrom == 3)
                    {
                        string goodCodeWhere = "";
                        if (goodCodes != null && goodCodes.Count > 0)
                        {
                            // Each code is escaped before being joined into the IN list; for
                            // example, codes A1 and B2 give in ('A1','B2').
                            goodCodeWhere = $" JXC_Good_FirstApvTable.GoodCode in ('{string.Join("','", goodCodes.Select(a => EscapeSql(a)))}') and (ChkState = 0 or ChkState is null) ";
                        }

                        var dgl = bllDAS.GetList(goodCodeWhere, 1, 999, "GoodCode");
                        frmDrgOneKeyFstApv frmDRA = new frmDrgOneKeyFstApv() { listApvIds = dgl.Select(a => a.ID.ToString()).ToList(), listGoodCodes = dgl.Select(a => a.GoodCode).ToList() };
                        var dR = frmDRA.ShowDialog();

                        if (dR == DialogResult.OK)
                        {
                            if (isApv)
                            {
                                // With isApv set, approval is followed by a save through btnApply.
                                // That handler runs SetAllFirstApv(2) again, and this call then
                                // falls through and returns isSucceed, which is false here.
                                btnApply.PerformClick();
                            }
                            else
                            {
                                return true;
                            }
                        }
                        else return false;
                    }
                    else if (goodCodes.Count > 0)
                    {
                        // In the apply path, newly created approval records block the save and are
                        // listed by code. The box offers only OK, and the method returns false.
                        var dialogResult = MessageBox.Show($"还有编码为[{string.Join(",", goodCodes)}]商品的未首营,是否进行首营", "提示",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    // Every row was already approved, so the method either saves straight away or
                    // reports success.
                    if (isApv)
                    {
                        btnApply.PerformClick();
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                isSucceed = false;
            }
            return isSucceed;
        }

        //生成进货计划
        private bool PurPlanAdd()
        {

            //生成进货计划
            var planMain = GetPurchasePlanMain();
            // The plan header and its lines are built from the current `list`. The service result
            // decides whether ControlInitial runs.
            var planLists = GetPurchasePlanLists(planMain);
            var b = this.purchasePlanService.PlaceOrder(planMain, planLists);
            return b;
        }

        /// <summary>
        /// 生成进货计划后清空datagridview
        /// </summary>
        private void ControlInitial()
        {
            // Clears the rows and every picker value, so the next plan must start again with
            // supplier selection.
            list?.Clear();
            dgvLocal.DataSource = null;
            dgvRemote.DataSource = null;
            dgvLocal.Refresh();
            dgvRemote.Refresh();
            this.barSupplier.EditValue = null;
            this.barOrderNo.EditValue = null;
            this.txtOrderNo.EditValue = null;
            this.txtSupplier.EditValue = null;
        }

        private Dictionary<int, string> ValidateDataResult()
        {
            // Maps a row index to a tab-separated list of problems; rows without problems have no
            // entry. Only "编码为空" blocks saving, and the other messages are not acted on by the
            // shown callers.
            Dictionary<int, string> dicRowIndexMsg = new Dictionary<int, string>();
            for (int i = 0; i < list.Count; i++)
            {
                string pickResult = string.Empty;
                var detail = list[i];
                // A missing GoodCode is always the first message for its row, because this check
                // comes before the field comparisons.
                if (string.IsNullOrWhiteSpace(detail.GoodCode))
                {
                    if (dicRowIndexMsg.ContainsKey(i))
                    {
                        dicRowIndexMsg[i] += $"\t 编码为空";
                    }
                    else
                    {
                        dicRowIndexMsg[i] = "\t 编码为空";
                    }
                }
                if (!CompareValue(detail.GoodName, detail.GoodNamePick))
                {
                    if (dicRowIndexMsg.ContainsKey(i))
                    {
                        dicRowIndexMsg[i] += $"\t 商品名称不相同";
                    }
                    else
                    {
                        dicRowIndexMsg[i] = "商品名称不相同";
                    }
                }
                if (!CompareValue(detail.Style, detail.StylePick))
                {
                    if (dicRowIndexMsg.ContainsKey(i))
                    {
                        dicRowIndexMsg[i] += $"\t 规格不相同";
                    }
                    else
                    {
                        dicRowIndexMsg[i] = "规格不相同";
                    }
                    pickResult += "\t 规格不相同";
                }
                if (!CompareValue(detail.Factory, detail.FactoryPick))
                {
                    if (dicRowIndexMsg.ContainsKey(i))
                    {
                        dicRowIndexMsg[i] += $"\t 产地不相同";
                    }
                    else
                    {
                        dicRowIndexMsg[i] = "产地不相同";
                    }
                }
                if (!CompareValue(detail.Unit, detail.UnitPick))
                {
                    if (dicRowIndexMsg.ContainsKey(i))
                    {
                        dicRowIndexMsg[i] += $"\t 单位不相同";
                    }
                    else
                    {
                        dicRowIndexMsg[i] = "单位不相同";
                    }
                }
            }
            return dicRowIndexMsg;
        }

        /// <summary>
        /// Runs on a worker thread, started from SelectGoodInfo. It records that a supplier item
        /// was matched to a different local code, both locally and on the remote service.
        /// </summary>
        private void AfterSelectGoodInfo(object obj)
        {
            var line = obj as JXC_Trd_PurchaseList;
            if (string.IsNullOrWhiteSpace(line.GoodCodePick) && string.IsNullOrWhiteSpace(line.GoodCode)) return;


            // Nothing is recorded when the upper-cased local code equals the supplier's code,
            // because the match did not change anything.
            if (line.GoodCode?.ToUpper() == line.GoodCodePick) return;
            {
                try
                {
                    //自动查找并更新品种整理的对应项
                    purchaseService.PurchaseListPickChangeHisAdd(line);
                    // The remote record is keyed by company code, supplier product id, Pid and
                    // supplier name, and it stores the new and the original code. Failures in
                    // either write are swallowed.
                    telService.ElralorOrderDetialPickChangeHisAdd(Evsatra.Common.SysCommon.Global.CorpCode, line.SPID, line.Pid, line.SupplierName, line.GoodCode, line.GoodCodePick);
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// 获取单据主表
        /// 生成进货计划
        /// </summary>
        /// <returns></returns>
        private jxc_trd_PurchasePlanMain GetPurchasePlanMain()
        {
            // Creates a new plan number on each call, so every plan header gets a fresh number.
            var model = new jxc_trd_PurchasePlanMain
            {
                PurPlanNum = (new Evsatra.Frm.TradeManage.PurhcasePlan.Purchase.PurchasePlanService()).GetNewPurPlanNum()
            };
            try
            {
                // The plan date is the first row's purchase time minus two days. An empty list
                // makes list[0] throw, and the fallback is yesterday.
                model.PurPlanTime = list[0].PurTime.AddDays(-2);
            }
            catch
            {
                model.PurPlanTime = DateTime.Now.AddDays(-1);
            }
            model.SupplierName = barSupplier.EditValue?.ToString();
            // The supplier id comes from the Tag set by BarSupplierEditButton_ButtonClick; without
            // a supplier pick, it is null.
            model.SupplierId = barSupplier.Tag?.ToString();
            model.OrderNum = barOrderNo.EditValue?.ToString();
            // UserInfo.ID.Value throws when the logged-in user has no id. The same user is
            // recorded as both maker and auditor.
            model.MakerId = Evsatra.Common.SysCommon.Global.Instance.UserInfo.ID.Value;
            model.MakerName = Evsatra.Common.SysCommon.Global.Instance.UserInfo.UserName;
            model.TotalAmt = list.Sum(a => a.TotalAmt);
            model.PurPlanStatus = 0;
            model.AuditorId = Evsatra.Common.SysCommon.Global.Instance.UserInfo.ID.Value;
            model.AuditorName = Evsatra.Common.SysCommon.Global.Instance.UserInfo.UserName;
            model.IsBack = true;
            return model;
        }

        /// <summary>
        /// 获取采购计划商品列表
        /// </summary>
        /// <param name="planMain"></param>
        /// <returns></returns>
        private List<jxc_trd_PurchasePlanList> GetPurchasePlanLists(jxc_trd_PurchasePlanMain planMain)
        {
            // One plan line for each row of `list`, in the order of `list`.
            return list.Select(a => GetPurPlanList(a, planMain)).ToList();
        }
        #endregion
        /// <summary>
        /// 1 is a purchase order and 2 a distribution order; 3 switches the form into plan download
        /// with its own pickers. Set it before the form loads, because FrmPickOrderInfo_Load reads
        /// it.
        /// </summary>
        public int OperationFrom = 1;//订单操作执行位置，默认为采购订单
        /// <summary>
        /// 2 loads order details from the mobile source (ApiElralorServer); any other value uses
        /// telService.GetOrder. Choosing an order in plan mode sets it to 2.
        /// </summary>
        public int OrderFrom = 1;


        /// <summary>
        /// Parameterless constructor: nothing loads until a picker or the reload button calls
        /// LoadData.
        /// </summary>
        public FrmPickOrderInfo()
        {
            InitializeComponent();
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);//窗体绘制相关
        }

        bool RecordValid()
        {
            bool isValid = true;
            // Requires a current row and a matched product code in the remote grid's current row.
            // That row is the same one as the local grid's, because the SelectionChanged handlers
            // keep them in step.
            if (dgvLocal.CurrentRow == null)
            {
                CommonUtil.ShowInformation("请选择要操作的行！");
                isValid = false;
            }
            else
            {
                // The cell is looked up by the name of the GoodCode column, so renaming that
                // column in the designer breaks this check.
                DataGridViewCell cell = dgvRemote.CurrentRow.Cells[GoodCode.Name];

                object obj = null;

                if (cell != null)
                {
                    obj = cell.Value;
                }
                if (obj == null || string.IsNullOrWhiteSpace(obj.ToString()))
                {
                    CommonUtil.ShowInformation("该商品未匹配，请先选择商品后再进行首营操作！");
                    return false;
                }
            }
            return isValid;
        }

        JXC_Good_BaseInfo GetGoodBaseInfo()
        {
            JXC_Good_BaseInfo goodBaseInfo = new JXC_Good_BaseInfo();
            // The current row's index selects the purchase row. The record found for its code also
            // fills EntityApvT for SingleFirstApv.
            JXC_Trd_PurchaseList detail = list[dgvLocal.CurrentCell.RowIndex];
            if (dgvLocal.SelectedRows.Count > 0)
            {
                //首营
                var m = bllDAS.GetList($" JXC_Good_FirstApvTable.GoodCode = '{EscapeSql(detail.GoodCode)}'", 1, 10, "ID");
                if (m != null && m.Count > 0)
                {
                    EntityApvT = bllDAS.GetModel(m.First().ID);
                    goodBaseInfo = bllDAS.GetModelGood(EntityApvT.GoodCode);
                }

                else
                {
                    // A missing approval record is created first and then looked up again. If it
                    // still cannot be found, the method returns null.
                    AddToFirstApv(list[dgvLocal.CurrentCell.RowIndex]);
                    m = bllDAS.GetList($" JXC_Good_FirstApvTable.GoodCode = '{EscapeSql(detail.GoodCode)}'", 1, 10, "ID");
                    if (m == null || m.Count == 0)
                    {
                        CommonUtil.ShowInformation($"药品{detail.GoodCode}无效,或已禁用！");
                        return null;
                    }
                    EntityApvT = bllDAS.GetModel(m.First().ID);
                    goodBaseInfo = bllDAS.GetModelGood(EntityApvT.GoodCode);
                }
            }

            if (goodBaseInfo == null || string.IsNullOrEmpty(goodBaseInfo.GoodCode)) CommonUtil.ShowInformation($"药品首营{EntityApvT.ID}无效");
            return goodBaseInfo;
        }

        /// <summary>
        /// Constructor for callers that only need the callback; data loads later through the
        /// pickers.
        /// </summary>
        public FrmPickOrderInfo(Action afterApply)
        {
            InitializeComponent();
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);//窗体绘制相关
            this.afterApply = afterApply;
        }
        public FrmPickOrderInfo(string orderNo, string supplierName, string purNo, Action afterApply)
        {
            InitializeComponent();
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);//窗体绘制相关
            this.afterApply = afterApply;
            this.orderNo = orderNo;
            this.purNo = purNo;
            this.supplierName = supplierName;
            // Main entry: it stores the order identity and disables column sorting. Sorting would
            // break the row-index pairing between `list` and both grids.
            dgvLocal.AutoGenerateColumns = false;
            dgvRemote.AutoGenerateColumns = false;
            for (int i = 0; i < dgvLocal.ColumnCount; i++)
            {
                dgvLocal.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            for (int i = 0; i < dgvRemote.ColumnCount; i++)
            {
                dgvRemote.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            WindowState = FormWindowState.Maximized;
            // The read-only text items show the order identity, and their tooltips also list the
            // values.
            txtSupplier.EditValue = supplierName;
            txtSupplier.SuperTip.Items.Add(supplierName);
            txtOrderNo.EditValue = orderNo;
            txtOrderNo.SuperTip.Items.Add(orderNo);

            // Loading happens inside the constructor, before the caller can set OperationFrom or
            // OrderFrom. This first load therefore always runs as mode 1 from the desktop source.
            LoadData();
        }

        private void FrmPickOrderInfo_Load(object sender, EventArgs e)
        {
            // Plan mode swaps the read-only text items for the pickers, disables every action
            // until data is loaded, and keeps the order picker locked until a supplier is chosen.
            if (OperationFrom == 3)
            {
                txtSupplier.Visibility = BarItemVisibility.Never;
                txtOrderNo.Visibility = BarItemVisibility.Never;
                barSupplier.Visibility = BarItemVisibility.Always;
                barOrderNo.Visibility = BarItemVisibility.Always;

                btnRepickOrderInfo.Caption = "提取计划";
                btnSingleDownload.Enabled = false;
                btnAllDownload.Enabled = false;
                btnProductSelect.Enabled = false;
                btnProductManage.Enabled = false;
                btnApply.Enabled = false;
                barOrderNo.Enabled = false;

                // The picker handlers are attached only in plan mode; in the other modes their
                // buttons do nothing.
                barSupplierEditButton.ButtonClick += BarSupplierEditButton_ButtonClick;
                this.barOrderNoEditButton.ButtonClick += BarOrderNoEditButton_ButtonClick;


                this.Text = "下载采购计划";
            }

            // Applies the mode's button layout, then binds whatever `list` already holds. After
            // the constructor's load, that includes the fetched rows.
            SetOperButton();
            RefreshDgvDataSource();
        }

        /// <summary>
        /// 
        /// 应用扏按钮单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApply_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Saving needs rows in both grids.
                if (dgvLocal.DataSource == null || dgvLocal.Rows.Count == 0 || dgvRemote.DataSource == null || dgvRemote.Rows.Count == 0) return;
                //data validation
                var dicMsg = ValidateDataResult();
                // The first row without a code is selected in both grids and reported 1-based: row
                // index 0 is shown as 【1】.
                if (dicMsg.Any(a => a.Value.Contains("编码为空")))
                {
                    var rowIndexMsg = dicMsg.First(a => a.Value.Contains("编码为空"));
                    dgvLocal.CurrentCell = dgvLocal.Rows[rowIndexMsg.Key].Cells[0];
                    dgvRemote.CurrentCell = dgvRemote.Rows[rowIndexMsg.Key].Cells[0];
                    MessageBox.Show($"【{rowIndexMsg.Key + 1}】编码为空");
                    return;
                }

                // Mode 2 of SetAllFirstApv: saving goes on only when every row is, or has just
                // been confirmed as, first-approved.
                if (!SetAllFirstApv(2))
                {
                    return;
                }

                // Plan mode saves a purchase plan and clears the form for the next order. The
                // other modes insert purchase rows for orderNo and close the form.
                if (OperationFrom == 3)
                {
                    //生成进货计划单
                    if (PurPlanAdd())
                    {
                        ControlInitial();
                    }
                    else
                    {
                        MessageBox.Show("操作失败！");
                    }
                }
                else
                {
                    //生成采购订单
                    var isInsertPurList = purchaseService.PickOrderInfoInsert(list, orderNo);
                    // On success the owner is notified before the form closes.
                    if (isInsertPurList)
                    {
                        afterApply?.Invoke();
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("操作失败！");
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(MethodBase.GetCurrentMethod().Name + "发生错误:\n" + ex.Message, "提示");
            }
        }

        private void btnProductSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SelectGoodInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(MethodBase.GetCurrentMethod().Name + "发生错误:\n" + ex.Message, "提示");
            }
        }

        private void btnProductManage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens product maintenance only when order data is loaded. The grids are not
            // refreshed afterwards.
            if (dgvLocal.DataSource == null || dgvLocal.Rows.Count == 0 || dgvRemote.DataSource == null || dgvRemote.Rows.Count == 0) return;

            frmGoodInfo frm = new frmGoodInfo();
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();
        }

        /// <summary>
        /// 商品首营
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSingleDownload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SingleFirstApv();

        }


        /// <summary>
        /// 一键首营
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAllDownload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OneKeyFirstApv();
        }

        /// <summary>
        /// 一键下载
        /// </summary>
        private void OneKeyDownload()
        {
            // Runs from F2: it matches or creates a local product for every row that has a
            // supplier product id but no local code.
            var loadingDialog = new WaitDialogForm("正在下载商品信息,请稍等...", "提示", new Size(200, 80), this)
            { StartPosition = FormStartPosition.CenterParent };


            try
            {
                TelService.TelService telService = new TelService.TelService();
                for (int i = 0; i < list.Count; i++)
                {
                    var l = list[i];
                    // Rows that already have a code, or have no SPID, are left as they are.
                    if (!string.IsNullOrEmpty(l.SPID) && string.IsNullOrEmpty(l.GoodCode))
                    {
                        // The product id is sent already wrapped in quotes. Product info is
                        // fetched per supplier, with trailing spaces removed from the supplier
                        // name.
                        var dtt = telService.get_spkfk(supplierName.TrimEnd(), "'" + EscapeSql(l.SPID) + "'");
                        if (dtt != null)
                        {
                            if (dtt.Rows.Count > 0)
                            {
                                var spInfo = dtt.Rows[0];

                                var crate = 0;
                                if (Int32.TryParse(spInfo["ConvertRate"].ToString().TrimEnd(), out crate))
                                {
                                    crate = 0;
                                }


                                // ConvertRate is parsed with the invariant culture and written
                                // back the same way, so a value such as 1.5 stays "1.5" in the SQL
                                // whatever the machine's locale.
                                var convertRate = decimal.Parse(spInfo["ConvertRate"].ToString().Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                                // An existing product counts as the same only if name, dose type,
                                // style, factory, approval number, unit and conversion rate all
                                // match exactly.
                                string sql = $" GoodName = '{EscapeSql(spInfo["GoodName"]?.ToString())}' and DoesType = '{EscapeSql(spInfo["DoesType"]?.ToString())}' and Style = '{EscapeSql(spInfo["Style"]?.ToString())}' and Factory = '{EscapeSql(spInfo["Factory"]?.ToString())}' and ApvNo = '{EscapeSql(spInfo["ApvNo"]?.ToString())}' and Unit = '{EscapeSql(spInfo["Unit"]?.ToString())}' and ConvertRate = {convertRate.ToString(System.Globalization.CultureInfo.InvariantCulture)} ";

                                List<JXC_Good_BaseInfo> similarGood = goodService.GetList(sql, null);

                                JXC_Good_BaseInfo good = null;
                                if (similarGood != null && similarGood.Count > 0)
                                {
                                    good = similarGood.FirstOrDefault();
                                }

                                // With no match, the supplier product is imported as a new local
                                // product and its fields are copied into the row.
                                if (good == null)
                                {
                                    var tInfo = ImportDurgToLocalDb(spInfo, l.Price);

                                    l.GoodCode = tInfo.GoodCode;
                                    l.GoodName = tInfo.GoodName;
                                    l.Factory = tInfo.Factory;
                                    l.Unit = tInfo.Unit;
                                    l.ApvNo = tInfo.ApvNo;
                                    l.Style = tInfo.Style;


                                    try
                                    {
                                        var goodCode = Convert.ToString(tInfo.GoodCode);
                                        if (!string.IsNullOrWhiteSpace(goodCode))
                                        {
                                            // The mapping between the remote product id and the
                                            // new local code is registered under the first company
                                            // record. Failures here do not stop the loop.
                                            var iList = new JXC_S_CorpInfoService().GetList("", "");
                                            if (iList.Count > 0)
                                            {
                                                telService.addpp(iList[0].CorpCode, dtt.Rows[0]["id"].ToString(), tInfo.GoodCode);
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        //ignore
                                    }


                                }
                                else
                                {
                                    // An existing matching product is reused, so no duplicate is
                                    // created.
                                    l.GoodCode = good.GoodCode;
                                    l.GoodName = good.GoodName;
                                    l.Factory = good.Factory;
                                    l.Unit = good.Unit;
                                    l.ApvNo = good.ApvNo;
                                    l.Style = good.Style;

                                }


                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(MethodBase.GetCurrentMethod().Name + "发生错误:\n" + ex.Message, "提示");
            }
            finally
            {
                // The dialog is closed and the grids are rebound even after an error, so the rows
                // matched before the failure still appear.
                loadingDialog.Close();
                RefreshDgvDataSource();
            }
        }


        private void OneKeyFirstApv()
        {
            try
            {
                if (dgvLocal.DataSource == null || dgvLocal.Rows.Count == 0 || dgvRemote.DataSource == null || dgvRemote.Rows.Count == 0) return;
                // Runs the batch approval dialog in one-key mode and then saves through btnApply.
                if (!SetAllFirstApv(3, true))
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(MethodBase.GetCurrentMethod().Name + "发生错误:\n" + ex.Message, "提示");
            }
        }

        private void SingleFirstApv()
        {
            try
            {
                if (dgvLocal.DataSource == null || dgvLocal.Rows.Count == 0 || dgvRemote.DataSource == null || dgvRemote.Rows.Count == 0) return;

                // CurrentRow is used without a null check here; RecordValid below checks it only
                // afterwards.
                if (dgvLocal.CurrentRow.Index <= -1) return;

                int curRowIndex = dgvLocal.CurrentCell.RowIndex;
                var l = (dgvLocal.DataSource as List<JXC_Trd_PurchaseList>)[curRowIndex];

                // Works only on a row whose product is matched.
                if (RecordValid())
                {
                    // A null result means no approval record could be found or created for the
                    // product.
                    JXC_Good_BaseInfo baseGood = GetGoodBaseInfo();
                    if (baseGood == null)
                    {
                        CommonUtil.ShowInformation("该药品首营信息更新失败！");
                        return;
                    }

                    frmDrgFstApv frmDFA = new frmDrgFstApv();
                    frmDFA.EntityGoodInfo = GetGoodBaseInfo();
                    frmDFA.EntityFirstApv = EntityApvT;
                    // OperType 1 opens the approval dialog for editing, with the product and its
                    // approval record loaded.
                    frmDFA.OperType = 1;
                    frmDFA.GoodType = frmDFA.EntityGoodInfo.GoodType;
                    System.Windows.Forms.DialogResult drIst = frmDFA.ShowDialog();
                    // OK rebinds so that the approval checkbox shows the new state; Retry only
                    // reports the failure.
                    if (drIst == DialogResult.OK)
                        RefreshDgvDataSource();
                    else if (drIst == DialogResult.Retry)
                    {
                        CommonUtil.ShowInformation(string.Format("该药品首营信息更新失败！", frmDFA.EntityFirstApv.ID.ToString()));

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(MethodBase.GetCurrentMethod().Name + "发生错误:\n" + ex.Message, "提示");
            }
        }

        /// <summary>
        /// 商品单条拆零
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSingleRetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Asks for confirmation before splitting the current row into retail units.
            var result = MessageBox.Show("是否执行商品拆零？", "提示", MessageBoxButtons.YesNo);
            if (result == DialogResult.No)
            {
                return;
            }
            try
            {

                var dt = dgvLocal.DataSource as List<JXC_Trd_PurchaseList>;
                if (dgvLocal.CurrentCell == null || dgvLocal.CurrentCell.RowIndex < 0 ||
                    dgvLocal.CurrentCell.ColumnIndex < 0)
                {
                    MessageBox.Show("请选择相关的单元格！");
                    return;
                }
                // The row comes from the local grid's bound list, which holds the same objects as
                // `list`, so the change also reaches `list`.
                JXC_Trd_PurchaseList detail = dt[dgvLocal.CurrentCell.RowIndex];
                JXC_Good_BaseInfo goodInfo =
                    DBHelper.ReaderToModel<JXC_Good_BaseInfo>(
                        "select * from jxc_good_baseinfo where goodcode='" + EscapeSql(detail.GoodCode) + "' limit 0,1");
                // A product must exist with a non-zero RetailRate; only the first match is read.
                if (goodInfo != null && goodInfo.RetailRate != 0)
                {
                    detail.IsRetailUnit = true;
                    // Price is divided and quantity multiplied by the same rate, so the line total
                    // stays the same. For example, price 12 and quantity 2 with rate 6 become
                    // price 2 and quantity 12, still 24.
                    detail.Price = detail.Price / (decimal)goodInfo.RetailRate;
                    detail.Quantity = detail.Quantity * (decimal)goodInfo.RetailRate;
                    RefreshDgvDataSource();
                }
                else
                {
                    MessageBox.Show("该商品不适合拆零");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(MethodBase.GetCurrentMethod().Name + "发生错误:\n" + ex.Message, "提示");
            }
        }

        /// <summary>
        /// 一次性拆零
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAllRetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                var result = MessageBox.Show("是否执行一键拆零？", "提示", MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                {
                    return;
                }

                var s = "";
                // Applies the same split to every row whose product has a non-zero RetailRate, and
                // notes the rows it changed.
                for (int i = 0; i < list.Count; i++)
                {
                    var l = list[i];
                    JXC_Good_BaseInfo goodInfo =
                   DBHelper.ReaderToModel<JXC_Good_BaseInfo>(
                       "select * from jxc_good_baseinfo where goodcode='" + EscapeSql(l.GoodCode) + "' limit 0,1");
                    if (goodInfo != null && goodInfo.RetailRate != 0)
                    {
                        l.IsRetailUnit = true;
                        l.Price = l.Price / (decimal)goodInfo.RetailRate;
                        l.Quantity = l.Quantity * (decimal)goodInfo.RetailRate;
                        // Row numbers in the result message are 1-based, matching the serial
                        // numbers shown in the remote grid.
                        s += $"\n序号:{i + 1}";
                    }
                }
                RefreshDgvDataSource();
                if (string.IsNullOrWhiteSpace(s))
                {
                    MessageBox.Show("没有适合拆零的商品");
                    return;
                }
                else
                {
                    s = "拆零商品的序号如下:" + s;
                    MessageBox.Show(s, "拆零结果");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(MethodBase.GetCurrentMethod().Name + "发生错误:\n" + ex.Message, "提示");
            }
        }

        /// <summary>
        /// 重新提取计划
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRepickOrderInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LoadData();
        }


        #region
        private void dgvLocal_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // The partner's handler is detached while its position is set, so the two grids do
                // not trigger each other endlessly.
                dgvRemote.Scroll -= dgvRemote_Scroll;
                dgvRemote.FirstDisplayedScrollingRowIndex = dgvLocal.FirstDisplayedScrollingRowIndex;
                dgvRemote.HorizontalScrollingOffset = dgvLocal.HorizontalScrollingOffset;
                dgvRemote.Scroll += dgvRemote_Scroll;
            }
            catch (Exception)
            {
                // Setting the first displayed row can throw, for example when the other grid has
                // fewer rows. The horizontal offset is still copied, and the handler is
                // reattached.
                dgvRemote.HorizontalScrollingOffset = dgvLocal.HorizontalScrollingOffset;
                dgvRemote.Scroll += dgvRemote_Scroll;
            }
        }

        private void dgvRemote_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                dgvLocal.Scroll -= dgvLocal_Scroll;
                dgvLocal.FirstDisplayedScrollingRowIndex = dgvRemote.FirstDisplayedScrollingRowIndex;
                dgvLocal.HorizontalScrollingOffset = dgvRemote.HorizontalScrollingOffset;
                dgvLocal.Scroll += dgvLocal_Scroll;
            }
            catch (Exception)
            {
                dgvLocal.HorizontalScrollingOffset = dgvRemote.HorizontalScrollingOffset;
                dgvLocal.Scroll += dgvLocal_Scroll;
            }
        }

        private void dgvLocal_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvRemote.RowCount <= 0 || dgvLocal.CurrentCell == null) return;

            try
            {
                // The remote grid has more columns than the local one. The column index is clamped
                // to the other grid's last column, so local column 5 can map to remote column 5,
                // while remote column 10 maps to local column 5.
                var columnIndex = dgvLocal.CurrentCell.ColumnIndex;
                var dgvRemoteColumnsCount = dgvRemote.Columns.Count;
                if (columnIndex >= dgvRemoteColumnsCount - 1)
                {
                    columnIndex = dgvRemoteColumnsCount - 1;
                }
                // Detaching the partner's handler stops the two selection handlers from calling
                // each other. The catch reattaches it when the row index is out of range.
                dgvRemote.SelectionChanged -= dgvRemote_SelectionChanged;
                dgvRemote.CurrentCell = dgvRemote.Rows[dgvLocal.CurrentCell.RowIndex].Cells[columnIndex];
                dgvRemote.SelectionChanged += dgvRemote_SelectionChanged;
            }
            catch (Exception)
            {
                dgvRemote.SelectionChanged += dgvRemote_SelectionChanged;
            }
        }

        private void dgvRemote_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvLocal.RowCount <= 0 || dgvRemote.CurrentCell == null) return;
            try
            {
                var columnIndex = dgvRemote.CurrentCell.ColumnIndex;
                var dgvLocalColumnCount = dgvLocal.Columns.Count;
                if (columnIndex >= dgvLocalColumnCount - 1)
                {
                    columnIndex = dgvLocalColumnCount - 1;
                }
                dgvLocal.SelectionChanged -= dgvLocal_SelectionChanged;
                dgvLocal.CurrentCell = dgvLocal.Rows[dgvRemote.CurrentCell.RowIndex].Cells[columnIndex];
                dgvLocal.SelectionChanged += dgvLocal_SelectionChanged;
            }
            catch (Exception)
            {
                dgvLocal.SelectionChanged += dgvLocal_SelectionChanged;
            }
        }

        private void dgvLocal_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void dgvRemote_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void dgvLocal_DataSourceChanged(object sender, EventArgs e)
        {

        }

        private void dgvRemote_DataSourceChanged(object sender, EventArgs e)
        {

        }

        private void dgvLocal_Sorted(object sender, EventArgs e)
        {

        }

        private void dgvRemote_Sorted(object sender, EventArgs e)
        {
            // Renumbers the row headers after a sort, because the numbers are set per row and
            // would otherwise move along with the rows.
            dgvRemote.AddRowSerialNumber();
        }


        /// <summary>
        /// 首营
        /// 双击商品单元格，弹出编辑框，进行商品选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRemote_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking either grid opens product selection through the ribbon button's
            // click path.
            btnProductSelect.PerformClick();
        }

        /// <summary>
        /// 首营
        /// 双击商品单元格，弹出编辑框，进行商品选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvLocal_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnProductSelect.PerformClick();
        }

        /// <summary>
        /// 首营-右键菜单点击方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuStrip_Click(object sender, EventArgs e)
        {
            // Every context-menu item reuses its ribbon button's click handler, so menu and ribbon
            // behave the same.
            if (sender.Equals(tsmiSingleProductDown))
            {
                btnSingleDownload.PerformClick();
            }
            else if (sender.Equals(tsmiMulitiProductDown))
            {
                btnAllDownload.PerformClick();
            }
            else if (sender.Equals(tsmiSingleProductRetail))
            {
                btnSingleRetail.PerformClick();
            }
            else if (sender.Equals(tsmiMulitiProductRetail))
            {
                btnAllRetail.PerformClick();
            }
            else if (sender.Equals(tsmiProductSelect))
            {
                btnProductSelect.PerformClick();
            }
            else if (sender.Equals(tsmiFindGoodsIndex))
            {
                //通过商品名查询
                if (frmPickOrderFind == null || frmPickOrderFind.IsDisposed)
                {
                    // The search event is attached only when the window is created, so reopening
                    // the window does not add duplicate handlers.
                    frmPickOrderFind = new FrmPickOrderFind();
                    frmPickOrderFind.FindGoodsIndexEvent += FindGoodIndex;
                }
                frmPickOrderFind.Show();
                frmPickOrderFind.Activate();//窗体提前
            }

        }


        /// <summary>
        /// 处理按钮单击事件
        /// 订单号
        /// </summary>
        private void BarOrderNoEditButton_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Order selection needs a chosen supplier, and the order list covers the last three
            // years.
            if (!string.IsNullOrWhiteSpace((barSupplier.EditValue ?? "").ToString()))
            {
                // The callback stores the chosen order number in the picker and in orderNo, which
                // LoadData then uses.
                var d = new FrmOrderList(a =>
                {
                    this.barOrderNo.EditValue = a.OrderNo;
                    orderNo = a.OrderNo;
                })
                {
                    SupplierName = barSupplier.EditValue.ToString(),
                    StartDate = DateTime.Now.AddYears(-3),
                }.ShowDialog();
                // Orders chosen here are loaded from the mobile source.
                if (d == DialogResult.OK)
                {
                    OrderFrom = 2;
                    LoadData();
                }
            }
        }


        private void BarSupplierEditButton_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Supplier selection is active only in plan mode.
            if (OperationFrom == 3)
            {
                var frmQuerySupplier = new frmQuerySeller("", false, false);
                var dr = frmQuerySupplier.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // The supplier id goes into Tag, which GetPurchasePlanMain uses as the plan's
                    // SupplierId. Clearing the order number forces a new order pick for the new
                    // supplier.
                    this.barSupplier.Tag = frmQuerySupplier.Model.ID;
                    this.barSupplier.EditValue = frmQuerySupplier.Model.SupplierName;
                    this.barOrderNo.EditValue = "";
                    supplierName = frmQuerySupplier.Model.SupplierName;
                }

                // The order picker unlocks once a supplier name is present.
                if (!string.IsNullOrWhiteSpace((barSupplier.EditValue ?? "").ToString()))
                {
                    barOrderNo.Enabled = true;
                }
            }

        }

        #endregion

        private void FrmPickOrderInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+W runs one-key approval; the form receives this key because KeyPreview is on.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.W)
            {
                OneKeyFirstApv();
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F2 downloads the products, F3 approves the current row and F4 runs one-key approval.
            if (keyData == Keys.F2) //按下F2下载
            {
                OneKeyDownload();
            }
            else if (keyData == Keys.F3)
            {
                SingleFirstApv();
            }
            else if (keyData == Keys.F4)
            {
                OneKeyFirstApv();
            }


            // The key is still passed on to the base handler, so it is not marked as handled here.
            return base.ProcessCmdKey(ref msg, keyData);
        }


        #region 采购快速差异对比



        /// <summary>
        /// 定位商品，通过名称搜索
        /// </summary>
        /// <param name="goods"></param>
        /// <returns></returns>
        private void FindGoodIndex(string goods, ref int startIndex)
        {
            try
            {
                // A blank search or an empty list resets the position to 0 and selects nothing.
                if (string.IsNullOrWhiteSpace(goods) || list == null || list.Count == 0)
                {
                    startIndex = 0;
                    return;
                }

                var filterStr = goods;
                var indexes = new List<int>();
                var i = 0;
                foreach (var item in list)
                {
                    var n = item.GoodName ?? "";
                    var p = item.ProductName ?? "";

                    // A row matches when its name, code or product name contains the text, or when
                    // the lower-case pinyin of the name or product name does.
                    if (n.Contains(filterStr) ||
                        (item.GoodCode ?? "").Contains(filterStr) ||
                        p.Contains(filterStr) ||
                        ConvertToPy.GetSpellStringLower(n, true).Contains(filterStr) ||
                        ConvertToPy.GetSpellStringLower(p, true).Contains(filterStr))
                    {
                        indexes.Add(i);
                    }
                    i++;
                }

                if (indexes.Count == 0) return;


                // startIndex comes from the find window and steps through the matches on each
                // call. With matches at 2, 5 and 9, a position of 5 moves to 9 and a position of 9
                // wraps to 2.
                var curIndex = startIndex;
                if (indexes.Any(s => s == curIndex))
                {
                    for (int m = 0; m < indexes.Count; m++)
                    {
                        // The last-match check comes first, so a position on the final match wraps
                        // to the first one; a position that is not a match starts from the first
                        // match.
                        if (m == indexes.Count - 1)//最后一条
                        {
                            startIndex = indexes[0];
                            break;
                        }
                        if (indexes[m] == curIndex)
                        {
                            startIndex = indexes[m + 1];
                            break;
                        }
                    }
                }
                else
                {
                    startIndex = indexes[0];
                }

                // Selects the match in the remote grid, then calls the selection handler directly
                // so that the local grid follows.
                dgvRemote.Rows[startIndex].Selected = true;
                dgvRemote.CurrentCell = dgvRemote.Rows[startIndex].Cells[0];

                dgvRemote_SelectionChanged(null, null);
            }
            catch (Exception ex)
            {
                startIndex = 0;
            }
        }

        private void FrmPickOrderInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Closes the find window along with this form, so that it does not outlive the
                // list it searches.
                frmPickOrderFind?.Close();
            }
            catch (Exception) { }
        }
        #endregion
    }
}
