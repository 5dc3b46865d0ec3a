/*
 * Splits a requested sale quantity for one stock record into priced portions and returns them as a
 * list of SalePriceNum entries, each holding a price, a quantity and a remark naming the rule that
 * set the price. A retail sale gets the retail price. When txtDoctor.Tag is set, or the good is
 * not favourable, the whole quantity gets one price and the method returns at once. Otherwise the
 * quantity is used up in this order: batch special, time-slot special, day special, cyclic
 * special, member pricing, and finally the plain sale price. Each tier takes what it can and
 * passes the rest on through currSPN.SaleNum. Limits are counted from the cart lines bound to
 * SaleGood, the member held in labName, purchase history read through my, and the booked totals in
 * listStkQty. Most tiers also move their quantity from SurplusStkQty to SaleSStkQty on the passed
 * record, so repricing the same record again books the quantity again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale.BaseClass.Entity;

namespace Evsatra.Frm.AppSale
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// 根据库存数据和所销数量计算最优价格
        /// </summary>
        /// <param name="CurrStkQty">用于计算的库存记录</param>
        /// <param name="shl">所销数量</param>
        /// <param name="IsRetail">是否零售单</param>
        /// <returns></returns>
        List<SalePriceNum> CalPrice(SaleStkQty CurrStkQty, decimal shl = 0, bool IsRetail = false, JXC_Good_Sale currSale = null, decimal currentSalelistNum = -1)
        {
            // Holds the priced portions in the order they are taken. The catch below falls through
            // to the same return, so after a failure the caller gets only the portions added
            // before it.
            var rs = new List<SalePriceNum>();
            try
            {
                // Base unit price for the non-retail path. It is set to Info.SalePrice once past
                // the favourable check and is later the base for member discounts, so those
                // discounts start from the sale price and not from any special price taken
                // earlier.
                decimal currPrice = 0;
                //如果是零售单直接使用零售价（不考虑优先级）
                if (IsRetail)
                {
                    // Retail gives one portion at RetailPrice for the full shl. No promotion is
                    // checked, and unlike the other paths SaleSStkQty and SurplusStkQty are not
                    // changed.
                    var currSPN = new SalePriceNum();
                    currPrice = CurrStkQty.Info.RetailPrice;
                    currSPN.SalePrice = currPrice;
                    currSPN.SaleNum = shl;
                    rs.Add(currSPN);
                }
                else
                {
                    var currSPN = new SalePriceNum();
                    // Trailing spaces are trimmed so that the good code can match the keys of
                    // htDoctorPrice.
                    var key = CurrStkQty.Info.GoodCode.TrimEnd();

                    // When txtDoctor.Tag holds any value, the whole quantity is priced in one
                    // portion and the method returns. The favourable check and every promotion
                    // tier below are skipped.
                    if (txtDoctor.Tag != null)
                    {
                        if (htDoctorPrice.ContainsKey(key))
                        {
                            var salePrice = default(decimal);
                            // The table value goes through ToString and TryParse. A null entry
                            // becomes 0, and a value that cannot be parsed leaves salePrice at 0,
                            // so either case gives a zero price instead of an exception.
                            decimal.TryParse((htDoctorPrice[key] ?? 0).ToString(), out salePrice);
                            currSPN.SalePrice = salePrice;
                            currSPN.SaleNum = shl;
                            currSPN.Remark = "大夫特价";
                            rs.Add(currSPN);
                            // Books the sold quantity on the stock record: SaleSStkQty grows and
                            // SurplusStkQty shrinks by the same amount. Every later portion is
                            // booked the same way, except portions at the batch price.
                            CurrStkQty.SaleSStkQty = CurrStkQty.SaleSStkQty + currSPN.SaleNum;
                            CurrStkQty.SurplusStkQty = CurrStkQty.SurplusStkQty - currSPN.SaleNum;

                            return rs;
                        }
                        else
                        {
                            // A good that is not in the doctor table falls back to the ordinary
                            // sale price with an empty remark.
                            currSPN.SalePrice = CurrStkQty.Info.SalePrice;
                            currSPN.SaleNum = shl;
                            currSPN.Remark = "";
                            rs.Add(currSPN);
                            CurrStkQty.SaleSStkQty = CurrStkQty.SaleSStkQty + currSPN.SaleNum;
                            CurrStkQty.SurplusStkQty = CurrStkQty.SurplusStkQty - currSPN.SaleNum;

                            return rs;
                        }
                    }

                    //价格优先级
                    //1.单品特价
                    if (CurrStkQty.Info.IsFavourable == false)
                    {
                        // A good not marked favourable gets the ordinary sale price for the whole
                        // quantity. It returns without trying the batch, time, day, cyclic or
                        // member pricing.
                        currSPN.SalePrice = CurrStkQty.Info.SalePrice;
                        currSPN.SaleNum = shl;
                        currSPN.Remark = "";
                        rs.Add(currSPN);
                        CurrStkQty.SaleSStkQty = CurrStkQty.SaleSStkQty + currSPN.SaleNum;
                        CurrStkQty.SurplusStkQty = CurrStkQty.SurplusStkQty - currSPN.SaleNum;

                        return rs;
                    }
                    // currSPN starts as the full quantity at the sale price. Each tier below
                    // subtracts what it takes from currSPN.SaleNum, and whatever is left is added
                    // at the end at this price.
                    currPrice = CurrStkQty.Info.SalePrice;
                    currSPN.SalePrice = currPrice;
                    currSPN.SaleNum = shl;
                    // The server time from my.getSysTime drives the batch checks and the weekday
                    // name. The time, day, cyclic and member checks below read DateTime.Now
                    // instead.
                    var currSysTime = my.getSysTime();
                    //批次特价
                    var batchPrice = null as jxc_good_bargainprice_list;
                    // With no existing cart line, the batch promotion is looked up by good code
                    // and batch number. When an existing line is being repriced, the promotion
                    // already attached to that line is reused.
                    if (currSale == null)
                    {
                        batchPrice = my.GetBatchPrice(CurrStkQty.GoodCode, CurrStkQty.BatchNo);
                    }
                    else
                    {
                        batchPrice = currSale.BatchPrice;
                    }
                    // The batch promotion applies only when all of these hold: promotion stock is
                    // left (MaxQty above MaxCurrentQty); today is within SDate to EDate inclusive
                    // by calendar day; the current HH:mm is within STime to ETime; and today
                    // matches the schedule. The schedule matches when the DayOfWeek number (Sunday
                    // is 0) is in WeekDays, the day of month is in MonthDays, or either field
                    // equals "-1". If DateTime.Parse cannot read STime or ETime, it throws and
                    // control goes to the catch.
                    if (batchPrice != null && batchPrice.MaxQty > batchPrice.MaxCurrentQty &&
                        DateTime.Parse(currSysTime.ToString("yyyy-MM-dd")) >= DateTime.Parse(batchPrice.SDate.ToString("yyyy-MM-dd")) &&
                        DateTime.Parse(currSysTime.ToString("yyyy-MM-dd")) <= DateTime.Parse(batchPrice.EDate.ToString("yyyy-MM-dd")) &&
                        DateTime.Parse(currSysTime.ToString("HH:mm")) >= DateTime.Parse(batchPrice.STime) &&
                        DateTime.Parse(currSysTime.ToString("HH:mm")) <= DateTime.Parse(batchPrice.ETime) &&
                        (((batchPrice.WeekDays?.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries)?.Select(x => { int a; int.TryParse(x, out a); return a; })?.Contains((int)currSysTime.DayOfWeek)) ?? false)
                        || ((batchPrice.MonthDays?.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries)?.Select(x => { int a; int.TryParse(x, out a); return a; })?.Contains(currSysTime.Day)) ?? false)
                        || batchPrice.WeekDays == "-1" || batchPrice.MonthDays == "-1"))
                    {
                        // Remaining promotion stock, truncated to int. For example, MaxQty 100 and
                        // MaxCurrentQty 97 leave 3.
                        int num = (int)(batchPrice.MaxQty - batchPrice.MaxCurrentQty);
                        if (batchPrice.LimitOrderQtyBuy > 0)
                        {
                            // A positive per-order limit caps num further. With 3 left and
                            // LimitOrderQtyBuy 2, num becomes 2.
                            num = batchPrice.LimitOrderQtyBuy > num ? num : batchPrice.LimitOrderQtyBuy.Value;
                        }
                        //不限购
                        if (num > 0 && (batchPrice.UserType == 0
                            || (batchPrice.UserType == 20
                            && (this.labName.Tag == null || "来宾".Equals(this.labName.Content.ToString())))))
                        {
                            // When the allowance covers all that remains, the whole of currSPN
                            // goes at BatchActivityPrice and the method returns at once. No later
                            // tier is tried and the stock counters stay unchanged.
                            if (num >= currSPN.SaleNum)
                            {
                                currSPN.Remark = "批次特价";
                                currSPN.SalePrice = (decimal)batchPrice.BatchActivityPrice;
                                rs.Add(currSPN);
                                return rs;
                            }

                            // Otherwise the allowance is split off. With num 3 and a request of 5,
                            // 3 units go at the batch price and currSPN keeps 2 for the later
                            // tiers. The split-off portion is not booked on the stock counters.
                            currSPN.SaleNum -= num;
                            rs.Add(new SalePriceNum { Remark = "批次特价", SaleNum = num, SalePrice = (decimal)batchPrice.BatchActivityPrice });
                        }
                        //会员限购
                        else if (batchPrice.UserType == 10 && num > 0
                            && this.labName.Tag != null && !"来宾".Equals(this.labName.Content.ToString()))
                        {
                            // Member-limited batch special. The allowances below replace num, so
                            // in this branch the remaining promotion stock and the per-order cap
                            // computed above no longer apply.
                            var member = labName.Tag as JXC_B_Member;
                            if (batchPrice.MaxBuyQty > 0)
                            {
                                // Sums this member's quantity of this good and batch within the
                                // promotion dates. The end date is moved one day on, so purchases
                                // made on EDate itself count. With MaxBuyQty 4 and 3 already
                                // bought, num becomes 1; at or over the limit it becomes 0.
                                var attlist = my.GetMemberSaleBatchPrice(member.ID, CurrStkQty.GoodCode, CurrStkQty.BatchNo, DateTime.Parse(batchPrice.SDate.ToString("yyyy-MM-dd")), DateTime.Parse(batchPrice.EDate.AddDays(1).ToString("yyyy-MM-dd")));
                                int qty = attlist.Sum(x => x.Quantity);
                                num = (int)(batchPrice.MaxBuyQty > qty ? (batchPrice.MaxBuyQty - qty) : 0);
                            }
                            if (batchPrice.LimitDayBuy > 0)
                            {
                                // A positive daily limit overwrites num again, using today's
                                // purchases from midnight to the next midnight. When both limits
                                // are set, only the daily one decides.
                                var attlist = my.GetMemberSaleBatchPrice(member.ID, CurrStkQty.GoodCode, CurrStkQty.BatchNo, DateTime.Parse(currSysTime.ToString("yyyy-MM-dd")), DateTime.Parse(currSysTime.AddDays(1).ToString("yyyy-MM-dd")));
                                int qty = attlist.Sum(x => x.Quantity);
                                num = (int)(batchPrice.LimitDayBuy > qty ? (batchPrice.LimitDayBuy - qty) : 0);
                            }
                            //还可以购买的数量
                            if (num > 0)
                            {
                                // Same split as the unrestricted case: the whole remainder at the
                                // batch price and an immediate return when num covers it;
                                // otherwise num units are split off and the rest carries on.
                                if (num >= currSPN.SaleNum)
                                {
                                    currSPN.Remark = "批次特价";
                                    currSPN.SalePrice = (decimal)batchPrice.BatchActivityPrice;
                                    rs.Add(currSPN);
                                    return rs;
                                }

                                currSPN.SaleNum -= num;
                                rs.Add(new SalePriceNum { Remark = "批次特价", SaleNum = num, SalePrice = (decimal)batchPrice.BatchActivityPrice });
                            }
                        }
                    }
                    // A zero RetailRate is replaced by 1 on the shared Info object, so the change
                    // lasts beyond this call.
                    if (CurrStkQty.Info.RetailRate == 0)
                    {
                        CurrStkQty.Info.RetailRate = 1;
                    }

                    // Chinese weekday name with the 星期 prefix replaced by 周 (星期一 becomes 周一). This
                    // matches the form used in the special-offer and member day lists below.
                    var dayName = CultureInfo.GetCultureInfo("zh-CN").DateTimeFormat.GetDayName(currSysTime.DayOfWeek).Replace("星期", "周");

                    // The time, day and cyclic specials are tried only while quantity remains
                    // after the batch tier.
                    if (currSPN.SaleNum > 0)
                    {
                        var isCanSale = true;

                        // When GlobalSale.CanRcpSale is off, goods with DrugType 1 skip the time,
                        // day and cyclic specials. They can still receive member pricing further
                        // down.
                        if (!GlobalSale.GetInstance().CanRcpSale && CurrStkQty.Info.DrugType == 1)
                        {
                            isCanSale = false;
                        }
                        if (isCanSale)
                        {
                            //时段特价开头的变量是 Time
                            //周期特价开头的变量是 Spec
                            //2.时段特价
                            var currDateTime = DateTime.Now.ToString("yyyy-MM-dd");
                            // Times are compared as strings. The ordering only holds if
                            // TimeSpcStart and TimeSpcEnd use the same zero-padded HH:mm:ss form.
                            var currTimeString = DateTime.Now.ToString("HH:mm:ss");
                            var tempSpcTDate = DateTime.Now;
                            // The DateTime.Now initialisers are overwritten at once with the
                            // promotion's start and end dates, which the day special below uses.
                            tempSpcTDate = CurrStkQty.Info.SpcPriceFDate;

                            var tempSpcEDate = DateTime.Now;
                            tempSpcEDate = CurrStkQty.Info.SpcPriceTDate;

                            // The time-slot special applies when TimePrice is positive and the
                            // current time is between TimeSpcStart and TimeSpcEnd, with both ends
                            // included.
                            if (CurrStkQty.Info.TimePrice > 0
                                && CurrStkQty.Info.TimeSpcStart.CompareTo(currTimeString) <= 0
                                && !(CurrStkQty.Info.TimeSpcEnd.CompareTo(currTimeString) < 0)
                            )
                            {
                                // Type 0 counts the time-slot limit against cart lines only.
                                // Earlier purchases are not looked up.
                                if (CurrStkQty.Info.TimeSpcType == 0)
                                {
                                    decimal temp = 0;
                                    // Adds up the quantity of this good already on cart lines
                                    // tagged 时段特价. An empty ItemsSource, or one of another type,
                                    // leaves the count at 0.
                                    if (SaleGood.ItemsSource is ObservableCollection<JXC_Good_Sale> _JXC_Good_Sale && _JXC_Good_Sale.Count > 0)
                                    {
                                        temp = _JXC_Good_Sale.Sum(item => (
                                        (item.GoodCode ?? "").Equals(CurrStkQty.Info.GoodCode ?? "")
                                         && (item.Remark ?? "").Equals("时段特价"))
                                         ? item.SaleNum : 0
                                        );

                                        // When the line being repriced is itself a time-slot line,
                                        // its own quantity is taken off the count so that it does
                                        // not use up its own allowance.
                                        if (currSale != null && (currSale.Remark ?? "").Contains("时段特价"))
                                        {
                                            temp = temp - currSale.SaleNum;
                                        }
                                    }
                                    // A TimeSpcLmtQty of 0 means no limit. Otherwise the tier is
                                    // skipped once the cart already holds the full limit.
                                    if (temp < CurrStkQty.Info.TimeSpcLmtQty || CurrStkQty.Info.TimeSpcLmtQty == 0)
                                    {
                                        var currSPNo = new SalePriceNum();
                                        // This compares the requested quantity with the limit
                                        // minus what is already in the cart, and the tier takes
                                        // no more than that. Example: limit 5, cart 2, request 7
                                        // gives 3 at TimePrice, and 4 carry on.
                                        if (currSPN.SaleNum <= CurrStkQty.Info.TimeSpcLmtQty - temp || CurrStkQty.Info.TimeSpcLmtQty == 0)
                                        {
                                            currSPNo.SalePrice = CurrStkQty.Info.TimePrice;
                                            currSPNo.SaleNum = currSPN.SaleNum;
                                            currSPNo.Remark = "时段特价";
                                        }
                                        else
                                        {
                                            currSPNo.SalePrice = CurrStkQty.Info.TimePrice;
                                            currSPNo.SaleNum = CurrStkQty.Info.TimeSpcLmtQty - temp;
                                            currSPNo.Remark = "时段特价";
                                        }
                                        // Only a positive portion is added, booked on the stock
                                        // record and taken off the remainder.
                                        if (currSPNo.SaleNum > 0)
                                        {
                                            rs.Add(currSPNo);
                                            currSPN.SaleNum = currSPN.SaleNum - currSPNo.SaleNum;
                                            CurrStkQty.SaleSStkQty = CurrStkQty.SaleSStkQty + currSPNo.SaleNum;
                                            CurrStkQty.SurplusStkQty = CurrStkQty.SurplusStkQty - currSPNo.SaleNum;
                                        }
                                    }
                                }
                                else if (CurrStkQty.Info.TimeSpcType == 1)//时段会员限购
                                {
                                    // Type 1 applies the limit per member across today's time
                                    // slot. Without a non-empty, non-guest name in labName and a
                                    // member object in its Tag, no quantity gets the time-slot
                                    // price.
                                    if (!string.IsNullOrEmpty(labName.Content.ToString()))
                                    {
                                        if (labName.Tag != null && !"来宾".Equals(labName.Content.ToString()))
                                        {
                                            var member = labName.Tag as JXC_B_Member;
                                            if (member != null)
                                            {
                                                var strTDate = DateTime.Now;
                                                var strEDate = DateTime.Now;
                                                // Builds today's slot start and end from the current
                                                // date and the configured times. If parsing fails,
                                                // TryParse sets the value to DateTime.MinValue
                                                // rather than keeping DateTime.Now.
                                                DateTime.TryParse(currDateTime + " " + CurrStkQty.Info.TimeSpcStart, out strTDate);
                                                DateTime.TryParse(currDateTime + " " + CurrStkQty.Info.TimeSpcEnd, out strEDate);
                                                // Quantity of this good the member has already
                                                // bought within today's slot, read through my.
                                                decimal dib = my.GetMemberPurNum(member.ID, CurrStkQty.GoodCode, strTDate, strEDate);
                                                decimal temp = 0;
                                                if (SaleGood.ItemsSource is ObservableCollection<JXC_Good_Sale> _JXC_Good_Sale && _JXC_Good_Sale.Count > 0)
                                                {
                                                    temp = _JXC_Good_Sale.Sum(item => (
                                                    (item.GoodCode ?? "").Equals(CurrStkQty.Info.GoodCode ?? "")
                                                     && (item.Remark ?? "").Equals("时段特价"))
                                                     ? item.SaleNum : 0
                                                    );

                                                    if (currSale != null && (currSale.Remark ?? "").Contains("时段特价"))
                                                    {
                                                        temp = temp - currSale.SaleNum;
                                                    }
                                                }

                                                // Earlier purchases and cart quantity are added
                                                // together. With limit 5, 2 bought earlier and 1 in
                                                // the cart, temp is 3; a request of 4 then gives 2
                                                // at TimePrice and leaves 2 for later tiers.
                                                temp += dib;
                                                if (temp < CurrStkQty.Info.TimeSpcLmtQty || CurrStkQty.Info.TimeSpcLmtQty == 0)
                                                {
                                                    var currSPNo = new SalePriceNum();
                                                    if (currSPN.SaleNum <= CurrStkQty.Info.TimeSpcLmtQty - temp || CurrStkQty.Info.TimeSpcLmtQty == 0)
                                                    {
                                                        currSPNo.SalePrice = CurrStkQty.Info.TimePrice;
                                                        currSPNo.SaleNum = currSPN.SaleNum;
                                                        currSPNo.Remark = "时段特价";
                                                    }
                                                    else
                                                    {
                                                        currSPNo.SalePrice = CurrStkQty.Info.TimePrice;
                                                        currSPNo.SaleNum = CurrStkQty.Info.TimeSpcLmtQty - temp;
                                                        currSPNo.Remark = "时段特价";
                                                    }
                                                    if (currSPNo.SaleNum > 0)
                                                    {
                                                        rs.Add(currSPNo);
                                                        currSPN.SaleNum = currSPN.SaleNum - currSPNo.SaleNum;
                                                        CurrStkQty.SaleSStkQty = CurrStkQty.SaleSStkQty + currSPNo.SaleNum;
                                                        CurrStkQty.SurplusStkQty = CurrStkQty.SurplusStkQty - currSPNo.SaleNum;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            //3.日特价
                            if (currSPN.SaleNum > 0
                                && CurrStkQty.Info.DaySpcPrice > 0
                                && tempSpcTDate.ToString("yyyy-MM-dd").CompareTo(currDateTime) <= 0
                                && !(tempSpcEDate.ToString("yyyy-MM-dd").CompareTo(currDateTime) < 0)
                            )
                            {
                                // The day special runs when quantity remains, DaySpcPrice is
                                // positive and today is within SpcPriceFDate to SpcPriceTDate
                                // inclusive. The dates are compared as yyyy-MM-dd strings, which
                                // sort the same way as the dates. Type 0 counts its limit only
                                // against cart lines tagged 日特价.
                                if (CurrStkQty.Info.DaySpcType == 0)
                                {
                                    decimal temp = 0;
                                    if (SaleGood.ItemsSource is ObservableCollection<JXC_Good_Sale> _JXC_Good_Sale && _JXC_Good_Sale.Count > 0)
                                    {
                                        temp = _JXC_Good_Sale.Sum(item => (
                                        (item.GoodCode ?? "").Equals(CurrStkQty.Info.GoodCode ?? "")
                                         && (item.Remark ?? "").Equals("日特价"))
                                         ? item.SaleNum : 0
                                        );

                                        if (currSale != null && (currSale.Remark ?? "").Contains("日特价"))
                                        {
                                            temp = temp - currSale.SaleNum;
                                        }
                                    }
                                    // A DaySpcLmtQty of 0 means unlimited. With limit 3 and 1
                                    // already in the cart, a request of 5 gives 2 at DaySpcPrice
                                    // and 3 carry on.
                                    if (temp < CurrStkQty.Info.DaySpcLmtQty || CurrStkQty.Info.DaySpcLmtQty == 0)
                                    {
                                        var currSPNo = new SalePriceNum();
                                        if (CurrStkQty.Info.DaySpcLmtQty == 0 || (currSPN.SaleNum <= (CurrStkQty.Info.DaySpcLmtQty - temp)))
                                        {
                                            currSPNo.SalePrice = CurrStkQty.Info.DaySpcPrice;
                                            currSPNo.SaleNum = currSPN.SaleNum;
                                            currSPNo.Remark = "日特价";
                                        }
                                        else
                                        {
                                            currSPNo.SalePrice = CurrStkQty.Info.DaySpcPrice;
                                            currSPNo.SaleNum = CurrStkQty.Info.DaySpcLmtQty - temp;
                                            currSPNo.Remark = "日特价";
                                        }
                                        if (currSPNo.SaleNum > 0)
                                        {
                                            rs.Add(currSPNo);
                                            currSPN.SaleNum = currSPN.SaleNum - currSPNo.SaleNum;
                                            CurrStkQty.SaleSStkQty = CurrStkQty.SaleSStkQty + currSPNo.SaleNum;
                                            CurrStkQty.SurplusStkQty = CurrStkQty.SurplusStkQty - currSPNo.SaleNum;
                                        }
                                    }
                                }
                                else if (CurrStkQty.Info.DaySpcType == 1 || CurrStkQty.Info.DaySpcType == 2)
                                {
                                    // Types 1 and 2 also count the member's past purchases, so
                                    // they need a named non-guest member.
                                    if (!string.IsNullOrEmpty(labName.Content.ToString()))
                                    {
                                        if (labName.Tag != null && !"来宾".Equals(labName.Content.ToString()))
                                        {
                                            var member = labName.Tag as JXC_B_Member;
                                            if (member != null)
                                            {
                                                var strTDate = DateTime.Now;
                                                var strEDate = DateTime.Now;
                                                // Type 1 counts purchases over the whole promotion
                                                // range, from the start date at midnight to the end
                                                // date at 23:59:59. Type 2 counts only today.
                                                if (CurrStkQty.Info.DaySpcType == 1)
                                                {
                                                    DateTime.TryParse(tempSpcTDate.ToString("yyyy-MM-dd") + " 0:00:00", out strTDate);
                                                    DateTime.TryParse(tempSpcEDate.ToString("yyyy-MM-dd") + " 23:59:59", out strEDate);
                                                }
                                                else
                                                if (CurrStkQty.Info.DaySpcType == 2)
                                                {
                                                    DateTime.TryParse(DateTime.Now.ToString("yyyy-MM-dd") + " 0:00:00", out strTDate);
                                                    DateTime.TryParse(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59", out strEDate);
                                                }
                                                decimal dib = my.GetMemberPurNum(member.ID, CurrStkQty.GoodCode, strTDate, strEDate);
                                                decimal temp = 0;
                                                if (SaleGood.ItemsSource is ObservableCollection<JXC_Good_Sale> _JXC_Good_Sale && _JXC_Good_Sale.Count > 0)
                                                {
                                                    temp = _JXC_Good_Sale.Sum(item => (
                                                    (item.GoodCode ?? "").Equals(CurrStkQty.Info.GoodCode ?? "")
                                                     && (item.Remark ?? "").Equals("日特价"))
                                                     ? item.SaleNum : 0
                                                    );

                                                    if (currSale != null && (currSale.Remark ?? "").Contains("日特价"))
                                                    {
                                                        temp = temp - currSale.SaleNum;
                                                    }
                                                }
                                                // Past purchases plus cart quantity must stay below
                                                // DaySpcLmtQty. The portion is the smaller of the
                                                // request and the limit minus that total.
                                                temp += dib;
                                                if (temp < CurrStkQty.Info.DaySpcLmtQty || CurrStkQty.Info.DaySpcLmtQty == 0)
                                                {
                                                    var currSPNo = new SalePriceNum();
                                                    if ((CurrStkQty.Info.DaySpcLmtQty == 0) || (currSPN.SaleNum <= (CurrStkQty.Info.DaySpcLmtQty - temp)))
                                                    {
                                                        currSPNo.SalePrice = CurrStkQty.Info.DaySpcPrice;
                                                        currSPNo.SaleNum = currSPN.SaleNum;
                                                        currSPNo.Remark = "日特价";
                                                    }
                                                    else
                                                    {
                                                        currSPNo.SalePrice = CurrStkQty.Info.DaySpcPrice;
                                                        currSPNo.SaleNum = CurrStkQty.Info.DaySpcLmtQty - temp;
                                                        currSPNo.Remark = "日特价";
                                                    }
                                                    if (currSPNo.SaleNum > 0)
                                                    {
                                                        rs.Add(currSPNo);
                                                        currSPN.SaleNum = currSPN.SaleNum - currSPNo.SaleNum;
                                                        CurrStkQty.SaleSStkQty = CurrStkQty.SaleSStkQty + currSPNo.SaleNum;
                                                        CurrStkQty.SurplusStkQty = CurrStkQty.SurplusStkQty - currSPNo.SaleNum;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            //5.周期特价
                            if (currSPN.SaleNum > 0)
                            {
                                // When GlobalSale.IsMemberSpecial is set, the cyclic special needs
                                // a value in labName.Tag. Otherwise it is open to every sale that
                                // gets this far.
                                var isCanUseSpecautyOrder = false;
                                if (GlobalSale.GetInstance().IsMemberSpecial)
                                {
                                    if (labName.Tag != null)
                                    {
                                        isCanUseSpecautyOrder = true;
                                    }
                                }
                                else
                                {
                                    isCanUseSpecautyOrder = true;
                                }

                                if (string.IsNullOrEmpty(CurrStkQty.Info.SpecialOfferList) == false && isCanUseSpecautyOrder)
                                {
                                    // Empty entries, from doubled or trailing commas, are dropped.
                                    var arraySpecialDays = CurrStkQty.Info.SpecialOfferList.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                                    // Today matches when an entry equals the day of month without
                                    // a leading zero (such as 5) or the weekday name (such as 周一).
                                    // Entries are compared whole.
                                    if (arraySpecialDays.Contains(DateTime.Now.Day.ToString()) || arraySpecialDays.Contains(dayName))
                                    {
                                        //判断特价是否有效
                                        if (CurrStkQty.Info.SpecialOfferValue > 0)
                                        {
                                            // A positive SpecialOfferValue takes the entire
                                            // remaining quantity with no limit. currSPN.SaleNum
                                            // drops to 0, so member pricing below is skipped.
                                            var currSPNo = new SalePriceNum();
                                            currSPNo.SalePrice = CurrStkQty.Info.SpecialOfferValue;
                                            currSPNo.SaleNum = currSPN.SaleNum;
                                            currSPNo.Remark = "周期特价";
                                            rs.Add(currSPNo);
                                            currSPN.SaleNum = currSPN.SaleNum - currSPNo.SaleNum;
                                            CurrStkQty.SaleSStkQty = CurrStkQty.SaleSStkQty + currSPNo.SaleNum;
                                            CurrStkQty.SurplusStkQty = CurrStkQty.SurplusStkQty - currSPNo.SaleNum;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    //6.会员价
                    if (currSPN.SaleNum > 0)
                    {
                        // Member pricing runs whether or not the CanRcpSale check skipped the
                        // specials above, and it only covers the quantity still left.
                        decimal currMaxNum = default;
                        // A guest name, an empty name or a Tag that is not a member object all
                        // skip member pricing.
                        if (!string.IsNullOrEmpty(labName.Content.ToString()))
                        {
                            if (labName.Tag != null && !"来宾".Equals(labName.Content.ToString()))
                            {
                                var member = labName.Tag as JXC_B_Member;
                                if (member != null)
                                {
                                    //会员价开通
                                    if (CurrStkQty.Info.MemberCount == 0)
                                    {
                                        // MemberCount 0 leaves member pricing unlimited:
                                        // currMaxNum is just the quantity still left.
                                        currMaxNum = currSPN.SaleNum;
                                    }
                                    else
                                    {
                                        // Otherwise dx is the member's purchased quantity that
                                        // GetMemberPurNum returns for the MemberCount value. The
                                        // allowance below is built from dx, extraHdx and hdxgshl.
                                        decimal dx = my.GetMemberPurNum(member.ID, CurrStkQty.Info.GoodCode, (int)CurrStkQty.Info.MemberCount);
                                        decimal extraHdx = 0;
                                        //已加入计算但未执行的数量
                                        var AttendSStkQty = listStkQty.FindAll(item => CurrStkQty.Info.GoodCode.TrimEnd().ToLower().Equals((item.GoodCode ?? "").TrimEnd().ToLower()));
                                        if (AttendSStkQty != null && AttendSStkQty.Count > 0)
                                        {
                                            // Sums SaleSStkQty over listStkQty entries whose good
                                            // code matches, compared trimmed and
                                            // case-insensitively. FindAll returns a list even when
                                            // nothing matches; an empty list leaves extraHdx at 0
                                            // and shl unchanged.
                                            extraHdx = AttendSStkQty.Sum(item => item.SaleSStkQty);
                                            // Both shl and extraHdx become shl minus that sum.
                                            // With shl 6 and a sum of 2, both become 4, and the
                                            // later caps of the form currMaxNum >= shl ? shl :
                                            // currMaxNum use this reduced shl.
                                            shl = extraHdx = shl - extraHdx;
                                        }
                                        // With hdxgshl 10, dx 4, extraHdx 4 and 2 still left,
                                        // currMaxNum is 10 - 4 - 4 + 2 = 4. A result of zero or
                                        // less gives no member portion.
                                        currMaxNum = (CurrStkQty.Info.hdxgshl - dx - extraHdx) + currSPN.SaleNum;
                                    }

                                    if (currMaxNum > 0)
                                    {
                                        // A member whose SpePriDays is blank takes both the
                                        // special days and their rate from the GlobalSale
                                        // defaults. The member's own SpeDaysPriRate is then not
                                        // used.
                                        var specPriDays = member.SpePriDays;
                                        var specDaysPriRate = member.SpeDaysPriRate;
                                        if (string.IsNullOrEmpty(specPriDays?.Trim()))
                                        {
                                            specPriDays = GlobalSale.GetInstance().MemberDefaultSpecPriceDay;
                                            specDaysPriRate = GlobalSale.GetInstance().MemberDefaultSpecPriceRate;
                                        }
                                        //特价日
                                        var specPriArray = (specPriDays ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                                        // The day of month must match a whole list entry, but the
                                        // weekday name only needs to appear somewhere in the raw
                                        // string, so 周一 matches anywhere in specPriDays.
                                        var isDayCondition = (specPriArray.Contains(DateTime.Now.Day.ToString()) || (specPriDays != null && specPriDays.Contains(dayName)));

                                        // currSPN1 starts at the base price with quantity 0. A
                                        // branch produces a member portion only by setting a
                                        // positive SaleNum, so any branch that sets no quantity
                                        // adds nothing.
                                        var currSPN1 = new SalePriceNum();
                                        currSPN1.SalePrice = currPrice;
                                        var memPriceArray = (member.MemPriDays ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                                        // isMemPriceCondition tests MemPriDays the same way. It
                                        // gates the plain member price on card type 1 and OPrice
                                        // on card type 3.
                                        var isMemPriceCondition = (memPriceArray.Contains(DateTime.Now.Day.ToString()) || (member.MemPriDays ?? "").Contains(dayName));
                                        //会员卡为普通卡的情况
                                        if (member.CardType == 1)
                                        {
                                            //有特价情况下
                                            if (isDayCondition)
                                            {
                                                // Card type 1 on a special day. With IsDiscount
                                                // false, the price is SalePrice times
                                                // specDaysPriRate, or MemberPrice times it when
                                                // SpcDiscountByMember is on and a member price
                                                // exists. With a rate of 0 or less, the price stays
                                                // SalePrice with no remark, but a quantity is still
                                                // set.
                                                currSPN1.SalePrice = CurrStkQty.Info.SalePrice;

                                                if (CurrStkQty.Info.IsDiscount == false)
                                                {
                                                    if (specDaysPriRate > 0)
                                                    {
                                                        if (GlobalSale.GetInstance().SpcDiscountByMember &&
                                                        CurrStkQty.Info.MemberPrice != 0)
                                                        {
                                                            // specDaysPriRate is used as a plain multiplier, so
                                                            // 0.9 on a member price of 20 gives 18.
                                                            // DiscountRate, by contrast, is divided by 100.
                                                            currSPN1.SalePrice = CurrStkQty.Info.MemberPrice * (specDaysPriRate == 0 ? 1 : specDaysPriRate);
                                                        }
                                                        else
                                                        {
                                                            currSPN1.SalePrice = currSPN1.SalePrice * (specDaysPriRate == 0 ? 1 : specDaysPriRate);
                                                        }
                                                        currSPN1.Remark = "会员打折：" + specDaysPriRate;
                                                    }

                                                    // Quantity is the smaller of currMaxNum and shl. For
                                                    // goods with IsDiscount true, no quantity is set in
                                                    // this branch, so a special day gives them no member
                                                    // portion.
                                                    currSPN1.SaleNum = currMaxNum >= shl ? shl : currMaxNum;
                                                }
                                            }
                                            else
                                            {
                                                //无会员价，有折扣（会员折扣是在特价数量前提下，两次计算，固不会影响会员价）
                                                if (CurrStkQty.Info.MemberPrice == 0)
                                                {
                                                    // Without a member price, card type 1 falls back to
                                                    // the member discount on the base price.
                                                    if (CurrStkQty.Info.IsDiscount == false)//会员折扣不允许和特价重叠时
                                                    {
                                                        if (member.DiscountRate > 0 && member.DiscountRate != 100)
                                                        {
                                                            // DiscountRate is a percentage of the base price, so
                                                            // 90 on 20 gives 18. A rate of 0 or 100 keeps the
                                                            // base price, but the quantity below is still set,
                                                            // so a portion at the base price with no remark is
                                                            // added.
                                                            currSPN1.SalePrice = (currPrice * (member.DiscountRate == 0 ? 100 : member.DiscountRate)) / 100;
                                                            currSPN1.Remark = "会员打折：" + member.DiscountRate;
                                                        }
                                                        currSPN1.SaleNum = currMaxNum >= shl ? shl : currMaxNum;
                                                    }
                                                }
                                                else
                                                {
                                                    // When a member price exists and a member discount
                                                    // applies, the discount is used instead of the plain
                                                    // member price. DiscountByMember decides whether it
                                                    // comes off MemberPrice or off the base price.
                                                    if (CurrStkQty.Info.IsDiscount == false && member.DiscountRate > 0 && member.DiscountRate != 100)
                                                    {
                                                        if (GlobalSale.GetInstance().DiscountByMember)
                                                        {
                                                            currSPN1.SalePrice = (CurrStkQty.Info.MemberPrice * (member.DiscountRate == 0 ? 100 : member.DiscountRate)) / 100;
                                                        }
                                                        else
                                                        {
                                                            currSPN1.SalePrice = (currPrice * (member.DiscountRate == 0 ? 100 : member.DiscountRate)) / 100;
                                                        }
                                                        currSPN1.SaleNum = currMaxNum >= shl ? shl : currMaxNum;
                                                        currSPN1.Remark = "会员打折：" + member.DiscountRate;
                                                    }
                                                    else
                                                    {
                                                        // Otherwise, which includes goods with IsDiscount
                                                        // true, the plain member price is given only on
                                                        // member price days. MemberPriceLimitType decides
                                                        // how much quantity it covers.
                                                        if (isMemPriceCondition)
                                                        {
                                                            // Type 0 gives the member price for up to currMaxNum
                                                            // units, capped by shl, with no further limit.
                                                            if (CurrStkQty.Info.MemberPriceLimitType == 0)
                                                            {
                                                                currSPN1.SalePrice = CurrStkQty.Info.MemberPrice;
                                                                currSPN1.SaleNum = currMaxNum >= shl ? shl : currMaxNum;
                                                                currSPN1.Remark = "会员价";
                                                            }
                                                            //会员价开始和结束时间
                                                            else if (CurrStkQty.Info.MemberPriceLimitType == 1 && DateTime.Now > CurrStkQty.Info.MemberPriceLimitStartTime.ToSafeDateTime()
                                                                && DateTime.Now < CurrStkQty.Info.MemberPriceLimitEndTime.ToSafeDateTime())
                                                            {
                                                                // Type 1 applies only strictly between
                                                                // MemberPriceLimitStartTime and
                                                                // MemberPriceLimitEndTime. A positive
                                                                // MemberPriceLimitCount is reduced by the member's
                                                                // sales in that window and by a positive
                                                                // currentSalelistNum; a count of 0 means no count
                                                                // limit.
                                                                if (CurrStkQty.Info.MemberPriceLimitCount > 0)
                                                                {
                                                                    var currSaleList = my.GetMemberSaleRecord(member.ID, CurrStkQty.GoodCode, CurrStkQty.Info.MemberPriceLimitStartTime.ToSafeDateTime(), CurrStkQty.Info.MemberPriceLimitEndTime.ToSafeDateTime());
                                                                    // For example, a count of 5 with 3 sold in the
                                                                    // window and currentSalelistNum 1 leaves 1. The
                                                                    // default currentSalelistNum of -1 subtracts
                                                                    // nothing, and a result of 0 or less adds no member
                                                                    // portion.
                                                                    decimal limitQty = (CurrStkQty.Info.MemberPriceLimitCount - (currSaleList != null ? currSaleList.Sum(a => a.Quantity) : 0)) - (currentSalelistNum > 0 ? currentSalelistNum : 0);
                                                                    if (limitQty > 0)
                                                                    {
                                                                        // The remaining limit is capped first by currMaxNum
                                                                        // and then by shl.
                                                                        limitQty = limitQty > currMaxNum ? currMaxNum : limitQty;
                                                                        currSPN1.SalePrice = CurrStkQty.Info.MemberPrice;
                                                                        currSPN1.SaleNum = limitQty >= shl ? shl : limitQty;
                                                                        currSPN1.Remark = "会员价";
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    currSPN1.SalePrice = CurrStkQty.Info.MemberPrice;
                                                                    currSPN1.SaleNum = currMaxNum >= shl ? shl : currMaxNum;
                                                                    currSPN1.Remark = "会员价";
                                                                }
                                                            }
                                                            //会员价当天限制
                                                            else if (CurrStkQty.Info.MemberPriceLimitType == 2)
                                                            {
                                                                // Type 2 counts the member's sales from today's
                                                                // midnight up to now. It otherwise works like type
                                                                // 1.
                                                                if (CurrStkQty.Info.MemberPriceLimitCount > 0)
                                                                {
                                                                    var currSaleList = my.GetMemberSaleRecord(member.ID, CurrStkQty.GoodCode, (DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00").ToSafeDateTime(), DateTime.Now);
                                                                    decimal limitQty = (CurrStkQty.Info.MemberPriceLimitCount - (currSaleList != null ? currSaleList.Sum(a => a.Quantity) : 0)) - (currentSalelistNum > 0 ? currentSalelistNum : 0);
                                                                    if (limitQty > 0)
                                                                    {
                                                                        limitQty = limitQty > currMaxNum ? currMaxNum : limitQty;
                                                                        currSPN1.SalePrice = CurrStkQty.Info.MemberPrice;
                                                                        currSPN1.SaleNum = limitQty >= shl ? shl : limitQty;
                                                                        currSPN1.Remark = "会员价";
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    currSPN1.SalePrice = CurrStkQty.Info.MemberPrice;
                                                                    currSPN1.SaleNum = currMaxNum >= shl ? shl : currMaxNum;
                                                                    currSPN1.Remark = "会员价";
                                                                }
                                                            }
                                                            else if (CurrStkQty.Info.MemberPriceLimitType == 3)
                                                            {
                                                                // Type 3 reads no purchase history. The limit is the
                                                                // smaller of MemberPriceLimitCount and currMaxNum,
                                                                // minus a positive currentSalelistNum.
                                                                decimal limitQty = ((CurrStkQty.Info.MemberPriceLimitCount > currMaxNum ? currMaxNum : CurrStkQty.Info.MemberPriceLimitCount) - (currentSalelistNum > 0 ? currentSalelistNum : 0));
                                                                currSPN1.SalePrice = CurrStkQty.Info.MemberPrice;
                                                                currSPN1.SaleNum = currMaxNum >= shl ? shl : currMaxNum;
                                                                currSPN1.Remark = "会员价";
                                                                // With a positive count, the quantity becomes the
                                                                // smaller of limitQty and shl. If that is 0 or less,
                                                                // no portion is added. With a count of 0, the
                                                                // currMaxNum cap set just above stands.
                                                                if (CurrStkQty.Info.MemberPriceLimitCount > 0)
                                                                {
                                                                    currSPN1.SaleNum = limitQty >= shl ? shl : limitQty;
                                                                }
                                                            }
                                                            else if (CurrStkQty.Info.MemberPriceLimitType == 4)
                                                            {
                                                                //会员价本周、本月 限制
                                                                var currBeginTime = DateTime.Now;
                                                                var currEndTime = DateTime.Now;
                                                                // The type 4 window is weekly when
                                                                // MemberPriceLimitStartTime contains 周 and monthly
                                                                // otherwise. CommonUtil computes the bounds, with
                                                                // dayName passed in the weekly case.
                                                                if (CurrStkQty.Info.MemberPriceLimitStartTime.Contains("周"))
                                                                {
                                                                    currBeginTime = CommonUtil.GetWeekBeginTime(CurrStkQty.Info.MemberPriceLimitStartTime, dayName);
                                                                }
                                                                else
                                                                {
                                                                    currBeginTime = CommonUtil.GetMonthBeginTime(CurrStkQty.Info.MemberPriceLimitStartTime);
                                                                }
                                                                // The end bound is also chosen by checking whether
                                                                // the start setting contains 周, so both bounds are
                                                                // read as the same kind of period.
                                                                if (CurrStkQty.Info.MemberPriceLimitStartTime.Contains("周"))
                                                                {
                                                                    currEndTime = CommonUtil.GetWeekEndTime(CurrStkQty.Info.MemberPriceLimitEndTime, CurrStkQty.Info.MemberPriceLimitStartTime, dayName);
                                                                }
                                                                else
                                                                {
                                                                    currEndTime = CommonUtil.GetMonthEndTime(CurrStkQty.Info.MemberPriceLimitEndTime, CurrStkQty.Info.MemberPriceLimitStartTime);
                                                                }
                                                                // Outside the computed window no member price is
                                                                // given. Inside it, the count limit works as in type
                                                                // 1, using sales between the window bounds.
                                                                if (currBeginTime <= DateTime.Now && currEndTime >= DateTime.Now)
                                                                {
                                                                    if (CurrStkQty.Info.MemberPriceLimitCount > 0)
                                                                    {
                                                                        var currSaleList = my.GetMemberSaleRecord(member.ID, CurrStkQty.GoodCode, currBeginTime, currEndTime);
                                                                        decimal limitQty = ((CurrStkQty.Info.MemberPriceLimitCount - (currSaleList != null ? currSaleList.Sum(a => a.Quantity) : 0)) - (currentSalelistNum > 0 ? currentSalelistNum : 0));
                                                                        if (limitQty > 0)
                                                                        {
                                                                            limitQty = limitQty > currMaxNum ? currMaxNum : limitQty;
                                                                            currSPN1.SalePrice = CurrStkQty.Info.MemberPrice;
                                                                            currSPN1.SaleNum = limitQty >= shl ? shl : limitQty;
                                                                            currSPN1.Remark = "会员价";
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        currSPN1.SalePrice = CurrStkQty.Info.MemberPrice;
                                                                        currSPN1.SaleNum = currMaxNum >= shl ? shl : currMaxNum;
                                                                        currSPN1.Remark = "会员价";
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }//会员卡为折扣卡的情况
                                        else if (member.CardType == 2)
                                        {
                                            // Card type 2 gets a discount on every good with
                                            // IsDiscount false. On a special day with a rate other
                                            // than 0 and 100, the day rate is applied as a
                                            // multiplier; otherwise DiscountRate is applied as a
                                            // percentage.
                                            if (CurrStkQty.Info.IsDiscount == false)
                                            {
                                                if (isDayCondition && specDaysPriRate > 0 && specDaysPriRate != 100)//参与会员价且参与折扣
                                                {
                                                    if (GlobalSale.GetInstance().DiscountByMember)
                                                    {
                                                        // DiscountByMember picks MemberPrice as the base for
                                                        // both discounts; otherwise the base price is used.
                                                        currSPN1.SalePrice = CurrStkQty.Info.MemberPrice * specDaysPriRate;
                                                    }
                                                    else
                                                    {
                                                        currSPN1.SalePrice = currPrice * specDaysPriRate;
                                                    }
                                                    currSPN1.SaleNum = currMaxNum >= shl ? shl : currMaxNum;
                                                    currSPN1.Remark = "会员打折：" + specDaysPriRate;
                                                }
                                                else
                                                {
                                                    if (GlobalSale.GetInstance().DiscountByMember)
                                                    {
                                                        // A DiscountRate of 0 is treated as 100, which
                                                        // leaves the chosen base price unchanged.
                                                        currSPN1.SalePrice = (CurrStkQty.Info.MemberPrice * (member.DiscountRate == 0 ? 100 : member.DiscountRate)) / 100;
                                                    }
                                                    else
                                                    {
                                                        currSPN1.SalePrice = (currPrice * (member.DiscountRate == 0 ? 100 : member.DiscountRate)) / 100;
                                                    }
                                                    currSPN1.SaleNum = currMaxNum >= shl ? shl : currMaxNum;
                                                    currSPN1.Remark = "会员打折：" + member.DiscountRate;
                                                }
                                            }
                                        }//会员卡为特价卡的情况
                                        else if (member.CardType == 3)
                                        {
                                            //如果产品没有特价则按照折扣算
                                            if (CurrStkQty.Info.OPrice == 0)
                                            {
                                                // Card type 3 with no OPrice gets only the
                                                // special-day rate on the base price. The rate must
                                                // be positive and not 100, and IsDiscount must be
                                                // false.
                                                if (CurrStkQty.Info.IsDiscount == false && isDayCondition && specDaysPriRate > 0 && specDaysPriRate != 100)
                                                {
                                                    currSPN1.SalePrice = currPrice * (specDaysPriRate == 0 ? 1 : specDaysPriRate);
                                                    currSPN1.SaleNum = currMaxNum >= shl ? shl : currMaxNum;
                                                    currSPN1.Remark = "会员打折：" + specDaysPriRate;
                                                }
                                            }
                                            else if (isMemPriceCondition)
                                            {
                                                // Card type 3 with an OPrice gets it on member price
                                                // days. On special days the OPrice is also
                                                // multiplied by the day rate, but only when
                                                // IsDiscount is false.
                                                currSPN1.SalePrice = CurrStkQty.Info.OPrice;

                                                if (CurrStkQty.Info.IsDiscount == false && isDayCondition && specDaysPriRate > 0)
                                                {
                                                    currSPN1.SalePrice = currSPN1.SalePrice * (specDaysPriRate == 0 ? 1 : specDaysPriRate);
                                                }
                                                currSPN1.SaleNum = currMaxNum >= shl ? shl : currMaxNum;
                                                currSPN1.Remark = "会员价";
                                            }
                                        }//预留其他会员卡类型适合规则
                                        else if (member.CardType == 4)
                                        {

                                        }
                                        // Card type 4, and any card type not listed, leave
                                        // currSPN1.SaleNum at 0, so no member portion is added.
                                        // Only a positive quantity is added, taken off the
                                        // remainder and booked on the stock record.
                                        if (currSPN1.SaleNum > 0)
                                        {
                                            rs.Add(currSPN1);
                                            currSPN.SaleNum = currSPN.SaleNum - currSPN1.SaleNum;
                                            CurrStkQty.SaleSStkQty = CurrStkQty.SaleSStkQty + currSPN1.SaleNum;
                                            CurrStkQty.SurplusStkQty = CurrStkQty.SurplusStkQty - currSPN1.SaleNum;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    //零售单价
                    if (currSPN.SaleNum > 0)
                    {
                        // Whatever no tier took is added at currPrice. On this path currSPN's
                        // remark is never set.
                        rs.Add(currSPN);
                        CurrStkQty.SaleSStkQty = CurrStkQty.SaleSStkQty + currSPN.SaleNum;
                        CurrStkQty.SurplusStkQty = CurrStkQty.SurplusStkQty - currSPN.SaleNum;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged under this method's name and swallowed. rs keeps the portions
                // added before the failure, and the stock counters keep any changes already made.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "计算价格", ex);
            }
            // Reached after the retail branch, after the non-retail tiers that did not return
            // early, and after a logged exception.
            return rs;
        }
    }
}
