/*
 * Drives the purchase-plan screen, which has a plain mode ("HM") and an intelligent mode ("Auto").
 * The tab button sets searchType and swaps the condition panel. In plain mode the goods list is
 * fetched page by page from PlaceOrderServer on a pool thread, then filled on the UI thread. In
 * Auto mode an intelligent list is added inside the goods list and fed by the
 * intelligent-condition control. The static SupplierID gates every refresh: when it is blank,
 * handlers toggle the supplier drop-down instead of loading.
 */
using Evsatra.Busi.Entity;
using Evsatra.Frm.AppForm;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.Order;
using EvsaTra.Base.Busi.Api.PurchasePlan;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Common.UserDataCrl;
using DevExpress.Utils;
namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    public partial class FrmGeneralizedPurchasePlan : BaseFormNew
    {
        /// <summary>
        /// Supplier picker form built on load; its selection event runs the same logic as the
        /// inline supplier list.
        /// </summary>
        private FrmSupplierList frmSupplier;
        /// <summary>
        /// Static, so one selection is shared by all instances of this form; it is passed to the
        /// cart and order dialogs and cleared in the after-close action.
        /// </summary>
        public static string SupplierID { get; set; }
        public static string SupplierName { get; set; }
        public static string LocalSupplierID { get; set; }
        /// <summary>
        /// Either "HM" or "Auto", matching the tab keys set in Load; handlers branch on it to
        /// choose the refresh path.
        /// </summary>
        private string searchType = "HM";
        public FrmGeneralizedPurchasePlan()
        {
            InitializeComponent();
        }

        private void FrmGeneralizedPurchasePlan_Load(object sender, EventArgs e)
        {
            frmSupplier = new FrmSupplierList();
            frmSupplier.OverClick += FrmSupplier_OverClick;

            List<jxc_s_SelectCondition> conditionList = new List<jxc_s_SelectCondition>();
            // The conditions are fetched through an async delegate on a pool thread. The callback
            // also runs off the UI thread, so Init is marshalled with this.BeginInvoke. A null
            // result leaves the condition list uninitialised.
            new Action(() =>
            {
                conditionList = PlaceOrderServer.GetSelectConditions();
            }).BeginInvoke(new AsyncCallback((asy) =>
            {
                if (conditionList == null)
                {
                    MessageBox.Show("读取检索条件失败，请重试！");
                    return;
                }

                this.BeginInvoke(new MethodInvoker(() =>
                {
                    ucSelectConditionList.Init(conditionList);
                }));
            }), null);

            // Subscribed here and removed in the close action, so the handler is attached once per
            // load.
            ucGoodsList.PageIndexChanged += ucGoodsList_PageIndexChanged;

            WindowState = FormWindowState.Maximized;

            //初始化
            Dictionary<string, string> contextDic = new Dictionary<string, string>();
            // The values are the keys TabClick reports in e.Key, compared in
            // ucTabPageButton1_TabClick.
            contextDic.Add("普通采购", "HM");
            contextDic.Add("智能采购", "Auto");
            this.ucTabPageButton1.TabContent = contextDic;
            ucTabPageButton1.Init();

            // Runs after the form closes: it resets the static supplier fields so the next
            // instance starts without a supplier.
            this.AfterFormClosedAction = new Action(FrmGeneralizedPurchasePlan_FormClosing);
        }

        private void ucSelectConditionList_SendRequest(object sender, EventArgs e)
        {
            // A new search restarts at page 1; for example, a filter change made while on page 3
            // fetches page 1.
            ucGoodsList.PageIndex = 1;

            if (string.IsNullOrWhiteSpace(SupplierID))
            {
                supplierHint_Click(null, null);
                return;
            }

            else GetGoods();
        }

        private void ucGoodsList_OpenCartForm(object sender, EventArgs e)
        {
            // Modal; the refresh below runs only after the cart dialog closes.
            FrmGeneralizedCart frmCart = new FrmGeneralizedCart(SupplierID);
            frmCart.ShowDialog();

            if (string.IsNullOrWhiteSpace(SupplierID))
            {
                supplierHint_Click(null, null);
                return;
            }
            else
            {
                if (searchType == "HM")
                {
                    GetGoods();
                }
                // Auto mode rebuilds the intelligent list from the condition control's three
                // lists, with totalRecord taken from the hot-sale count. The control named
                // "Intelligent" must exist, and only btnAutoBuyClick adds it.
                if (searchType == "Auto")
                {
                    PagingModel paging = new PagingModel()
                    {
                        pageSize = ucGoodsList.PageSize,
                        pageIndex = ucGoodsList.PageIndex,
                        totalRecord = ucIntelligentConditioncs1.hotSalseList.Count()
                    };
                    (ucGoodsList.Controls.Find("Intelligent", true)[0] as UcIntelligentList).Init(ucIntelligentConditioncs1.hotSalseList, ucIntelligentConditioncs1.generalSaleList, ucIntelligentConditioncs1.coldSaleList, paging);
                }
            }
        }

        private void ucGoodsList_PageIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(SupplierID))
            {
                supplierHint_Click(null, null);
                return;
            }

            // Refreshes the current mode with the goods list's new PageIndex.
            MethodWhenOverCloseWindow();
        }

        private void ucSkinUsing1_SkinChanged(object sender, EventArgs e)
        {
            // Repaints the goods items and the condition controls so they pick up the new skin;
            // the null-conditional skips empty entries.
            ucGoodsList.RefreshSkin();

            foreach (var item in ucGoodsList.GoodItems)
            {
                item?.Invalidate();
            }

            ucSelectConditionList.Invalidate();
            ucSelectConditionList.SortCondition.Invalidate();
            foreach (var item in ucSelectConditionList.selectConditionList)
            {
                item?.Invalidate();
            }
        }

        private void ucGoodsList_PlaceOrderClick(object sender, EventArgs e)
        {
            FrmPlaceOrder frmPlaceOrder = new FrmPlaceOrder(SupplierID);
            frmPlaceOrder.ShowDialog();

            // Reloads after the modal order dialog closes, through the same path as a page change.
            if (string.IsNullOrWhiteSpace(SupplierID))
            {
                supplierHint_Click(null, null);
                return;
            }
            else MethodWhenOverCloseWindow();
        }

        private void ucGoodsList_OpenSummarizing(object sender, EventArgs e)
        {
            FrmPurchasePlan frmPurchasePlan = new FrmPurchasePlan();
            frmPurchasePlan.ShowDialog();
        }

        /// <summary>
        /// Toggles instead of opening. When a handler calls this with nulls while the list is
        /// already visible, the list closes.
        /// </summary>
        private void supplierHint_Click(object sender, EventArgs e)
        {
            ucSupplierList.Visible = !ucSupplierList.Visible;
        }

        private void FrmSupplier_OverClick(object sender, EventArgs e)
        {
            // A blank selection is ignored. Otherwise the hint shows the chosen supplier, and
            // goods load only in plain mode.
            if (string.IsNullOrWhiteSpace(SupplierID))
            {
                return;
            }

            supplierHint.Init(SupplierID, SupplierName);
            if (searchType == "HM")
            {
                GetGoods();
            }
        }

        private void MethodWhenOverCloseWindow()
        {
            if (searchType == "HM")
            {
                GetGoods();
            }
            // Auto mode passes only the page index and size to PagingChanged, not a record total.
            if (searchType == "Auto")
            {
                PagingModel paging = new PagingModel()
                {
                    pageIndex = ucGoodsList.PageIndex,
                    pageSize = ucGoodsList.PageSize,
                };
                (ucGoodsList.Controls.Find("Intelligent", true)[0] as UcIntelligentList).PagingChanged(paging);
            }
        }

        private void GetGoods()
        {
            // The wait dialog is closed by the async callback below whether the fetch succeeds or
            // returns early.
            var form = new WaitDialogForm("正在下载商品信息,请稍等...", "提示", new System.Drawing.Size(200, 80), this)
            {
                StartPosition = FormStartPosition.Manual
            };


            // Cleared before the request, so on failure the list stays empty.
            ucGoodsList.GoodItemClear();
            new Action(() =>
             {
                 // Sends page, page size, keyword, sort code, supplier and condition codes. An
                 // errorCode of "00" counts as success; any other code shows errorMsg and stops.
                 QualityControlResultModel<List<GoodsCartInfo>> result = PlaceOrderServer.GetGoodBaseInfos(ucGoodsList.PageIndex, ucGoodsList.PageSize, ucSelectConditionList.KeyWord, ucSelectConditionList.SortCode, SupplierID, ucSelectConditionList.ConditionCodeList);

                 if (result == null)
                 {
                     MessageBox.Show("服务器返回值异常！获取商品失败！");
                     return;
                 }
                 else if (result.errorCode != "00")
                 {
                     MessageBox.Show(result.errorMsg);
                     return;
                 }

                 this.BeginInvoke(new MethodInvoker(() =>
                 {
                     // First needs SupplierID to match an entry in ucSupplierList.supplierList and
                     // throws InvalidOperationException when none does.
                     UcSupplierOverFlowItem supplier = ucSupplierList.supplierList.First(a => a.supplierItem.supplier_id == SupplierID);

                     // The server's total becomes the page count and records becomes the record
                     // count.
                     ucGoodsList.PageCount = result.total;
                     ucGoodsList.RecordCount = result.records;
                     ucGoodsList.GoodItemInitial(result.rows.ToArray(), supplier.supplierItem);
                 }));
             }).BeginInvoke(new AsyncCallback((asy) =>
             {
                 // Runs when the pool work ends; the close is queued to the UI thread after the
                 // goods update.
                 this.BeginInvoke(new MethodInvoker(() => form.Close()));
             }), null);
        }

        private void FrmGeneralizedPurchasePlan_FormClosing()
        {
            SupplierID = string.Empty;
            SupplierName = string.Empty;

            ucGoodsList.PageIndexChanged -= ucGoodsList_PageIndexChanged;
        }

        private void Intellitent_TabPageSelectIndexChanged(object sender, SelectIndexChangedEventArgs e)
        {
            // Keeps the goods list's paging bar in step with the tab chosen in the intelligent
            // list, then refreshes the button states.
            ucGoodsList.PageIndex = e.Paging.pageIndex;
            ucGoodsList.PageSize = e.Paging.pageSize;
            ucGoodsList.RecordCount = e.Paging.totalRecord;
            ucGoodsList.SetBtnState();
        }

        private void ucIntelligentConditioncs1_CreateButtonClick(object sender, EventArgs e)
        {
            // Resets to page 1. The record count uses the hot-sale list, the same figure passed as
            // totalRecord.
            ucGoodsList.PageIndex = 1;
            ucGoodsList.RecordCount = ucIntelligentConditioncs1.hotSalseList.Count();
            ucGoodsList.SetBtnState();

            PagingModel paging = new PagingModel()
            {
                pageSize = ucGoodsList.PageSize,
                pageIndex = ucGoodsList.PageIndex,
                totalRecord = ucIntelligentConditioncs1.hotSalseList.Count()
            };

            (ucGoodsList.Controls.Find("Intelligent", true)[0] as UcIntelligentList).Init(ucIntelligentConditioncs1.hotSalseList, ucIntelligentConditioncs1.generalSaleList, ucIntelligentConditioncs1.coldSaleList, paging);
        }

        private void ucSupplierList_OverClick(object sender, EventArgs e)
        {
            // Same as FrmSupplier_OverClick: a blank selection is ignored and goods reload only in
            // plain mode.
            if (string.IsNullOrWhiteSpace(SupplierID))
            {
                return;
            }

            supplierHint.Init(SupplierID, SupplierName);
            if (searchType == "HM")
            {
                GetGoods();
            }
        }



        private void ucTabPageButton1_TabClick(object sender, UcTabPageButton.TabClickEventArgs e)
        {
            // Keys come from the dictionary built in Load; any other key does nothing.
            if (e.Key == "HM")
            {
                btnGeneralClick();
            }
            if (e.Key == "Auto")
            {
                btnAutoBuyClick();
            }
        }

        private void btnAutoBuyClick()
        {
            searchType = "Auto";

            // Docks the intelligent condition control at the top in place of the hidden plain
            // condition list.
            ucIntelligentConditioncs1.Visible = true;
            ucIntelligentConditioncs1.Dock = DockStyle.Top;

            ucSelectConditionList.Visible = false;
            ucSelectConditionList.Dock = DockStyle.None;

            //清空
            Panel pnlGoodItems = (Panel)ucGoodsList.Controls.Find("pnlGoodItems", true)[0];
            // Empties the plain item panel and collapses it to zero height so it takes no space
            // above the intelligent list.
            pnlGoodItems.Controls.Clear();
            pnlGoodItems.Height = 0;

            // The name "Intelligent" is what every Controls.Find lookup in this form searches for.
            UcIntelligentList uc = new UcIntelligentList()
            {
                Dock = DockStyle.Fill,
                Name = "Intelligent"
            };

            (ucGoodsList.Controls.Find("pnlTop", true)[0] as Panel).Controls.Add(uc);
            uc.TabPageSelectIndexChanged += Intellitent_TabPageSelectIndexChanged;


            (ucGoodsList.Controls.Find("picNoThing", true)[0] as PictureBox).Visible = false;

            // No fetch happens here; data appears after the intelligent condition control raises
            // CreateButtonClick.
            if (string.IsNullOrWhiteSpace(SupplierID))
            {
                supplierHint_Click(null, null);
            }
        }
        private void btnGeneralClick()
        {
            searchType = "HM";

            ucIntelligentConditioncs1.Visible = false;
            ucIntelligentConditioncs1.Dock = DockStyle.None;

            ucSelectConditionList.Visible = true;
            ucSelectConditionList.Dock = DockStyle.Top;

            // The Length check lets this run even when Auto mode was never entered.
            Control[] uc = ucGoodsList.Controls.Find("Intelligent", true);
            if (uc.Length > 0)
            {
                (ucGoodsList.Controls.Find("pnlTop", true)[0] as Panel).Controls.Remove(uc[0]);
            }

            (ucGoodsList.Controls.Find("picNoThing", true)[0] as PictureBox).Visible = true;

            // Unlike Auto mode, switching back to plain mode reloads goods at once when a supplier
            // is set.
            if (string.IsNullOrWhiteSpace(SupplierID))
            {
                supplierHint_Click(null, null);
            }
            else GetGoods();
        }

        /// <summary>
        /// Requires the "Intelligent" control to exist, as in the other Auto-mode paths.
        /// </summary>
        private void ucIntelligentConditioncs1_ClearGoodInfo(object sender, EventArgs e)
        {
            (ucGoodsList.Controls.Find("Intelligent", true)[0] as UcIntelligentList).UnBind();
        }
    }
}
