/*
 * Searches remote goods by keyword and by the filter labels in pnlScreen, then shows one page of
 * the results as stacked UcGoodsInfo rows. A search starts from the search button, the Enter key
 * or any filter label toggle. Each of these calls picSelect_Click, which resets the pager to page
 * 1 and runs page_PageIndexChanged, which in turn calls GoodSelect. GoodSelect passes the text,
 * the corporation code, the page settings and the three condition strings to
 * ChainApiElralorService.SelectGoodInfoList and rebuilds GoodsList. The cart dialog, the order
 * panel and the activity-detail panel then update the matching rows in GoodsList. Load must run
 * first, since it sets the page size and attaches the pager handler.
 */
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Frm.TradeManage.Properties;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.TradeManage.PurhcasePlanChain.BusinessActivities;
using Evsatra.TelService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api.Chain;

namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    public partial class UcRemoteGoodsSelect : UserControl
    {
        /// <summary>
        /// Holds only the rows built by the latest GoodSelect. The cart, order and activity
        /// callbacks find rows here by GoodCode, mostly together with BatchNo.
        /// </summary>
        List<UcGoodsInfo> GoodsList = new List<UcGoodsInfo>();
        /// <summary>
        /// Joins Tag + ";" of each selectable, selected UcLabel whose name starts with "ulblSpfl",
        /// in pnlScreen.Controls order. For example, if ulblSpflYp (Tag "1") and ulblSpflQx (Tag
        /// "2") are selected, the result is "1;2;". If nothing is selected, it is an empty string.
        /// </summary>
        private string SpflCondition
        {
            get
            {
                string sql = string.Join("", this.pnlScreen.Controls.Cast<Control>().Select(c =>
                {
                    if (c is UcLabel)
                    {
                        UcLabel u = (c as UcLabel);
                        if(c.Name.StartsWith("ulblSpfl") && u.IsUseSelected && u.IsSelected)
                        {
                            // A label with a null Tag still contributes ";".
                            return (c.Tag?.ToString() + ";");
                        }
                    }
                    return string.Empty;
                }));
                return sql;
            }
        }
        /// <summary>
        /// The header label ulblYpfl also matches this prefix, but its IsUseSelected is false, so
        /// it never contributes.
        /// </summary>
        private string YpflCondition
        {
            get
            {
                string sql = string.Join("", this.pnlScreen.Controls.Cast<Control>().Select(c =>
                {
                    if (c is UcLabel)
                    {
                        UcLabel u = (c as UcLabel);
                        if (c.Name.StartsWith("ulblYpfl") && u.IsUseSelected && u.IsSelected)
                        {
                            return (c.Tag?.ToString() + ";");
                        }
                    }
                    return string.Empty;
                }));
                return sql;
            }
        }
        /// <summary>
        /// The prefix "ulblQt" also matches the header label ulblQt, which is excluded by
        /// IsUseSelected being false. Tag values repeat across groups (for example "1" appears in
        /// each), so each group needs its own string.
        /// </summary>
        private string QtCondition
        {
            get
            {
                string sql = string.Join("", this.pnlScreen.Controls.Cast<Control>().Select(c =>
                {
                    if (c is UcLabel)
                    {
                        UcLabel u = (c as UcLabel);
                        if (c.Name.StartsWith("ulblQt") && u.IsUseSelected && u.IsSelected)
                        {
                            return (c.Tag?.ToString() + ";");
                        }
                    }
                    return string.Empty;
                }));
                return sql;
            }
        }
        public UcRemoteGoodsSelect()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The handler is detached while PageIndex is set to 1, so the change does not reach
        /// page_PageIndexChanged through the subscription. The explicit call at the end then runs
        /// the query once.
        /// </summary>
        private void picSelect_Click(object sender, EventArgs e)
        {
            page.PageIndexChanged -= page_PageIndexChanged;
            page.PageIndex = 1;
            page.Refresh();
            page.PageIndexChanged += page_PageIndexChanged;
            page_PageIndexChanged(page, e);
        }
        private void GoodSelect()
        {
            try
            {
                // The overlay stays visible during the blocking service call; the finally block
                // hides it again even after an exception.
                this.myOpaqueLayer1.Visible = true;
                // Old rows are taken off the panel before they are disposed, and GoodsList is
                // emptied, so callbacks cannot reach rows from an earlier page.
                this.pnlGoodsInfoParent.Height = 0;
                UcGoodsInfo[] oldRows = this.pnlGoodsInfoParent.Controls.OfType<UcGoodsInfo>().ToArray();
                this.pnlGoodsInfoParent.Controls.Clear();
                GoodsList.Clear();
                foreach (UcGoodsInfo oldRow in oldRows)
                {
                    oldRow.Dispose();
                }
                this.lblNoData.Visible = false;
                ChainApiReturnDataWithTotal<ChainApiProductInfo> ret = null;
                // A failed call, a null result or an empty Data list all show the no-data label
                // and reset the pager to page 1 with the handler detached. RecordCount is left as
                // it was in that path.
                if (!ChainApiElralorService.SelectGoodInfoList(rtxInput.Text, Global.CorpCode, page.PageIndex, page.PageSize,
                    SpflCondition, YpflCondition, QtCondition, out ret)
                    || ret?.Data == null || ret.Data.Count <= 0)
                {
                    lblNoData.Visible = true;
                    page.PageIndexChanged -= page_PageIndexChanged;
                    page.PageIndex = 1;
                    page.Refresh();
                    page.PageIndexChanged += page_PageIndexChanged;
                    return;
                }
                // The pager uses totalCount, not the size of this page, to work out how many pages
                // there are.
                page.RecordCount = ret.totalCount;
                int marginLeft = 0;
                GoodsList.Clear();
                // Sorting by shpchd and then spmch only reorders this page; which items appear on
                // it is decided by the server.
                var goodsList = ret.Data.OrderBy(a => a.shpchd).ThenBy(a => a.spmch).ToList();
                for (int i = 0; i < goodsList.Count; i++)
                {
                    UcGoodsInfo goodsInfo = new UcGoodsInfo();
                    var item = goodsList[i];
                    // Row i is placed at y = Height * i. If rows are 120 px tall, the third row (i
                    // = 2) sits at y = 240. Because marginLeft is 0, each row is as wide as the
                    // panel.
                    var pnlTop = goodsInfo.Height * i;
                    goodsInfo.Width = this.pnlGoodsInfoParent.Width - marginLeft * 2;
                    goodsInfo.Location = new Point(marginLeft, pnlTop);
                    goodsInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    // Opens a modal image viewer owned by this control, showing the clicked row's
                    // image.
                    goodsInfo.GoodsImgClick += (obj, arg) =>
                    {
                        UcGoodsInfo g = obj as UcGoodsInfo;
                        FrmImgShow frmShow = new FrmImgShow();
                        frmShow.picImg.Image = g.GoodsImg;
                        frmShow.ShowDialog(this);
                    };
                    // Looks up the row by GoodCode only, using First. If no row matches, the
                    // exception First throws is caught and ignored.
                    goodsInfo.CartStatusChange += (sender, arg) =>
                    {
                        UcGoodsInfo ugi = sender as UcGoodsInfo;
                        try
                        {
                            UcGoodsInfo ufind = this.GoodsList.First(l => l.GoodCode == ugi.GoodCode);
                            if (ugi.IsSelect)
                            {
                                if (ufind == null)
                                {
                                    this.GoodsList.Add(ufind);
                                }
                            }
                            else
                            {
                                if (ufind != null && !this.pnlGoodsInfoParent.Controls.Contains(ufind))
                                {
                                    this.GoodsList.Remove(ufind);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    };
                    goodsInfo.match_spid = item.match_spid;
                    goodsInfo.SalerCode = item.SalerCode;
                    goodsInfo.SalerName = item.SalerName;
                    goodsInfo.tm = item.tm;
                    goodsInfo.IsRetail = item.IsRetail;
                    goodsInfo.IsUseSaler = item.IsUseSaler;
                    goodsInfo.BatchNo = item.pihao;
                    goodsInfo.Contacts = item.ywy?.ToString() ?? "--";
                    goodsInfo.ContactsTel = item.dh;
                    // When the service gives no count, the default is 10 if IsUseSaler is false.
                    // Otherwise it is bz for non-retail items or zbz for retail items, each
                    // falling back to "1".
                    string defaultCount = item.count;
                    if (defaultCount == null)
                        if (!item.IsUseSaler)
                            defaultCount = "10";
                        else if (!item.IsRetail)
                            defaultCount = item.bz?.ToString() ?? "1";
                        else
                            defaultCount = item.zbz?.ToString() ?? "1";
                    // A non-numeric count throws here and is caught by the outer catch. Because
                    // the rows are only added to the panel after the loop, none of this page's
                    // rows are shown in that case.
                    goodsInfo.Count = Convert.ToInt32(defaultCount);
                    goodsInfo.Factory = item.shpchd;
                    goodsInfo.GoodName = item.spmch;
                    goodsInfo.ImgUrl = item.ImgUrl?.ToString() ?? "";
                    // A null kcshl is treated as a stock of 0.
                    goodsInfo.Stock = Convert.ToInt32(item.kcshl ?? "0");
                    // The ".00" format keeps two decimals without forcing a leading zero: 12.5
                    // becomes "12.50" and 0.5 becomes ".50".
                    goodsInfo.Price = item.zdshj.ToString(".00");
                    goodsInfo.OldPrice = item.yzdshj.ToString(".00");
                    goodsInfo.SalePrice = item.lshj.ToString(".00");
                    goodsInfo.Style = item.shpgg;
                    goodsInfo.Zbz = item.zbz?.ToString() ?? "1";
                    goodsInfo.Dbz = item.bz?.ToString() ?? "1";
                    goodsInfo.Uint = item.dw;
                    goodsInfo.Ysq = item.sxrq?.ToString() ?? "--";
                    goodsInfo.GoodCode = item.spid;
                    goodsInfo.Lb = item.lb;
                    goodsInfo.DoesType = item.jixing;
                    goodsInfo.spbh = item.spbh;
                    goodsInfo.zjm = item.zjm;
                    // Empty entries are dropped, so "1;;3" yields the activity types "1" and "3".
                    if (!string.IsNullOrWhiteSpace(item.hdlx))
                    {
                        goodsInfo.ActivityType.AddRange(item.hdlx.Split(new char[]{ ';' }, StringSplitOptions.RemoveEmptyEntries));
                    }
                    // item and goodsInfo are declared inside the loop, so each handler keeps its
                    // own row. The detail panel opens only when hdlx is non-blank and not "0".
                    goodsInfo.ControlClick += (obj, arg) =>
                     {
                         if (!string.IsNullOrWhiteSpace(item.hdlx) && item.hdlx != "0")
                         {
                             this.ucBusActDetial1.Visible = true;
                             ucBusActDetial1.setControlData(goodsInfo.GoodsImg, item);
                         }
                     };
                    GoodsList.Add(goodsInfo);
                }

                this.page.Refresh();
                // All rows are added in one AddRange after the loop; the AutoSize parent panel
                // then grows to fit them.
                this.pnlGoodsInfoParent.Controls.AddRange(GoodsList.ToArray());
            }
            catch (Exception ex)
            {
                
            }
            finally
            {
                this.myOpaqueLayer1.Visible = false;
            }
        }

        private void pnlGoodsInfoLayout_Resize(object sender, EventArgs e)
        {
            int paddingRight = 2;
            // Keeps the row container 4 px narrower than the control. The rows are anchored left
            // and right, so they stretch with it.
            this.pnlGoodsInfoParent.Width = this.Width - paddingRight * 2;
        }

        private void rtxInput_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the search button, starting again from page 1.
            if (e.KeyCode == Keys.Return)
            {
                picSelect_Click(picSelect, e);
            }
        }

        /// <summary>
        /// Every page change goes through here, and every search and filter change once
        /// picSelect_Click has set page 1.
        /// </summary>
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            this.page.Refresh();
            GoodSelect();
        }

        private void picCartInfo_Click(object sender, EventArgs e)
        {
            // The modal cart dialog reports removals and count changes back. Only rows on the
            // current page that match by GoodCode and BatchNo are updated.
            FrmCartInfos frm = new FrmCartInfos();
            frm.ucCartInfos1.AfterOrderFinish += (obj,arg)=>
            {
                AfterOrderFinish(arg.OrderInfo);
            };
            frm.ucCartInfos1.AfterCartRemoveFinish += (obj, arg) =>
            {
                if (GoodsList.Any(g => g.GoodCode == arg.CartInfo.GoodCode && g.BatchNo == arg.CartInfo.BatchNo))
                {
                    UcGoodsInfo gs = GoodsList.FirstOrDefault(g => g.GoodCode == arg.CartInfo.GoodCode && g.BatchNo == arg.CartInfo.BatchNo);
                    // A removed cart item also clears the row's selection. The status-change
                    // callback below copies only the count.
                    gs.IsSelect = false;
                    gs.Count = arg.CartInfo.Count;
                }
            };
            frm.ucCartInfos1.CartStatusChanged += (obj, arg) =>
            {
                if (GoodsList.Any(g => g.GoodCode == arg.CartInfo.GoodCode && g.BatchNo == arg.CartInfo.BatchNo))
                {
                    UcGoodsInfo gs = GoodsList.FirstOrDefault(g => g.GoodCode == arg.CartInfo.GoodCode && g.BatchNo == arg.CartInfo.BatchNo);
                    gs.Count = arg.CartInfo.Count;
                }
            };
            frm.ShowDialog();
        }

        private void picOrder_Click(object sender, EventArgs e)
        {
            // Only shows the order overlay; the order itself is handled inside UcOrderInfo.
            this.ucOrderInfo1.Visible = true;
        }

        private void UcRemoteGoodsSelect_Load(object sender, EventArgs e)
        {
            // The guard keeps the designer from running the sizing and handler setup. Because the
            // pager handler is attached here, no query runs until the user searches or changes
            // page.
            if (!DesignMode)
            {
                // Sizes the loading overlay to cover the whole control.
                this.myOpaqueLayer1.Width = this.Width;
                this.myOpaqueLayer1.Height = this.Height;
                page.PageSize = 15;
                page.PageIndexChanged += page_PageIndexChanged;
                SkinRefresh();
            }
        }

        private void SkinRefresh()
        {
        }

        /// <summary>
        /// Shared by every selectable filter label. Toggling a label re-queries from page 1
        /// with the new condition strings.
        /// </summary>
        private void ControlCondition_SelectChanged(object sender, EventArgs arg)
        {
            picSelect_Click(picSelect, arg);
        }

        private void ucOrderInfo1_AfterOrderFinish(object obj, EventArgs arg)
        {
            UcOrderInfo ucOrderInfo = obj as UcOrderInfo;
            AfterOrderFinish(ucOrderInfo);
        }

        private void AfterOrderFinish(UcOrderInfo ucOrderInfo)
        {
            // Clears the selection of the row matching each purchase-plan entry. If an entry has
            // no row on this page, gs is null and the exception is caught per entry, so the
            // remaining entries are still handled.
            foreach (jxc_trd_PurchasePlanList ppl in ucOrderInfo.PurList)
            {
                try
                {
                    UcGoodsInfo gs = GoodsList.FirstOrDefault(g => g.GoodCode == ppl.GoodCode && g.BatchNo == ppl.BatchNo);
                    gs.IsSelect = false;
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void picRegisteNewGood_Click(object sender, EventArgs e)
        {
            FrmRegisterNewGoods frm = new FrmRegisterNewGoods();
            frm.ShowDialog();
        }

        private void picManager_Click(object sender, EventArgs e)
        {
            FrmPurchasePlan frm = new FrmPurchasePlan();
            frm.Show(this);
        }

        private void picSkinRefresh_Click(object sender, EventArgs e)
        {
            // Toggles the visibility of the skin chooser.
            ucSkin1.Visible = !ucSkin1.Visible;
        }

        private void ucSkin1_AfterChange(object obj, EventArgs arg)
        {
            SkinRefresh();
        }

        private void ucBusinessActivities1_AfterClicked(object sender, AfterClickedEventArg arg)
        {
            this.ucBusActDetial1.Visible = true;
            // Opens the activity detail with the image and activities carried by the event.
            this.ucBusActDetial1.SetControlData(arg.Img, arg.Activities);
        }


        private void ucBusActDetial1_AfterCartChanged(object sender, AfterCartChangedEventArgs arg)
        {
            // Copies the selection and count from the activity panel to the matching row. Goods
            // not on the current page are ignored.
            if (GoodsList.Any(g => g.GoodCode == arg.GoodCode && g.BatchNo == arg.BatchNo))
            {
                UcGoodsInfo gs = GoodsList.First(g => g.GoodCode == arg.GoodCode && g.BatchNo == arg.BatchNo);
                gs.IsSelect = arg.IsSelected;
                gs.Count = arg.Count;
            }
        }

        private void picScreen_Click(object sender, EventArgs e)
        {
            // Tag stores the panel state: "0" means the filter panel is shown and "1" means it is
            // hidden, and a null Tag counts as "0".
            string tag = (this.picScreen.Tag ?? "0").ToString();
            if (tag == "0")
            {
                this.picScreen.Tag = "1";
                this.pnlScreen.Visible = false;
                // A splitter distance of 60 leaves room for the 58 px header; 160 matches the
                // designer layout with the 100 px filter panel below it.
                this.splitContainerMain.SplitterDistance = 60;
            }
            else
            {
                this.picScreen.Tag = "0";
                this.pnlScreen.Visible = true;
                this.splitContainerMain.SplitterDistance = 160;
            }
        }

        private void btnTicketPlan_Click(object sender, EventArgs e)
        {
            Frm.TradeManage.PurchasePlanChain.FrmTicketPlan frm = new Evsatra.Frm.TradeManage.PurchasePlanChain.FrmTicketPlan();
            frm.ShowDialog();
        }

        private void picQueryNewGood_Click(object sender, EventArgs e)
        {
            Form frm = new FrmQueryNewGood();
            // Setting Owner to the parent form keeps the query dialog tied to that window.
            frm.Owner = this.ParentForm;
            frm.ShowDialog();
        }
    }
}
