/*
 * Runs the pre-checkout checks for the current sale when the total-payable button is clicked, then
 * hands the sale list to the split-stock step and on to batch stock update. The click handler
 * reads the grid's sale lines and stops at the first failed rule: missing seller,
 * traceability-code scanning and reuse, shift start time, stock level, compatibility and the
 * mixing of type-5 goods with other goods. It then settles the sale multiplier, either by asking
 * for it in a panel or by calling CheckSplitStkQty directly. CheckSplitStkQty may deduct
 * not-for-sale quantities, asks to split whole units where needed, and then calls
 * AddUpdatBatchStkQty.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WMControl;
using EvsaTra.Frm.Utility;
using EvsaTra.Elralor.Manager;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale.BaseClass.Rcp;
using Evsatra.Frm.Pay;
using HandyControl.Controls;
using Newtonsoft.Json;
using EvsaTra.Elralor.Data.Sync;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : System.Windows.Window
    {
        private void butSumPayAmt_Click(object sender, RoutedEventArgs e)
        {
            // A grid with no collection bound is treated as an empty sale, which reaches the "no
            // goods added" branch further down.
            ObservableCollection<JXC_Good_Sale> SaleList = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
            if (SaleList == null)
                SaleList = new ObservableCollection<JXC_Good_Sale>();

            foreach (JXC_Good_Sale sale in SaleList)
            {
                string SaleName = sale.SellerName;
                // Gift lines may have no seller; any other line with a blank seller stops checkout
                // at the first such line.
                if (sale.IsGift != "是")
                {
                    if (string.IsNullOrWhiteSpace(SaleName))
                    {
                        System.Windows.MessageBox.Show("商品编号为" + sale.GoodCode + "的销售员为空!", "系统提示");
                        return;
                    }
                }
            }
            // With the IsOpenNewDressCleanBucket switch on, any type-5 line sold in split units
            // blocks checkout.
            var o = SaleList.FirstOrDefault(a => a.GoodType == 5 && a.IsCanRetail);

            if (GlobalSale.GetInstance().IsOpenNewDressCleanBucket && o != null)
            {
                new ErrorMsgBox("销售商品[" + o?.GoodCode + "-" + o?.GoodName + "]是中药，不能拆零销售！").ShowDialog();
                return;

            }

            if (GlobalSale.GetInstance().EnableSafeCode)//按启用追溯码管理开关再校验
            {
                // Repeats until every type-0 line that needs traceability codes has exactly
                // SaleNum codes. A line with null SafeCodes compares against null and so always
                // counts as unscanned. Cancelling the edit dialog (false) abandons checkout; any
                // other result rechecks the lines and reopens the dialog for those still short.
                while (true)
                {
                    if (SaleList.Any(x => x.GoodType == 0 && x.IsUploadSafeCode && x.SaleNum != (x.SafeCodes?.Count)))//有未扫追溯码的商品
                    {
                        bool? dialogResult = new WinSafeCodeEdit(SaleList.Where(x => x.GoodType == 0 && x.IsUploadSafeCode && x.SaleNum != (x.SafeCodes?.Count)).ToList()) { Owner = this }.ShowDialog();
                        if (dialogResult.HasValue && dialogResult == false)
                        {
                            return;
                        }
                    }
                    if (!SaleList.Any(x => x.GoodType == 0 && x.IsUploadSafeCode && x.SaleNum != (x.SafeCodes?.Count)))//有追溯码数量!=销售数量时继续扫码
                    {
                        break;
                    }
                }

                //校验追溯码本地是否有重复的
                var codes = new List<string>();
                // The loop above only exits once each of these lines has as many codes as its
                // quantity, so the lists gathered here hold the full scanned set.
                var safeCodesList = SaleList.Where(x => x.GoodType == 0 && x.IsUploadSafeCode).Select(x => x.SafeCodes);
                foreach (var safeCodes in safeCodesList)
                {
                    codes.AddRange(safeCodes);
                }
                if (codes.Any())
                {
                    var s = my.GetSaleGspSafecodes(codes);//这里查询的是销售里已经存在的
                    if (s.Any())
                    {
                        // Reused codes are grouped per good and batch, e.g. "A1_B7[c1,c2]", so the
                        // prompt names each batch once; declining the prompt abandons checkout.
                        var group = s.GroupBy(x => new { x.GoodCode, x.BatchNo });
                        var msg = "以下商品的追溯码重复使用:" + string.Join(";", group.Select(g => g.Key.GoodCode + "_" + g.Key.BatchNo + "[" + string.Join(",", g.Select(x => x.SafeCode)) + "]")) + "\n继续将覆盖以前销售的追溯码,是否继续?";
                        bool? dialogResult = new ErrorMsgBox(msg).ShowDialog();
                        if (dialogResult.HasValue && dialogResult == false)
                        {
                            return;
                        }
                    }
                }
            }

            try
            {
                if (SaleList.Count > 0)//判断销售列表里是否有数据。
                {
                    JXC_Trd_ShiftDuty shiftDuty = my.GetShiftDuty(GlobalSale.GetInstance().CashRegisterNO, Login.ID);
                    // A shift that starts later than the current clock needs explicit
                    // confirmation; closing the dialog without choosing "continue" returns.
                    if (shiftDuty.BeginDate > DateTime.Now)
                    {
                        bool? dialogResult = new ErrorMsgBox("系统时间异常提示", $"当前销售时间为{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}小于本次当班开始时间{shiftDuty.BeginDate.ToString("yyyy-MM-dd HH:mm:ss")},会造成交班有误。{Environment.NewLine}是否继续？", "继续", "返回", false).ShowDialog();
                        if (dialogResult != true)
                        {
                            return;
                        }
                    }
                    decimal PayAmt;
                    // A non-numeric button caption parses to 0, and so does a null caption.
                    decimal.TryParse((butSumPayAmt.Content ?? "0").ToString(), out PayAmt);
                    if (PayAmt <= 0)
                    {
                        ShowError($"本次结账应收金额为0元");
                    }
                    if (!GlobalSale.GetInstance().CanNgtvStk)
                    {
                        // The key joins the good code with the IsCanRetail flag, so split and
                        // whole-unit lines of one good are checked separately. The second Select
                        // replaces the StkQty total with the summed SaleNum, e.g. whole-unit lines
                        // of 2 and 3 give Qty 5, which is compared with GetBatchQty for that good.
                        var stkGroups = SaleList.GroupBy(p => p.GoodCode + p.IsCanRetail).Select(g => new { g, Qty = g.Sum(x => x.StkQty) }).Select(a => new { a.g.Key, GoodCode = a.g.Select(b => b.GoodCode).FirstOrDefault(), GoodName = a.g.Select(c => c.GoodName).FirstOrDefault(), IsCanRetail = a.g.Select(d => d.IsCanRetail).FirstOrDefault(),
                        RetailQty = a.g.Sum(pt => pt.SaleNum), Qty = a.g.Sum(g => g.SaleNum), GoodType = a.g.Select(i => i.GoodType).FirstOrDefault() });

                        foreach (var item in stkGroups)
                        {
                            if (item.IsCanRetail)
                            {
                                // Service items skip the stock check; split lines are compared
                                // with the split-unit stock figure.
                                if (item.GoodType != JXC_Enum_GoodsType.服务项目 && my.GetBatchRetailQty(item.GoodCode) < item.RetailQty)
                                {
                                    ShowError($"商品" + item.GoodCode + " " + item.GoodName + "库存不足");
                                    return;
                                }
                            }
                            else
                            {
                                if (item.GoodType != JXC_Enum_GoodsType.服务项目 && my.GetBatchQty(item.GoodCode) < item.Qty)
                                {
                                    ShowError($"商品" + item.GoodCode + " " + item.GoodName + "库存不足");
                                    return;
                                }
                            }
                        }
                    }

                    if (GlobalSale.GetInstance().IsCompatibilityGood)
                    {
                        string sMsg = GetIsCompatibilityGood(SaleList);
                        if (!string.IsNullOrWhiteSpace(sMsg))
                        {
                            ShowError(sMsg);
                            return;
                        }
                    }
                    // Cross-joins stock entries with sale lines and keeps the type-5 entries that
                    // match a line by code and batch. Unless IsZXYGatherSale is on, any match
                    // whose count differs from the number of sale lines counts as a mix of type-5
                    // and other goods.
                    List<SaleStkQty> TCMList = listStkQty.SelectMany(item => SaleList, (item, o) => new { item, o }).Where(a => a.item.Info.GoodType == 5 && a.item.GoodCode == a.o.GoodCode && a.item.BatchNo == a.o.BatchNo).Select(a => a.item).ToList();
                    if (!GlobalSale.GetInstance().IsZXYGatherSale && TCMList.Count > 0 && TCMList.Count != SaleList.Count)
                    {
                        ShowError($"中药与西药不能一起销售");
                        return;
                    }

                    //在之前需要判断 是否为中药
                    int SaleMultiple = 0;
                    // A missing tag reads as "0". A remote prescription's Rate replaces the
                    // multiplier and is written back to the tag.
                    string Multiple = (labMultiple.Tag ?? "0").ToString();
                    if (!string.IsNullOrEmpty(Multiple))
                    {
                        int.TryParse(Multiple, out SaleMultiple);
                    }
                    if (remoteRcpModel != null)
                    {
                        SaleMultiple = remoteRcpModel.Rate;
                        labMultiple.Tag = SaleMultiple;
                    }
                    // With ratio sale on, type-5 goods present and no multiplier, checkout pauses
                    // here: the list is parked in labSaleMultiple.Tag and the multiplier panel is
                    // shown behind a mask. Otherwise the split-stock step runs now.
                    if (GlobalSale.GetInstance().IsRatioSale && TCMList.Count > 0 && SaleMultiple == 0)
                    {
                        labSaleMultiple.Tag = SaleList;
                        SaleMultiple_panl.Visibility = System.Windows.Visibility.Visible;
                        masklayer.Visibility = System.Windows.Visibility.Visible;
                        txt_SaleMultiple.Focus();
                    }
                    else
                    {
                        CheckSplitStkQty(SaleList, SaleMultiple);
                    }
                }
                else
                {
                    ShowError("您还没有添加销售的药品不能\n进行结账操作!!请先添加销售商品");
                    txtGoodBarCode.Focus();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged only; the cashier sees no message and checkout stops.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// 检查是否有拆零库存
        /// </summary>
        /// <param name="SaleList"></param>
        /// <param name="SaleMultiple"></param>
        private void CheckSplitStkQty(ObservableCollection<JXC_Good_Sale> SaleList, decimal SaleMultiple = 1)
        {
            // Passes on to AddUpdatBatchStkQty only when no split is needed or the cashier agrees
            // to the split.
            try
            {
                string MSG = string.Empty;
                // The deductions change the sale lines and stock entries in place, so they add up
                // if this runs again on the same objects. Only entries with a positive
                // NoSaleRetailQty are touched.
                if (NotRetail.IsChecked.Value)
                {
                    foreach (var item in SaleList)
                    {
                        if (item.NoSaleRetailQty > 0)
                        {
                            item.StkQty = item.StkQty - item.NoSaleQty;
                            item.RetailStkQty = item.RetailStkQty - item.NoSaleRetailQty;
                        }
                    }

                    foreach (var item in listStkQty)
                    {
                        if (item.NoSaleRetailQty > 0)
                        {
                            item.StkQty = item.StkQty - item.NoSaleQty;
                            item.RetailStkQty = item.RetailStkQty - item.NoSaleRetailQty;
                            // Works out how many whole units must be opened to cover the split
                            // shortfall, rounding up. For example, 25 split units needed, 8 on
                            // hand and a rate of 10 give (25-8)/10 = 1.7, which becomes 2.
                            item.SplitRetailStkQty = Math.Ceiling((item.SaleRetailStkQty - item.RetailStkQty) / item.Info.RetailRate);
                        }
                    }
                }

                // Keeps entries that need splitting and match a sale line by code, batch and split
                // flag. An entry matching several lines is listed once per line, so it can also
                // repeat in the message.
                List<SaleStkQty> TCMList = listStkQty.SelectMany(item => SaleList, (item, o) => new { item, o })
                    .Where(a => a.item.SplitRetailStkQty > 0 && a.item.GoodCode == a.o.GoodCode && a.item.BatchNo == a.o.BatchNo && a.item.IsCanRetail == a.o.IsCanRetail).Select(a => a.item).ToList();
                foreach (var item in TCMList)
                {
                    MSG += item.Info.GoodCode + "-" + item.Info.GoodName + "需拆零操作,拆零数量" + item.SplitRetailStkQty.ToString().TrimEnd() + item.Info.Unit;
                }
                if (!string.IsNullOrEmpty(MSG))
                {
                    // With true as its second argument, ShowError acts as a confirmation; a
                    // negative answer abandons checkout.
                    if (ShowError(MSG, true))
                    {
                        foreach (var item in TCMList)
                        {
                            // Finds the non-gift lines derived from this stock entry whose
                            // quantity differs from the entry's surplus. Only when exactly one
                            // such line exists is the surplus reset to its quantity, as a split or
                            // whole-unit count by its flag.
                            var goods = SaleList.Where(o => item.ID == o.PID && o.IsGift != "是" && ((o.IsCanRetail && o.SaleNum != item.SurplusRetailStkQty) || (!o.IsCanRetail && o.SaleNum != item.SurplusStkQty))).ToList();
                            if (goods.Count == 1)
                            {
                                if (goods[0].IsCanRetail)
                                {
                                    item.SurplusRetailStkQty = goods[0].SaleNum;//更新拆零数量
                                }
                                else
                                {
                                    item.SurplusStkQty = goods[0].SaleNum;//更新箱数
                                }
                            }
                            SplictStkQty(item, Login);//做拆零
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                // The last argument is true when there are no gift-activity goods, either because
                // the list is null or because it is empty.
                AddUpdatBatchStkQty(SaleList, SaleMultiple, giftActiveGoodList == null || giftActiveGoodList.Count == 0);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }
    }
}
