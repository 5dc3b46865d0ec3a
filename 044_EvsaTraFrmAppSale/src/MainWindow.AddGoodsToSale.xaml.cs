/*
 * Builds the sale rows that a product adds to the current sale, either as an ordinary item or as a
 * promotional gift, after expiry, controlled-drug, prescription, stock and purchase-limit checks;
 * ordinary items are also rejected when their batch's arrival date lies in the future. Both paths
 * share the window's listStkQty collection, finding or creating one stock-tracking entry per good
 * code and batch. For retail-unit sales they draw down that entry's remaining counts, so later
 * additions see what is left. Ordinary items are priced through CalPrice, whose entries each
 * become a row, and AddGift then supplies gift rows that are merged in by code, price and linked
 * good. Callers receive rows with Error text set, an empty list when a confirmation prompt is
 * declined, or null on an expired batch or a future arrival date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Controls.Primitives;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale.BaseClass.Entity;
using SqlSugar;

namespace Evsatra.Frm.AppSale
{
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {
        /// <summary>
        /// 添加销售药品
        /// </summary>
        private List<JXC_Good_Sale> AddGoodSale(JXC_Good_BaseInfo info, decimal Num = 0, JXC_B_Member men = null, bool isResubmit = false, bool isRetail = false, decimal currentSalelistNum = -1)
        {
            // Num is passed to the stock and limit checks. When isResubmit is true, the expiry,
            // controlled-drug and prescription prompts are skipped and failed stock or limit
            // checks are let through. isRetail sets the unit mode on resubmission and always keys
            // the stock-entry lookup. currentSalelistNum is only forwarded to CalPrice.
            List<JXC_Good_Sale> listSale = new List<JXC_Good_Sale>();
            try
            {
                // AddType -1 yields a single error row and no sale rows, so the caller can show
                // the message instead of adding the good.
                if (info.AddType == -1)
                {
                    JXC_Good_Sale tempModule = new JXC_Good_Sale();
                    tempModule.Error = "新商品不可以销售,请维护后再销售;";
                    listSale.Add(tempModule);
                }
                else
                {
                    // Expiry checks run only when CloseUsefulDate is enabled and the good carries
                    // a date other than empty or "-".
                    if (GlobalSale.GetInstance().CloseUsefulDate && !string.IsNullOrEmpty(info.UsefulDate) && info.UsefulDate != "-")
                    {
                        DateTime dtUsefulDate = DateTime.Now;
                        // When parsing fails, TryParse overwrites the Now initializer with
                        // DateTime.MinValue, so an unreadable date is treated as already expired.
                        DateTime.TryParse(info.UsefulDate, out dtUsefulDate);
                        // For example, with DrgCloseUsefulTime 6, any batch expiring within the
                        // next six months falls into the near-expiry warning below.
                        DateTime nearExpiryTime = DateTime.Now.AddMonths(GlobalSale.GetInstance().DrgCloseUsefulTime);

                        // GoodType 1 and service items are exempt. This returns null rather than a
                        // list, so callers must handle null separately from an empty result.
                        if (!isResubmit && info.GoodType != 1 && info.GoodType != JXC_Enum_GoodsType.服务项目 && dtUsefulDate < DateTime.Now)
                        {
                            ShowError("该商品已经过有效期!!", false);
                            return null;
                        }
                        else if (!isResubmit && info.GoodType != 1 && info.GoodType != JXC_Enum_GoodsType.服务项目 && dtUsefulDate < nearExpiryTime)
                        {
                            // Near expiry only warns; the sale continues.
                            ShowError("请注意，该商品已经到近效期!!", false);
                        }
                    }

                    // The purchase record for this code and batch is checked so that stock whose
                    // recorded arrival is later than now cannot be sold; that case also returns
                    // null.
                    JXC_Trd_BuyList buyList = this.my.GetBuyListInfoByGoods(info.GoodCode, info.BatchNo);

                    if (buyList != null && buyList.GoodArrTime != null)
                    {
                        if (buyList.GoodArrTime > DateTime.Now)
                        {
                            ShowError("该商品入库日期晚于当前日期!!", false);
                            return null;
                        }
                    }

                    // ShowError with true acts as a confirmation prompt. A false result means the
                    // cashier declined, and the empty list is returned so nothing is added.
                    if (info.SpecialDrgType > -1 && info.GoodType == 0 && GlobalSale.GetInstance().IsEnablePrompt)
                    {
                        if (!isResubmit)
                        {
                            if (!ShowError("正在销售药品[" + info.GoodName + "]是国家专门管理药品!!", true))
                            {
                                return listSale;
                            }

                        }
                    }
                    else if (info.GoodType == 0 && info.DrugType == 1 && GlobalSale.GetInstance().IsEnablePrompt)
                    {
                        if (!isResubmit)
                        {
                            // A missing IsFilterRcp key counts as true. A value Convert.ToBoolean
                            // cannot parse throws, lands in the catch below, and the empty list is
                            // returned.
                            var str = System.Configuration.ConfigurationManager.AppSettings["IsFilterRcp"];
                            var IsFilterRcp = Convert.ToBoolean(str ?? "true");
                            // Inside this else-if, GoodType is 0 and prompts are enabled, so
                            // SpecialDrgType must be -1 or less. The right-hand side therefore
                            // never holds, and the prescription prompt appears only when
                            // IsFilterRcp is true.
                            if (IsFilterRcp || (!IsFilterRcp && info.SpecialDrgType > -1))
                            {
                                //如果不过滤处方药，那么就过滤国家特殊管理药品
                                if (!ShowError("正在销售药品[" + info.GoodName + "]是处方药!!", true))
                                    return listSale;
                            }
                        }

                    }
                    bool CanSale = true;

                    // This setting blocks prescription drugs with an error row even on
                    // resubmission, because it is checked outside any isResubmit test.
                    if (!GlobalSale.GetInstance().CanSaleRcpDrg)
                    {
                        if (info.DrugType == 1)
                        {
                            JXC_Good_Sale tempModule = new JXC_Good_Sale();
                            tempModule.Error = "销售端不允许销售处方药;";
                            listSale.Add(tempModule);
                            CanSale = false;
                        }
                    }
                    if (CanSale)
                    {
                        // A null IsChecked converts to false, which selects whole-unit sale. On
                        // resubmission, the isRetail argument replaces the checkbox state.
                        bool isRetailStkQtyGood = Convert.ToBoolean(NotRetail.IsChecked);
                        if (isResubmit)
                        {
                            isRetailStkQtyGood = isRetail;
                        }
                        // listStkQty lives on the window and persists across calls, so adding the
                        // same batch again reuses its entry and running counts. Only the stored
                        // code is trimmed before comparison.
                        SaleStkQty saleStkQty = listStkQty.Where(item => item.GoodCode.TrimEnd() == info.GoodCode && item.IsCanRetail == isRetail && item.BatchNo == info.BatchNo).FirstOrDefault();
                        if (saleStkQty == null)
                        {
                            saleStkQty = new SaleStkQty();

                            // The ID becomes each row's PID. Because entries are only appended in
                            // this file, Count + 1 gives a new number for each one.
                            saleStkQty.ID = listStkQty.Count + 1;
                            saleStkQty.GoodCode = (info.GoodCode == null ? "" : info.GoodCode);
                            saleStkQty.BatchNo = (info.BatchNo == null ? "" : info.BatchNo);
                            saleStkQty.StkQty = info.StkQty;
                            saleStkQty.RetailStkQty = info.RetailStkQty;
                            saleStkQty.SaleSStkQty = (decimal)0;
                            saleStkQty.SaleRetailStkQty = (decimal)0;
                            // The surplus counters start at the batch's full stock and are drawn
                            // down by retail-unit sales below.
                            saleStkQty.SurplusStkQty = info.StkQty;
                            saleStkQty.SurplusRetailStkQty = info.RetailStkQty;
                            saleStkQty.SplitRetailStkQty = (decimal)0;
                            saleStkQty.UsefulDate = info.UsefulDate;
                            saleStkQty.IsCanRetail = isRetail;
                            saleStkQty.Info = info;
                            saleStkQty.NoSaleQty = info.NoSaleQty;
                            saleStkQty.NoSaleRetailQty = info.NoSaleRetailQty;
                            listStkQty.Add(saleStkQty);
                        }
                        else
                        {
                            // An existing entry keeps its counters but takes the fresh info, so
                            // prices and rates read below come from the latest lookup.
                            saleStkQty.Info = info;
                        }

                        //效验库存
                        bool ValidateStkQty = this.ValidateStkQty(saleStkQty, isRetailStkQtyGood, Num);

                        // A failed stock check can still pass in two ways. With negative stock
                        // allowed, a warning is shown and the sale goes ahead; on resubmission or
                        // when remoteRcpModel is set, it passes without any message.
                        if (!ValidateStkQty)
                        {
                            if (GlobalSale.GetInstance().CanNgtvStk)
                            {
                                ValidateStkQty = GlobalSale.GetInstance().CanNgtvStk;
                                ShowError("商品负库存销售!!", false);
                            }
                            if (isResubmit || remoteRcpModel != null)
                            {
                                ValidateStkQty = true;
                            }
                        }
                        if (ValidateStkQty)
                        {
                            //效验限购数量
                            decimal limitPurcQty = ValidateLmtPurcQty(saleStkQty, isRetailStkQtyGood, Num);
                            // limitPurcQty is the quantity handed to CalPrice, and zero or less
                            // means over the limit. The single | evaluates both operands but gives
                            // the same truth value as ||.
                            if (limitPurcQty > 0 | isResubmit)
                            {
                                IsExistMZGood();
                                // Each returned entry becomes its own row with its own SaleNum and
                                // unit price. A null result is treated as no entries, so only gift
                                // handling runs.
                                List<SalePriceNum> listSalePriceNum = this.CalPrice(saleStkQty, limitPurcQty, isRetailStkQtyGood, null,currentSalelistNum);

                                if (listSalePriceNum == null)
                                {
                                    listSalePriceNum = new List<SalePriceNum>();
                                }
                                for (int i = 0; i < listSalePriceNum.Count; i++)
                                {
                                    JXC_Good_Sale goodSale = new JXC_Good_Sale();

                                    // PID ties the row back to its stock-tracking entry in
                                    // listStkQty.
                                    goodSale.PID = Convert.ToInt32(saleStkQty.ID);
                                    goodSale.GoodCode = (info.GoodCode == null ? "" : info.GoodCode);
                                    goodSale.GoodName = (info.GoodName == null ? "" : info.GoodName);
                                    goodSale.BatchNo = (info.BatchNo == null ? "" : info.BatchNo);
                                    goodSale.SBNo = info.SBNo;
                                    goodSale.Style = (info.Style == null ? "" : info.Style);
                                    goodSale.Factory = (info.Factory == null ? "" : info.Factory);
                                    goodSale.MemberPrice = info.MemberPrice;
                                    goodSale.StkQty = info.StkQty;
                                    goodSale.RetailStkQty = info.RetailStkQty;
                                    goodSale.NoSaleQty = (info?.NoSaleQty).GetValueOrDefault();
                                    goodSale.NoSaleRetailQty = (info?.NoSaleRetailQty).GetValueOrDefault();
                                    goodSale.Cost = info.Cost;
                                    goodSale.MinSalePrice = info.MinSalePrice;
                                    goodSale.IsFavorable = info.IsFavourable;//限制调价
                                    goodSale.StkNo = info.StkNo;
                                    goodSale.StkName = info.StkName;
                                    goodSale.ShelfNo = info.ShelfNo;
                                    goodSale.ShelfName = info.ShelfName;
                                    goodSale.ApvNo = info.ApvNo;
                                    goodSale.ABCState = info.ABCState;
                                    goodSale.SpecialDrgType = info.SpecialDrgType;
                                    // Cost is copied into PurPrice only when the logged-in post,
                                    // trimmed, equals the cashier post name; every other post gets
                                    // 0.
                                    goodSale.PurPrice = (Login.Post ?? "").TrimEnd().Equals("收银员") ? info.Cost : 0;
                                    goodSale.GoodType = info.GoodType;
                                    goodSale.GoodBarCode = info.GoodBarCode;
                                    goodSale.EpidemicManageType = info.EpidemicManageType;
                                    goodSale.IsMultiplyIntegral = info.IsMultiplyIntegral;
                                    goodSale.YBDrgType = info.YBDrgType;
                                    goodSale.YBDrgTypeText = info.YBDrgTypeText;

                                    // In whole-unit mode, SalePrice holds the list price and zkdj
                                    // the entry's price. This branch leaves the stock entry's
                                    // counters untouched.
                                    if (!isRetailStkQtyGood)
                                    {
                                        goodSale.SalePrice = saleStkQty.Info.SalePrice;
                                        goodSale.SaleNum = listSalePriceNum[i].SaleNum;
                                        goodSale.Remark = (listSalePriceNum[i].Remark == null ? "" : listSalePriceNum[i].Remark);
                                        goodSale.IsCanRetail = false;
                                        goodSale.zkdj = listSalePriceNum[i].SalePrice;
                                        goodSale.GradeRate = saleStkQty == null ? 0 : (saleStkQty.Info == null ? 0 : saleStkQty.Info.GradeRate);
                                        goodSale.RetailRate = saleStkQty == null ? 1 : (saleStkQty.Info == null ? 1 : saleStkQty.Info.RetailRate);
                                        goodSale.zk = 100;
                                        // The null test is on info.Unit but the value comes from
                                        // saleStkQty.Info. These are the same object, because Info
                                        // was assigned from info above.
                                        goodSale.Unit = info.Unit == null ? "" : saleStkQty.Info.Unit;
                                    }
                                    else
                                    {
                                        // In retail-unit mode, SalePrice holds the retail price,
                                        // and the shared stock counters are updated so later rows
                                        // see the remaining loose and whole quantities.
                                        goodSale.SalePrice = saleStkQty.Info.RetailPrice;
                                        goodSale.SaleNum = listSalePriceNum[i].SaleNum;
                                        goodSale.Remark = (listSalePriceNum[i].Remark == null ? "" : listSalePriceNum[i].Remark);
                                        goodSale.zkdj = listSalePriceNum[i].SalePrice;
                                        goodSale.zk = 100;
                                        goodSale.IsCanRetail = true;
                                        goodSale.Unit = info.RetailUnit == null ? "" : saleStkQty.Info.RetailUnit;
                                        // SaleRetailStkQty accumulates across every retail row and
                                        // call for this batch entry.
                                        saleStkQty.SaleRetailStkQty = saleStkQty.SaleRetailStkQty + listSalePriceNum[i].SaleNum;
                                        // A RetailRate of 0 is treated as 1 so the division in the
                                        // split calculation below cannot divide by zero.
                                        int retailRate = saleStkQty.Info.RetailRate == 0 ? 1 : saleStkQty.Info.RetailRate;
                                        // If enough loose retail units remain, they are simply
                                        // reduced; an exact match falls to the else branch, where
                                        // a zero shortfall splits nothing and leaves 0.
                                        if (saleStkQty.SurplusRetailStkQty > listSalePriceNum[i].SaleNum)
                                        {
                                            saleStkQty.SurplusRetailStkQty = saleStkQty.SurplusRetailStkQty - listSalePriceNum[i].SaleNum;
                                        }
                                        else
                                        {
                                            // Whole units are opened to cover the shortfall. For
                                            // example, 3 loose left, SaleNum 25 and rate 10 give
                                            // moss 22 and MaxSaleQty ceiling(2.2) = 3.
                                            // SurplusStkQty drops by 3 and loose stock becomes 3 +
                                            // 30 - 25 = 8.
                                            decimal moss = listSalePriceNum[i].SaleNum - saleStkQty.SurplusRetailStkQty;
                                            decimal MaxSaleQty = Math.Ceiling(moss / retailRate);
                                            saleStkQty.SurplusStkQty = saleStkQty.SurplusStkQty - MaxSaleQty;
                                            // SplitRetailStkQty is assigned, not added, so it
                                            // holds the split from the most recent shortfall only.
                                            saleStkQty.SplitRetailStkQty = MaxSaleQty;
                                            saleStkQty.SurplusRetailStkQty = (saleStkQty.SurplusRetailStkQty + (MaxSaleQty * retailRate)) - listSalePriceNum[i].SaleNum;
                                        }
                                        goodSale.GradeRate = saleStkQty == null ? 0 : (saleStkQty.Info == null ? 0 : saleStkQty.Info.GradeRate);
                                        goodSale.RetailRate = saleStkQty == null ? 1 : (saleStkQty.Info == null ? 1 : saleStkQty.Info.RetailRate);
                                    }
                                    // The row subtotal is the unit price times quantity, for
                                    // example 12.5 × 3 = 37.5.
                                    goodSale.xj = goodSale.zkdj * goodSale.SaleNum;
                                    // An empty IsGift marks an ordinary row; gift rows carry "是",
                                    // which the gift merging below and AddGiftToSale rely on.
                                    goodSale.IsGift = "";
                                    goodSale.UsefulDate = info.UsefulDate;
                                    goodSale.CommLevel = info.CommLevel;
                                    goodSale.CommLevelMethod = info.CommLevelMethod;
                                    goodSale.CommLevelQty = info.CommLevelQty;
                                    goodSale.IsUploadSafeCode = info.IsUploadSafeCode;
                                    // The batch price record is queried once per row, so a good
                                    // split into several entries causes several lookups.
                                    goodSale.BatchPrice = my.GetBatchPrice(info.GoodCode, info.BatchNo);
                                    listSale.Add(goodSale);
                                }
                                // AddGift receives the rows built so far, and its result decides
                                // which gift rows are added, updated or removed.
                                List<JXC_Good_Sale> lstGift = AddGift(info, listSale);
                                if (lstGift == null || lstGift.Count == 0)
                                {
                                    // When no gift applies, rows marked as gifts whose glGift
                                    // links them to this good are dropped from the list.
                                    listSale.RemoveAll(item => (item.glGift ?? "").Equals(info.GoodCode ?? "") && (item.IsGift ?? "").Equals("是"));
                                }
                                else
                                {
                                    for (int i = 0; i < lstGift.Count; i++)
                                    {
                                        // A single gift that is the same good as the purchase asks
                                        // for confirmation. Declining breaks out before the row is
                                        // added, so no gift is given.
                                        if (lstGift.Count == 1
                                            && lstGift[0].GoodCode == info.GoodCode && !ShowError("是否添加优惠商品", true))
                                        {
                                            break;
                                        }
                                        // An existing gift row matches on gift code, gift flag,
                                        // unit price and linked good, so the same gift at a
                                        // different price is kept as a separate row.
                                        var lstSaleGd = listSale.FirstOrDefault(item => (item.GoodCode ?? "").Equals(lstGift[i].GoodCode ?? "") && (item.IsGift ?? "").Equals("是") && item.zkdj == lstGift[i].zkdj
                                        && ((item.glGift ?? "").Equals(lstGift[i].glGift ?? "")));
                                        if (lstSaleGd == null)
                                        {
                                            listSale.Add(lstGift[i]);
                                        }
                                        else
                                        {
                                            // The matched row's quantity is replaced, not added
                                            // to. A new quantity of 0 removes the row; otherwise
                                            // its subtotal is copied from the gift.
                                            lstSaleGd.SaleNum = lstGift[i].SaleNum;
                                            if (lstSaleGd.SaleNum == 0)
                                            {
                                                listSale.Remove(lstSaleGd);
                                            }
                                            else
                                            {
                                                lstSaleGd.xj = lstGift[i].xj;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A non-positive limit without resubmission yields a single error
                                // row instead of sale rows.
                                JXC_Good_Sale tempModule = new JXC_Good_Sale();
                                tempModule.Error = "该商品超出限购数量;";
                                listSale.Add(tempModule);
                            }
                        }
                        else
                        {
                            // This error row is reached only when stock fails and none of the
                            // overrides above applied.
                            JXC_Good_Sale tempModule = new JXC_Good_Sale();
                            tempModule.Error = "该商品超出批次库存;";
                            listSale.Add(tempModule);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and whatever rows were already built are returned, so a
                // partial list can reach the caller.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            return listSale;
        }

        /// <summary>
        /// 添加搭赠商品
        /// </summary>
        /// <param name="info"></param>
        /// <param name="Num"></param>
        /// <returns></returns>
        private List<JXC_Good_Sale> AddGiftToSale(JXC_Good_BaseInfo info, int Num = 0, decimal giftPrice = 0, bool isRetail = false)
        {
            // Num is the gift quantity and becomes the row's SaleNum exactly, with no CalPrice
            // split. giftPrice becomes its unit price. isRetail alone chooses the unit mode.
            List<JXC_Good_Sale> listSale = new List<JXC_Good_Sale>();
            try
            {
                if (info.AddType == -1)
                {
                    JXC_Good_Sale tempModule = new JXC_Good_Sale();
                    tempModule.Error = "新商品不可以销售,请维护后再销售;";
                    listSale.Add(tempModule);
                }
                else
                {
                    // The expiry logic matches AddGoodSale except that only GoodType 1 is exempt
                    // and there is no resubmission bypass; an expired gift returns null.
                    if (GlobalSale.GetInstance().CloseUsefulDate && !string.IsNullOrEmpty(info.UsefulDate) && info.UsefulDate != "-")
                    {
                        DateTime dtUsefulDate = DateTime.Now;
                        DateTime.TryParse(info.UsefulDate, out dtUsefulDate);
                        DateTime nearExpiryTime = DateTime.Now.AddMonths(GlobalSale.GetInstance().DrgCloseUsefulTime);
                        if (info.GoodType != 1 && dtUsefulDate < DateTime.Now)
                        {
                            ShowError("该商品已经过近效期!!", false);
                            return null;
                        }
                        else if (info.GoodType != 1 && dtUsefulDate < nearExpiryTime)
                        {
                            ShowError("请注意，该商品已经到近效期!!", false);
                        }
                    }
                    // Gift prompts have no resubmission flag, so they appear every time their
                    // conditions hold.
                    if (info.SpecialDrgType > -1 && info.GoodType == 0 && GlobalSale.GetInstance().IsEnablePrompt)
                    {
                        if (!ShowError("正在添加的赠品[" + info.GoodName + "]是国家专门管理药品!!", true))
                        {
                            return listSale;
                        }
                    }
                    else if (info.GoodType == 0 && info.DrugType == 1 && GlobalSale.GetInstance().IsEnablePrompt)
                    {
                        var str = System.Configuration.ConfigurationManager.AppSettings["IsFilterRcp"];
                        var IsFilterRcp = Convert.ToBoolean(str ?? "true");
                        if (IsFilterRcp || (!IsFilterRcp && info.SpecialDrgType > -1))
                        {
                            //如果不过滤处方药，那么就过滤国家特殊管理药品
                            if (!ShowError("正在销售药品[" + info.GoodName + "]是处方药!!", true))
                                return listSale;
                        }
                    }
                    bool CanSale = true;

                    if (!GlobalSale.GetInstance().CanSaleRcpDrg)
                    {
                        if (info.DrugType == 1)
                        {
                            JXC_Good_Sale tempModule = new JXC_Good_Sale();
                            tempModule.Error = "销售端不允许销售处方药;";
                            listSale.Add(tempModule);
                            CanSale = false;
                        }
                    }
                    if (CanSale)
                    {
                        bool isRetailStkQtyGood = isRetail;
                        // This lookup ignores IsCanRetail, so a gift shares whichever entry for
                        // the same code and batch comes first in listStkQty, whether it was
                        // created for retail or whole units.
                        SaleStkQty saleStkQty = listStkQty.Where(item => item.GoodCode.TrimEnd() == info.GoodCode && item.BatchNo == info.BatchNo).FirstOrDefault();
                        if (saleStkQty == null)
                        {
                            saleStkQty = new SaleStkQty();

                            // New entries created here do not set IsCanRetail or the NoSale
                            // quantities, unlike those created in AddGoodSale.
                            saleStkQty.ID = listStkQty.Count + 1;
                            saleStkQty.GoodCode = (info.GoodCode == null ? "" : info.GoodCode);
                            saleStkQty.BatchNo = (info.BatchNo == null ? "" : info.BatchNo);
                            saleStkQty.StkQty = info.StkQty;
                            saleStkQty.RetailStkQty = info.RetailStkQty;
                            saleStkQty.SaleSStkQty = (decimal)0;
                            saleStkQty.SaleRetailStkQty = (decimal)0;
                            saleStkQty.SurplusStkQty = info.StkQty;
                            saleStkQty.SurplusRetailStkQty = info.RetailStkQty;
                            saleStkQty.SplitRetailStkQty = (decimal)0;
                            saleStkQty.UsefulDate = info.UsefulDate;
                            saleStkQty.Info = info;
                            listStkQty.Add(saleStkQty);
                        }
                        else
                        {
                            saleStkQty.Info = info;
                        }
                        //效验库存
                        bool ValidateStkQty = this.ValidateStkQty(saleStkQty, isRetailStkQtyGood, Num);

                        // Only the negative-stock setting can override a failed stock check here;
                        // there is no resubmission or remoteRcpModel override.
                        if (!ValidateStkQty)
                        {
                            if (GlobalSale.GetInstance().CanNgtvStk)
                            {
                                ValidateStkQty = GlobalSale.GetInstance().CanNgtvStk;
                                ShowError("优惠商品负库存销售!!", false);
                            }
                        }
                        if (ValidateStkQty)
                        {
                            //效验限购数量
                            decimal limitPurcQty = ValidateLmtPurcQty(saleStkQty, isRetailStkQtyGood, Num);
                            // The gift row is built only when the limit check returns a positive
                            // value, and Num, not that value, becomes the quantity.
                            if (limitPurcQty > 0)
                            {
                                JXC_Good_Sale goodSale = new JXC_Good_Sale();

                                goodSale.PID = Convert.ToInt32(saleStkQty.ID);
                                goodSale.GoodCode = (info.GoodCode == null ? "" : info.GoodCode);
                                goodSale.GoodName = (info.GoodName == null ? "" : info.GoodName);
                                goodSale.BatchNo = (info.BatchNo == null ? "" : info.BatchNo);
                                goodSale.Style = (info.Style == null ? "" : info.Style);
                                goodSale.Factory = (info.Factory == null ? "" : info.Factory);
                                goodSale.MemberPrice = info.MemberPrice;
                                goodSale.StkQty = info.StkQty;
                                goodSale.RetailStkQty = info.RetailStkQty;
                                goodSale.Cost = info.Cost;
                                goodSale.MinSalePrice = info.MinSalePrice;
                                goodSale.IsFavorable = info.IsFavourable;
                                goodSale.StkNo = info.StkNo;
                                goodSale.StkName = info.StkName;
                                goodSale.ShelfNo = info.ShelfNo;
                                goodSale.ShelfName = info.ShelfName;
                                goodSale.GoodType = info.GoodType;
                                goodSale.ABCState = info.ABCState;
                                goodSale.ApvNo = info.ApvNo;
                                goodSale.SpecialDrgType = info.SpecialDrgType;
                                goodSale.PurPrice = (Login.Post ?? "").TrimEnd().Equals("收银员") ? info.Cost : 0;
                                goodSale.SBNo = info.SBNo;
                                goodSale.GoodBarCode = info.GoodBarCode;
                                goodSale.EpidemicManageType = info.EpidemicManageType;
                                goodSale.IsMultiplyIntegral = info.IsMultiplyIntegral;
                                if (!isRetailStkQtyGood)
                                {
                                    goodSale.SalePrice = saleStkQty.Info.SalePrice;
                                    goodSale.SaleNum = Num;
                                    // Gift rows are priced at giftPrice, so a giftPrice of 0 gives
                                    // a subtotal of 0 whatever the quantity.
                                    goodSale.Remark = "满赠";
                                    goodSale.IsCanRetail = false;
                                    goodSale.zkdj = giftPrice;
                                    goodSale.GradeRate = saleStkQty == null ? 0 : (saleStkQty.Info == null ? 0 : saleStkQty.Info.GradeRate);
                                    goodSale.RetailRate = saleStkQty == null ? 1 : (saleStkQty.Info == null ? 1 : saleStkQty.Info.RetailRate);
                                    goodSale.zk = 100;
                                    goodSale.Unit = info.Unit == null ? "" : info.Unit;
                                }
                                else
                                {
                                    goodSale.SalePrice = saleStkQty.Info.RetailPrice;
                                    goodSale.SaleNum = Num;
                                    goodSale.Remark = "满赠";
                                    goodSale.zkdj = giftPrice;
                                    goodSale.zk = 100;
                                    goodSale.IsCanRetail = true;
                                    goodSale.Unit = info.RetailUnit == null ? "" : info.RetailUnit;
                                    // Retail-unit gifts draw down the shared counters with the
                                    // same split arithmetic as AddGoodSale.
                                    saleStkQty.SaleRetailStkQty = (saleStkQty.SaleRetailStkQty + Num);
                                    int retailRate = saleStkQty.Info.RetailRate == 0 ? 1 : saleStkQty.Info.RetailRate;
                                    if (saleStkQty.SurplusRetailStkQty > Num)
                                    {
                                        saleStkQty.SurplusRetailStkQty = saleStkQty.SurplusRetailStkQty - Num;
                                    }
                                    else
                                    {
                                        // For example, 0 loose left, Num 4 and rate 12 give moss 4
                                        // and MaxSaleQty ceiling(0.33) = 1. One whole unit is
                                        // opened and loose stock becomes 0 + 12 - 4 = 8.
                                        decimal moss = Num - saleStkQty.SurplusRetailStkQty;
                                        decimal MaxSaleQty = Math.Ceiling(moss / retailRate);
                                        saleStkQty.SurplusStkQty = saleStkQty.SurplusStkQty - MaxSaleQty;
                                        saleStkQty.SplitRetailStkQty = MaxSaleQty;
                                        saleStkQty.SurplusRetailStkQty = (saleStkQty.SurplusRetailStkQty + (MaxSaleQty * retailRate)) - Num;
                                    }
                                    goodSale.GradeRate = saleStkQty == null ? 0 : (saleStkQty.Info == null ? 0 : saleStkQty.Info.GradeRate);
                                    goodSale.RetailRate = saleStkQty == null ? 1 : (saleStkQty.Info == null ? 1 : saleStkQty.Info.RetailRate);
                                }
                                goodSale.xj = goodSale.zkdj * goodSale.SaleNum;
                                // The "是" flag lets AddGoodSale's merging find and update this row
                                // later.
                                goodSale.IsGift = "是";
                                goodSale.UsefulDate = info.UsefulDate;
                                // When GiftIsIntegral is off, GradeRate and RetailRate are zeroed
                                // on the gift row, overriding the values set in either unit branch
                                // above.
                                if (!GlobalSale.GetInstance().GiftIsIntegral)
                                {
                                    goodSale.GradeRate = 0;
                                    goodSale.RetailRate = 0;
                                }
                                listSale.Add(goodSale);
                            }
                            else
                            {
                                // Unlike AddGoodSale's error rows, these carry the gift's name and
                                // code so the caller can say which gift failed.
                                JXC_Good_Sale tempModule = new JXC_Good_Sale();
                                tempModule.GoodName = info.GoodName;
                                tempModule.GoodCode = info.GoodCode;
                                tempModule.Error = "超出限购数量;";
                                listSale.Add(tempModule);
                            }
                        }
                        else
                        {
                            JXC_Good_Sale tempModule = new JXC_Good_Sale();
                            tempModule.GoodName = info.GoodName;
                            tempModule.GoodCode = info.GoodCode;
                            tempModule.Error = "超出批次库存;";
                            listSale.Add(tempModule);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and the list built so far is returned.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            return listSale;
        }

        /// <summary>
        /// 获取批次价格
        /// </summary>
        /// <param name="goodSale">销售对象</param>
        private void SetBatchPrice(JXC_Good_Sale goodSale)
        {
            // The record is looked up by the row's code and batch, and the method returns early
            // when there is none.
            jxc_good_bargainprice_list goodBargainprice = my.GetBatchPrice(goodSale.GoodCode, goodSale.BatchNo);
            if (goodBargainprice == null)
                return;

            DateTime Now = my.getSysTime();
        }
    }
}
