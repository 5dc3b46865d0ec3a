/*
 * Validates sale-line quantities against stock and purchase limits, and computes the order totals,
 * the whole-order discount, the rounding off of small change and the member points shown on the
 * sale window. CalDiscountRate, ValidateStkQty, ValidateLmtPurcQty and
 * ValidateLmtPurcQtyWithDateOrTimeSpc are standalone checks over one SaleStkQty or price. SumAmt
 * drives the totals path: it sums the grid lines into labels, then calls CalZK, which applies
 * txt_zk, rounds through CalMalingType, stores the rounding difference in labMaling.Tag and calls
 * SetPayment. CalIntegral then reads labMaling.Tag and txt_zk, so it must run after CalZK. Each
 * method catches its own exceptions, logs them through ErrorHandler and returns whatever value it
 * had reached.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.Collections.Generic;
using Evsatra.Frm.AppSale.BaseClass;
using System.Collections.ObjectModel;
using EvsaTra.Frm.Utility;
using System.Data;
using Utility.Tool.Controls;
using System.Reflection;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Globalization;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window, IComponentConnector, IStyleConnector
    {
        #region 折扣算法

        /// <summary>
        /// 计算折扣后的价格（通过会员折扣）
        /// </summary>
        /// <param name="Price">当前参考折扣的价格</param>
        /// <returns>折扣后的价格</returns>
        private decimal CalDiscountRate(decimal Price, JXC_B_Member men, out decimal DisCount)
        {
            // DisCount starts at 100, meaning full price, so the out value is set even when men is
            // null or an exception is thrown.
            DisCount = 100m;
            decimal num = Price;
            try
            {
                if (men != null)
                {
                    // A stored rate of 0 is treated as 100. Example: Price 50 with DiscountRate 88
                    // gives 50 * 0.88 = 44, and DisCount comes back as 88.
                    DisCount = men.DiscountRate == 0m ? 100m : men.DiscountRate;
                    num *= DisCount / 100m;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged, not rethrown, and the price reached so far is returned.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
            return num;
        }

        /// <summary>
        /// 验证库存是否充足 用来计算所有销售情况下，该商品的销售数量是否充足(关联计算先卖散的)
        /// </summary>
        /// <param name="CurrStkQty">当前库存信息</param>
        /// <param name="IsRetail">是否是零售</param>
        private bool ValidateStkQty(SaleStkQty CurrStkQty, bool IsRetail, decimal Num = 0)
        {
            // Starts as insufficient, so any exception thrown below also reports insufficient
            // stock.
            bool IsSuffice = false;
            try
            {
                // Service items skip the stock check entirely and always pass.
                if (CurrStkQty.Info.GoodType == JXC_Enum_GoodsType.服务项目)//服务项目避坑
                    return true;
                if (IsRetail)//零售
                {
                    // Usable retail stock is the remaining retail quantity minus
                    // Info.NoSaleRetailQty.
                    if ((CurrStkQty.SurplusRetailStkQty - CurrStkQty.Info.NoSaleRetailQty) >= Num)//零售（散盒）库存校验
                        IsSuffice = true;
                    else//零售库存不足时，拆整购买零售数量
                    {
                        // Whole units are converted into retail units with RetailRate, and a rate
                        // of 0 counts as 1. Example: rate 10, SurplusStkQty 3, NoSaleQty 1, retail
                        // surplus 4, NoSaleRetailQty 0 gives (3 - 1) * 10 + 4 = 24, so a request
                        // of 20 passes.
                        int rate = CurrStkQty.Info.RetailRate == 0 ? 1 : CurrStkQty.Info.RetailRate;
                        if (((CurrStkQty.SurplusStkQty - CurrStkQty.NoSaleQty) * rate + (CurrStkQty.SurplusRetailStkQty - CurrStkQty.Info.NoSaleRetailQty)) >= Num)
                            IsSuffice = true;
                    }
                }
                else//整件
                {
                    if (CurrStkQty != null)
                    {
                        // Whole sales count only whole stock; loose retail stock is not converted
                        // up into whole units.
                        if ((CurrStkQty.SurplusStkQty - CurrStkQty.Info.NoSaleQty) >= Num)//整件库存校验
                            IsSuffice = true;
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "验证库存", ex);
            }
            return IsSuffice;
        }

        /// <summary>
        /// 验证限购数量是否充足
        /// </summary>
        /// <param name="CurrStkQty">当前库存信息</param>
        /// <param name="IsRetail">是否是零售</param>
        private decimal ValidateLmtPurcQty(SaleStkQty CurrStkQty, bool IsRetail = false, decimal Num = 0)
        {
            // Starts at the requested Num, so service items, goods with no limit and failures all
            // return the request unchanged.
            decimal qty = Num;//允许销售的数量
            try
            {
                if (CurrStkQty.Info.GoodType == JXC_Enum_GoodsType.服务项目) return qty;//服务项目直接返回，不受限定限购数量
                // A LmtPurcQty of zero or less means the goods have no purchase limit.
                if (CurrStkQty.Info.LmtPurcQty > 0)
                {
                    int rate = CurrStkQty.Info.RetailRate == 0 ? 1 : CurrStkQty.Info.RetailRate;
                    // The quantity already on this sale is converted to retail units: whole
                    // quantity times rate plus retail quantity.
                    decimal cSaleQty = CurrStkQty.SaleSStkQty * rate + CurrStkQty.SaleRetailStkQty;//当前销售数量（单位：零售）
                    decimal LmtPurcQty = CurrStkQty.Info.LmtPurcQty * rate;//剩余销售数量（单位：零售）

                    decimal PersonSalenum = 0;//某人购买量

                    // Member purchase history is only queried when labName.Tag is set, the name
                    // label is not "来宾", SpecialDrgType is above -1 and GoodType is 0.
                    if (this.labName.Tag != null && !"来宾".Equals(labName.Content.ToString()) && CurrStkQty.Info.SpecialDrgType > -1 && CurrStkQty.Info.GoodType == 0)
                    {
                        JXC_B_Member men = this.labName.Tag as JXC_B_Member;
                        if (men != null) PersonSalenum = my.GetSaleGoodQuantity(CurrStkQty.GoodCode, CurrStkQty.BatchNo, men.CertificateNo ?? "");//查询会员限购信息
                    }
                    // Remaining allowance is the limit minus the current sale minus the member's
                    // recorded purchases, and it can go negative.
                    qty = LmtPurcQty - cSaleQty - PersonSalenum;
                    if (!IsRetail)//零售小于整，不需要转换
                    {
                        // For whole sales the retail remainder is turned into whole units rounded
                        // down. Example: limit 5 at rate 10 gives 50; current sale 1 whole plus 3
                        // retail is 13; member purchases of 20 leave 17, and Floor(17 / 10) = 1.
                        qty = Math.Floor(qty / rate);//处理零售
                    }
                    // The result is capped at the requested Num, so a value below Num means the
                    // limit is what restricts the sale.
                    if (qty >= Num) qty = Num;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
            return qty;
        }

        /// <summary>
        /// 验证限购数量是否充足(按时段特价或日期特价)
        /// </summary>
        /// <param name="CurrStkQty">当前库存信息</param>
        /// <param name="IsRetail">是否是零售</param>
        private decimal ValidateLmtPurcQtyWithDateOrTimeSpc(SaleStkQty CurrStkQty, bool IsRetail = false, decimal Num = 0)
        {
            // If neither the time window nor the date window is active, the requested Num is
            // returned unchanged.
            decimal qty = Num;//允许销售的数量
            try
            {
                string sdate = DateTime.Now.ToString("yyyy-MM-dd");
                // A time string that fails to parse leaves DateTime.MinValue, whose time of day is
                // 00:00:00.
                DateTime.TryParse(sdate + " " + CurrStkQty.Info.TimeSpcStart, out DateTime tstartTime);//某段时间
                DateTime.TryParse(sdate + " " + CurrStkQty.Info.TimeSpcEnd, out DateTime tendTime);
                // The parsed times are moved onto today's date, so only their hour, minute and
                // second are kept.
                tstartTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, tstartTime.Hour, tstartTime.Minute, tstartTime.Second);
                tendTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, tendTime.Hour, tendTime.Minute, tendTime.Second);
                DateTime dstartTime = DateTime.Now;//某一天
                DateTime dendTime = DateTime.Now;//某一天
                DateTime dstarttimenew = CurrStkQty.Info.SpcPriceFDate;
                DateTime dendtimenew = CurrStkQty.Info.SpcPriceTDate;
                // The date window runs from the start of SpcPriceFDate to 23:59:59 on
                // SpcPriceTDate.
                DateTime.TryParse(dstarttimenew.ToString("yyyy-MM-dd") + " 0:00:00", out dstartTime);
                DateTime.TryParse(dendtimenew.ToString("yyyy-MM-dd") + " 23:59:59", out dendTime);
                // Any time part is dropped, so the window opens at midnight.
                dstartTime = new DateTime(dstartTime.Year, dstartTime.Month, dstartTime.Day);
                dendTime = new DateTime(dendTime.Year, dendTime.Month, dendTime.Day, dendTime.Hour, dendTime.Minute, dendTime.Second);
                // When IsRetail is false, the limit and the current sale stay in whole units and
                // SaleRetailStkQty is not counted.
                decimal cLmtPurcQty = CurrStkQty.Info.LmtPurcQty;//剩余销售数量（单位：零售）
                decimal cSaleQty = CurrStkQty.SaleSStkQty;//当前销售数量（单位：零售）
                if (IsRetail)
                {
                    int rate = CurrStkQty.Info.RetailRate == 0 ? 1 : CurrStkQty.Info.RetailRate;
                    // In retail mode the limit and current sale are both converted to retail units
                    // with a rate floor of 1.
                    cSaleQty = CurrStkQty.SaleSStkQty * rate + CurrStkQty.SaleRetailStkQty;//当前销售数量（单位：零售）
                    cLmtPurcQty = CurrStkQty.Info.LmtPurcQty * rate;//剩余销售数量（单位：零售）
                }

                // The time window is checked before the date window and requires its end to be
                // later than its start. A window whose end is earlier than its start, or whose
                // times did not parse, never matches here and falls through to the date check.
                if ((tendTime - tstartTime).TotalSeconds > 0 && DateTime.Now >= tstartTime && tendTime >= DateTime.Now)//设定时间特价按时间范围
                {
                    // TimeSpcType 1 also subtracts the member's purchases recorded inside today's
                    // time window.
                    if (CurrStkQty.Info.TimeSpcType == 1)//验证限购
                    {
                        decimal PersonSalenum = 0;//某人购买量
                        if (this.labName.Tag != null && !"来宾".Equals(labName.Content.ToString()) && CurrStkQty.Info.SpecialDrgType > -1 && CurrStkQty.Info.GoodType == 0)
                        {
                            JXC_B_Member men = this.labName.Tag as JXC_B_Member;
                            if (men != null) PersonSalenum = my.GetSaleGoodQuantity(CurrStkQty.GoodCode, CurrStkQty.BatchNo, men.CertificateNo ?? "", IsRetail, tstartTime, tendTime);//查询会员限购信息
                        }

                        // The smaller of the general limit and the time-special limit is used.
                        // Example: cLmtPurcQty 10, TimeSpcLmtQty 6, member purchases 2 and current
                        // sale 1 give 6 - 2 - 1 = 3.
                        if (cLmtPurcQty < CurrStkQty.Info.TimeSpcLmtQty)//取最小值
                            qty = cLmtPurcQty - PersonSalenum - cSaleQty;
                        else
                            qty = CurrStkQty.Info.TimeSpcLmtQty - PersonSalenum - cSaleQty;
                    }
                    else//不验证限购
                    {
                        // Without type 1, only the quantity already on this sale is subtracted
                        // from the smaller limit.
                        if (cLmtPurcQty < CurrStkQty.Info.TimeSpcLmtQty)//取最小值
                            qty = cLmtPurcQty - cSaleQty;
                        else
                            qty = CurrStkQty.Info.TimeSpcLmtQty - cSaleQty;
                    }
                }
                else if (DateTime.Now >= dstartTime && DateTime.Now <= dendTime)//设定日期特价按日期范围
                {
                    // DaySpcType 1 subtracts the member's purchases recorded between dstartTime
                    // and dendTime.
                    if (CurrStkQty.Info.DaySpcType == 1)//验证限购
                    {
                        decimal PersonSalenum = 0;//某人购买量
                        if (this.labName.Tag != null && !"来宾".Equals(labName.Content.ToString()) && CurrStkQty.Info.SpecialDrgType > -1 && CurrStkQty.Info.GoodType == 0)
                        {
                            JXC_B_Member men = this.labName.Tag as JXC_B_Member;
                            if (men != null) PersonSalenum = my.GetSaleGoodQuantity(CurrStkQty.GoodCode, CurrStkQty.BatchNo, men.CertificateNo ?? "", IsRetail, dstartTime, dendTime);//查询会员限购信息
                        }
                        if (cLmtPurcQty < CurrStkQty.Info.DaySpcLmtQty)//取最小值
                            qty = cLmtPurcQty - PersonSalenum - cSaleQty;
                        else
                            qty = CurrStkQty.Info.DaySpcLmtQty - PersonSalenum - cSaleQty;
                    }
                    else//不验证限购
                    {
                        // Same rule as the time window: the smaller limit minus the current sale.
                        if (cLmtPurcQty < CurrStkQty.Info.DaySpcLmtQty)//取最小值
                            qty = cLmtPurcQty - cSaleQty;
                        else
                            qty = (decimal)CurrStkQty.Info.DaySpcLmtQty - cSaleQty;
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
            // Unlike ValidateLmtPurcQty, this result is not capped at Num, and it can be negative.
            return qty;
        }
        #endregion

        #region 合计

        /// <summary>
        /// 合计
        /// </summary>
        /// <param name="listsale"></param>
        private void SumAmt(ObservableCollection<JXC_Good_Sale> listsale)
        {
            try
            {
                //滚动到选中项
                if (this.SaleGood.SelectedItem != null) this.SaleGood.ScrollIntoView(this.SaleGood.SelectedItem);

                #region 小计计算，以单品优惠后的金额计算合计金额

                // Running totals for the labels: quantity, pre-discount amount, line subtotals and
                // line discounts.
                decimal sumSaleNum = 0;//计算总数量
                decimal SumPayAmt = 0;//销售价格合计   售价*数量
                decimal SumxjAmt = 0;//小计合计   小计*数量
                decimal SumDiscountAmt = 0;//总优惠金额  售价*数量-小计*数量
                // A null list returns here after the scroll step and leaves every label unchanged.
                if (listsale == null) return;
                for (int i = 0; i < listsale.Count; i++)
                {
                    sumSaleNum += listsale[i].SaleNum;
                    // Unit prices are rounded to PrcDcPlaceDigit before being multiplied, so
                    // totals are built from rounded prices.
                    SumPayAmt += listsale[i].SaleNum * decimal.Round(listsale[i].SalePrice, GlobalSale.GetInstance().PrcDcPlaceDigit);
                    SumxjAmt += listsale[i].SaleNum * decimal.Round(listsale[i].xj, GlobalSale.GetInstance().PrcDcPlaceDigit);
                    // Each line's discount is its rounded price times quantity minus its rounded
                    // xj.
                    SumDiscountAmt += decimal.Round(listsale[i].SalePrice, GlobalSale.GetInstance().PrcDcPlaceDigit) * listsale[i].SaleNum - decimal.Round(listsale[i].xj, GlobalSale.GetInstance().PrcDcPlaceDigit);
                }
                // The format string is "f" plus the digit count; for example, a digit count of 2
                // gives "f2".
                this.labCount.Content = sumSaleNum.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                this.labPayAmt.Content = SumPayAmt.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                // CalZK, called next, recomputes this label and writes it again.
                this.labDiscountAmt.Content = SumDiscountAmt.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));

                // CalZK sets the payable amount and labMaling.Tag and returns the percentage
                // factor. CalIntegral reads that Tag, so this call must come first.
                decimal discount = CalZK();
                //屏蔽来宾用户
                if (!labName.Content.Equals("来宾"))
                {
                    // Guests get no points calculation, and labIntegral keeps its previous
                    // content.
                    this.labIntegral.Content = CalIntegral(discount).ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                }

                #endregion

                // The secondary display receives the pre-discount SumPayAmt, not the rounded
                // payable amount.
                this.DisplyScreensTwo(listsale, sumSaleNum, SumPayAmt);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// 计算抹零类型
        /// </summary>
        /// <returns></returns>
        private decimal CalMalingType(decimal Sumje)
        {
            // The amount comes back unchanged when Type is 0 or less, or when the method or type
            // has no matching branch.
            decimal amtje = Sumje;
            try
            {
                int Off = GlobalSale.GetInstance().MalingMethod;//抹零方式
                int Type = GlobalSale.GetInstance().MalingType;//抹零类型1：元2：角3：分
                if (Type > 0)
                {
                    if (Off == 1)//抹零方式=四舍五入
                    {
                        // Math.Round on decimal rounds midpoints to even. Example with Type 2 and
                        // 12.345: round gives 12.3, floor gives 12.3, ceiling gives 12.4; 12.25
                        // rounds to 12.2. Type 4 works to thousandths.
                        if (Type == 1) amtje = Math.Round(amtje);
                        else if (Type == 2) amtje = Math.Round(amtje * 10) / 10;
                        else if (Type == 3) amtje = Math.Round(amtje * 100) / 100;
                        else if (Type == 4) amtje = Math.Round(amtje * 1000) / 1000;
                    }
                    else if (Off == 2)//抹零方式=舍去
                    {
                        if (Type == 1) amtje = Math.Floor(amtje);
                        else if (Type == 2) amtje = Math.Floor(amtje * 10) / 10;
                        else if (Type == 3) amtje = Math.Floor(amtje * 100) / 100;
                        else if (Type == 4) amtje = Math.Floor(amtje * 1000) / 1000;
                    }
                    else if (Off == 3)//抹零方式=进位
                    {
                        if (Type == 1) amtje = Math.Ceiling(amtje);
                        else if (Type == 2) amtje = Math.Ceiling(amtje * 10) / 10;
                        else if (Type == 3) amtje = Math.Ceiling(amtje * 100) / 100;
                        else if (Type == 4) amtje = Math.Ceiling(amtje * 1000) / 1000;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
            return amtje;
        }

        /// <summary>
        /// 计算折扣，包括固定金额折扣和百分比折扣
        /// </summary>
        /// <returns></returns>
        private decimal CalZK()
        {
            // The payable amount starts as the sum of line subtotals xj.
            decimal payje = 0;//折后金额
            // The factor stays 1 unless txt_zk holds a valid number and the percentage box is
            // checked.
            decimal discount = 1m;
            decimal zkje = 0;
            try
            {
                ObservableCollection<JXC_Good_Sale> collectionsale = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
                if (collectionsale != null && collectionsale.Count > 0)
                {
                    collectionsale.ToList().ForEach(item => { payje += item.xj; });
                }

                //合计优惠金额
                zkje = 0m;
                decimal.TryParse(this.labDiscountAmt.Content.ToString(), out zkje);//所有明细优惠金额之和
                // Line discounts are recomputed here from unrounded SalePrice * SaleNum - xj.
                zkje = collectionsale.Select(a => (a.SalePrice * a.SaleNum) - (a.xj)).Sum();

                if (!string.IsNullOrEmpty(this.txt_zk.Text.TrimEnd()))
                {
                    decimal zkval = 0;
                    if (decimal.TryParse(this.txt_zk.Text.TrimEnd(), out zkval))
                    {
                        // When Cb_ZK is checked, txt_zk is a percentage; otherwise it is a fixed
                        // amount. Example: subtotals 200 with 90 checked give payable 180, factor
                        // 0.9 and 20 added to the discount; 15 unchecked gives 185 and adds 15.
                        if (Convert.ToBoolean(this.Cb_ZK.IsChecked))
                        {
                            payje = payje * (zkval / 100);
                            discount = zkval / 100;

                            //合计优惠金额
                            zkje += collectionsale.Select(a => (a.xj)).Sum() * (1 - zkval / 100);
                        }
                        else
                        {
                            payje -= zkval;

                            //合计优惠金额
                            zkje += zkval;
                        }
                    }
                }
                // Rounding is applied to the already discounted amount, and the amount removed is
                // kept in labMaling.Tag. Example: 185.37 with floor to tenths gives 185.3 and a
                // Tag of 0.07; rounding up makes the Tag negative.
                decimal malingtype = CalMalingType(payje);//抹零类型计算
                this.labMaling.Tag = payje - malingtype;
                // The payable button always shows two decimals, whatever PrcDcPlaceDigit is set
                // to.
                this.butSumPayAmt.Content = malingtype.ToString("f2");
                this.labDiscountAmt.Content = zkje.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                this.SetPayment(malingtype);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
            // The factor is 1 in fixed-amount mode, with no discount, or after an exception.
            return discount;
        }

        /// <summary>
        /// 计算积分
        /// </summary>
        /// <param name="discount">折扣比例，基数：1</param>
        /// <returns></returns>
        private decimal CalIntegral(decimal discount)
        {
            ObservableCollection<JXC_Good_Sale> collectionsale = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
            List<JXC_Good_Sale> listsale = new List<JXC_Good_Sale>();
            decimal realIntegral = 0;//实际积分
            try
            {
                if (collectionsale != null)
                {
                    listsale = collectionsale.ToList();
                }
                if (collectionsale == null)
                {
                    listsale = new List<JXC_Good_Sale>();
                }
                // The base for sharing out discounts covers every line, including special-price
                // lines that may be filtered out next.
                decimal sumje = listsale.Sum(item => (item.SaleNum * item.zkdj));

                // When IsPtpIntegral is false, lines whose Remark contains 周期特价, 日特价 or 时段特价 earn
                // no points and keep their old Integral.
                if (!GlobalSale.GetInstance().IsPtpIntegral)
                {
                    //积分不包括特价商品
                    listsale = listsale.Where(item => !(item.Remark ?? "").ToString().Contains("周期特价") && !(item.Remark ?? "").ToString().Contains("日特价") && !(item.Remark ?? "").ToString().Contains("时段特价")).ToList();
                }

                int IntegralRate = 1;//积分倍率

                // The zh-CN day name has "星期" replaced by "周", giving values such as "周一".
                // IntegralCycle is a comma-separated list matched against that name or the day of
                // the month, such as "15".
                string cDay = CultureInfo.GetCultureInfo("zh-CN").DateTimeFormat.GetDayName(System.DateTime.Now.DayOfWeek).Replace("星期", "周");

                string[] cycs = (GlobalSale.GetInstance().IntegralCycle ?? "").Split(',');
                if (cycs.Contains(cDay) || cycs.Contains($"{System.DateTime.Now.Day}"))//包含
                {
                    IntegralRate = GlobalSale.GetInstance().IntegralRate;
                }
                var PwUsers = new JXC_Good_BaseInfo();
                // IntegraiWay 1 scores by quantity times GradeRate, and retail-capable lines are
                // divided by RetailRate. Example: SaleNum 5, GradeRate 2, multiplier 2 and
                // RetailRate 10 give 5 * 2 * 2 / 10 = 2.
                if (GlobalSale.GetInstance().IntegraiWay == 1)//百元
                {
                    for (int i = 0; i < listsale.Count; i++)
                    {
                        int itemIntegralRate = IntegralRate;//积分倍率
                        // Lines not marked IsMultiplyIntegral ignore the special-day multiplier.
                        if (!listsale[i].IsMultiplyIntegral) itemIntegralRate = 1;//不可与会员日积分倍率相乘

                        if (!listsale[i].IsCanRetail)//无零售
                        {
                            listsale[i].Integral = listsale[i].SaleNum * listsale[i].GradeRate * itemIntegralRate;
                        }
                        else
                        {
                            listsale[i].Integral = listsale[i].SaleNum
                                * listsale[i].GradeRate * itemIntegralRate / (listsale[i].RetailRate == 0 ? 1 : listsale[i].RetailRate);
                        }
                        // Integral is written onto the grid's own item objects, since ToList
                        // copies references.
                        realIntegral += listsale[i].Integral;
                    }
                }
                else//全额积分
                {
                    // Other ways score on the amount after the order discount.
                    decimal maling = 0;//抹零
                    decimal.TryParse((this.labMaling.Tag ?? 0).ToString().TrimEnd(), out maling);
                    decimal zkje = 0;//折扣
                    decimal.TryParse(this.txt_zk.Text.TrimEnd(), out zkje);
                    // The rounding difference plus the txt_zk value is the total removed in
                    // fixed-amount mode.
                    decimal zkzje = maling + zkje;
                    decimal avalue = 0;
                    for (int i = 0; i < listsale.Count; i++)
                    {
                        int itemIntegralRate = IntegralRate;//积分倍率
                        if (!listsale[i].IsMultiplyIntegral) itemIntegralRate = 1;//不可与会员日积分倍率相乘

                        decimal curResult = listsale[i].SaleNum * listsale[i].zkdj;
                        if (this.Cb_ZK.IsChecked == false)//固定金额
                        {
                            // The last line takes whatever remains, so the shares add up exactly.
                            // Example: 10 to share, sumje 100, lines of 60 and 40: the first gets
                            // 6 and the last gets 10 - 6 = 4.
                            if (i == listsale.Count - 1)
                            {
                                listsale[i].Integral = (curResult - (zkzje - avalue)) * listsale[i].GradeRate * itemIntegralRate;
                            }
                            else
                            {
                                // Each earlier line's share is proportional to its amount, and a
                                // sumje of 0 is treated as 1.
                                decimal avalues = zkzje * curResult / (sumje == 0 ? 1 : sumje);
                                avalue = avalue + avalues;
                                listsale[i].Integral = (curResult - avalues) * listsale[i].GradeRate * itemIntegralRate;
                            }
                        }
                        else
                        {
                            // In percentage mode the factor from CalZK scales each line, and the
                            // rounding difference is not shared out.
                            listsale[i].Integral = (curResult * listsale[i].GradeRate) * itemIntegralRate * discount;
                        }
                        realIntegral += listsale[i].Integral;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
            // After an exception, the points summed so far are returned.
            return realIntegral;
        }
        #endregion
    }
}
