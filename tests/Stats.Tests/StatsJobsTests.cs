/*
 * Runs the statistics services, and the month-list form's private worker, against a live database,
 * with no mock in between. Each test inserts trade rows keyed by this instance's code string or
 * cashier id, calls the query or close, and checks the counts and sums it gets back. Exec is the
 * one write path: every statement it runs can use ?code, ?op and the positional ?p0, ?p1… values.
 * Dispose deletes rows by those same keys. xUnit builds a new instance for each test, so each test
 * gets its own code and oper values.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.StatisticQuery.Balance;
using Evsatra.Frm.StatisticQuery.BuyInRecord;
using Evsatra.Frm.StatisticQuery.BuyInStatistics;
using Evsatra.Frm.StatisticQuery.Cashier;
using Evsatra.Frm.StatisticQuery.InAndOut;
using Evsatra.Frm.StatisticQuery.MonthBalance;
using Evsatra.Frm.StatisticQuery.MonthList;
using Xunit;

namespace Stats.Tests
{
    /// <summary>
    /// Cashier takings, goods in/out and the month-end close (051) over trade rows each test writes under
    /// its own cashier id or good code and removes again.
    /// </summary>
    public class StatsJobsTests : IDisposable
    {
        /// <summary>
        /// Ticks modulo 10^10 gives up to ten digits, so code is at most "sj" plus ten digits;
        /// tests append suffixes such as a day number, a row index or 'a'/'b' to it.
        /// </summary>
        private readonly string code = "sj" + DateTime.Now.Ticks % 10000000000;
        /// <summary>
        /// The remainder lies in 0..99,999,999, so oper falls in 700,000,000..799,999,999, inside
        /// the int range.
        /// </summary>
        private readonly int oper = 700000000 + (int)(DateTime.Now.Ticks % 100000000);

        public StatsJobsTests()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            // A set JXC_TEST_PORT replaces the port read from the connection string; when it is
            // unset, the port stays as it was.
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
        }

        /// <summary>
        /// Rows are found by the keys the tests wrote them under: OperID or CashierID for payments,
        /// return headers and cashier day totals, RtnNo or InStkNo for return and buy lines.
        /// </summary>
        public void Dispose()
        {
            Exec("delete from jxc_trd_salepay where OperID=?op");
            Exec("delete from jxc_trd_rtninmain where OperID=?op");
            Exec("delete from jxc_trd_rtninlist where RtnNo=?code");
            Exec("delete from jxc_sta_cashierdaybalance where CashierID=?op");
            foreach (string table in new[] { "jxc_trd_salemain", "jxc_trd_salelist" })
            {
                // Sale numbers are code plus a suffix (code5, code6, code0…code5, codea, codeb),
                // so a prefix match is used here instead of equality.
                Exec("delete from " + table + " where SaleNo like concat(?code,'%')");
            }
            Exec("delete from jxc_trd_buymain where InStkNo=?code");
            Exec("delete from jxc_trd_buylist where InStkNo=?code");
        }

        /// <summary>
        /// ?code and ?op are bound on every call, whether or not the SQL uses them; extra values
        /// become ?p0, ?p1… in order, so Exec(sql, no, t) binds ?p0=no and ?p1=t.
        /// </summary>
        private void Exec(string sql, params object[] values)
        {
            List<System.Data.Common.DbParameter> ps = new List<System.Data.Common.DbParameter> { DBFactory.CreateParameter("?code", code), DBFactory.CreateParameter("?op", oper) };
            for (int i = 0; i < values.Length; i++)
            {
                ps.Add(DBFactory.CreateParameter("?p" + i, values[i]));
            }
            DBHelper.ExecuteNonQuery(sql, CommandType.Text, ps.ToArray());
        }

        /// <summary>
        /// Till 7 takes 30 in cash and 20 by card, so its payment is 50. The checked return of 5
        /// shows under till -1 as -5. The unchecked return of 100 is left out.
        /// </summary>
        [Fact]
        public void CashierTakingsSplitCashAndCardAndCountCheckedReturns()
        {
            DateTime now = DateTime.Now;
            Exec("insert into jxc_trd_salemain (SaleNo,TrdTime,OperID) values (?code,?p0,?op)", now);
            Exec("insert into jxc_trd_salepay (SaleNo,PayCode,PayAmt,PayTime,OperID,CashID,IsCard) values (?code,'RMB',30,?p0,?op,'7',0),(?code,'YB',20,?p0,?op,'7',1)", now);
            // a checked return is paid back in cash under till -1; an unchecked one does not count
            Exec("insert into jxc_trd_rtninmain (RtnNo,RtnTime,TotalAmt,OperID,ChkState) values (concat('R1',?code),?p0,5,?op,1),(concat('R0',?code),?p0,100,?op,0)", now);
            // frmCashier's date clause, narrowed to the cashier
            string query = string.Format(" date(b.PayTime) between '{0:yyyy-MM-dd}' and '{1:yyyy-MM-dd}' and b.OperID={2} ", now.AddMonths(-1), now.AddDays(1), oper);
            CashierService service = new CashierService();

            // The two tills counted are 7 and -1.
            Assert.Equal(2, service.GetCountCashierAll(query));
            // Sorting by CashID descending puts till 7 in row 0 and till -1 in row 1.
            DataRow[] tills = service.GetListCashierAll(query, 1, 15, "CashID desc").Tables[0].Select("", "CashID desc");
            Assert.Equal(new[] { 30m, 20m, 50m }, new[] { "PayInCash", "PayInCard", "Payment" }.Select(c => Convert.ToDecimal(tills[0][c])));
            Assert.Equal(-5m, Convert.ToDecimal(tills[1]["Payment"]));

            Assert.Equal(1, service.GetCountCashierDetail(query));
            // The per-day view nets the return into the day's totals: cash 30 − 5 = 25 and payment
            // 50 − 5 = 45.
            DataRow day = service.GetListCashierDetail(query, 1, 15, "StdDay desc").Tables[0].Rows[0];
            Assert.Equal(2, Convert.ToInt32(day["TotalSaleNo"]));
            Assert.Equal(25m, Convert.ToDecimal(day["PayInCash"]));
            Assert.Equal(45m, Convert.ToDecimal(day["Payment"]));
        }

        [Fact]
        public void GoodsInAndOutListsWholeDaysOfTheChosenRange()
        {
            // Buy row arrives on Mar 1. Sales are made at 23:30 on Mar 5 (code5) and at 00:00 on
            // Mar 6 (code6). Only the first sale falls inside the whole-day range.
            DateTime start = new DateTime(2020, 3, 1), end = new DateTime(2020, 3, 5);
            Exec("insert into jxc_trd_buymain (InStkNo,GoodArrTime) values (?code,?p0)", start);
            Exec("insert into jxc_trd_buylist (ID,InStkNo,GoodCode,GoodArrTime,State,Quantity,TotalAmt) values (?code,?code,?code,?p0,1,10,20)", start);
            // sold late on the last day (listed) and on the day after (not listed)
            foreach (DateTime t in new[] { end.AddHours(23.5), end.AddDays(1) })
            {
                string no = code + t.Day;
                Exec("insert into jxc_trd_salemain (SaleNo,TrdTime,OperTime) values (?p0,?p1,?p1)", no, t);
                Exec("insert into jxc_trd_salelist (ID,SaleNo,GoodCode,Quantity,Payment,TrdTime,OperTime) values (?p0,?p0,?code,1,3,?p1,?p1)", no, t);
            }
            InAndOutService service = new InAndOutService();

            // The buy row plus sale code5 make the count of 2. The total of 23 is the buy amount
            // of 20 plus the sale of 3.
            Assert.Equal(2, service.GetCount("", code, start, end));
            DataTable list = service.GetList("", 1, 15, " dataTable.void asc", code, start, end).Tables[0];
            Assert.Equal(new[] { code, code + 5 }, list.Rows.Cast<DataRow>().Select(r => r["InStkNo"].ToString()));
            DataTable sum = service.GetSumInfoByGoodCode("", code, " dataTable.void asc", start, end).Tables[0];
            Assert.Equal(23m, sum.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["TotalAmt"])));
        }

        [Fact]
        public void MonthCloseTotalsADayByCategoryPerCashierAndDealType()
        {
            // Adding 0–2999 days to 1995-01-01 picks a date between 1995 and 2003, and the date
            // changes from run to run.
            DateTime day = new DateTime(1995, 1, 1).AddDays(DateTime.Now.Ticks % 3000);
            // DrgType/GoodType: prescription 10, counter 20, other drug 5, Chinese medicine 8, health 4; a wholesale 100
            int n = 0;
            // Each array is DrgType, GoodType, Payment, DealType. The expected totals for DealType
            // 1 are a drug sum of 10+20+5 = 35 and an overall sum of 35+8+4 = 47. DealType 2
            // carries only the 100.
            foreach (int[] row in new[] { new[] { 1, 0, 10, 1 }, new[] { 0, 0, 20, 1 }, new[] { 3, 0, 5, 1 }, new[] { 0, 5, 8, 1 }, new[] { 0, 3, 4, 1 }, new[] { 0, 0, 100, 2 } })
            {
                Exec("insert into jxc_trd_salelist (ID,SaleNo,DrgType,GoodType,Payment,DealType,OperID,OperTime) values (?p0,?p0,?p1,?p2,?p3,?p4,?op,?p5)",
                    code + n++, row[0], row[1], row[2], row[3], day.AddHours(10));
            }
            // Gives Global a user with ID 1 when none is set, and keeps an existing one.
            if (Global.GetInstance().UserInfo == null)
            {
                Global.GetInstance().UserInfo = new JXC_S_User { ID = 1 };
            }

            // frmMonthList's worker closes one queued day for each cashier it found (its day text is meant for the Chinese system culture)
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
                using (frmMonthList form = new frmMonthList())
                {
                    ((List<int>)typeof(frmMonthList).GetField("intCashierList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Add(oper);
                    // Calls the private worker for the chosen day once oper has been added to the
                    // form's cashier list.
                    typeof(frmMonthList).GetMethod("day", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { day });
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                // Runs in finally, so the store-wide day total for that date is removed even when
                // the worker throws.
                Exec("delete from jxc_sta_daybalance where StdDay=?p0", day);
            }

            // Ordering by DealType puts DealType 1 in row 0 and DealType 2 in row 1.
            DataTable rows = DBHelper.GetDataTable("select DealType,StdDrugSum,StdSum from jxc_sta_cashierdaybalance where CashierID=?op and StdDay=?day order by DealType", CommandType.Text,
                new[] { DBFactory.CreateParameter("?op", oper), DBFactory.CreateParameter("?day", day) });
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal(35m, Convert.ToDecimal(rows.Rows[0]["StdDrugSum"]));
            Assert.Equal(47m, Convert.ToDecimal(rows.Rows[0]["StdSum"]));
            Assert.Equal(100m, Convert.ToDecimal(rows.Rows[1]["StdSum"]));

            // frmMonthBalance's 撤销: the month record and the day totals of its dates go
            Assert.True(new MonthListService().AddMonth(new JXC_Sta_MonBalan { StmYears = "1995", StmStartDate = day, StmEndDate = day, StmMakeTime = DateTime.Now, StmMakeUser = code }));
            // The month record is found by StmMakeUser, which was set to this instance's code.
            int id = Convert.ToInt32(DBHelper.ExecuteScalar("select ID from jxc_sta_monbalan where StmMakeUser=?code", CommandType.Text, new[] { DBFactory.CreateParameter("?code", code) }));
            // DeleteModel runs under zh-CN as well, and the previous culture is put back in
            // finally.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
            try
            {
                Assert.True(new MonthBalanceService().DeleteModel(id, day, day));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            // The cashier's day totals are gone after the delete, and so is the month record.
            Assert.Equal(0, Convert.ToInt32(DBHelper.ExecuteScalar("select count(1) from jxc_sta_cashierdaybalance where CashierID=?op", CommandType.Text, new[] { DBFactory.CreateParameter("?op", oper) })));
            Assert.Equal(0, Convert.ToInt32(DBHelper.ExecuteScalar("select count(1) from jxc_sta_monbalan where StmMakeUser=?code", CommandType.Text, new[] { DBFactory.CreateParameter("?code", code) })));
        }

        [Fact]
        public void SalesAmountCountWithReturnsCountsEachListedDayOnce()
        {
            DateTime day = new DateTime(1995, 1, 1).AddDays(DateTime.Now.Ticks % 3000);
            // sales on two days and a checked return on the second
            Exec("insert into jxc_trd_salelist (ID,SaleNo,Payment,OperID,OperTime) values (concat(?code,'a'),concat(?code,'a'),10,?op,?p0),(concat(?code,'b'),concat(?code,'b'),20,?op,?p1)", day, day.AddDays(1));
            // The checked return falls on the second sale day, so that day has both a sale and a
            // return.
            Exec("insert into jxc_trd_rtninlist (ID,RtnNo,RtnTime,TotalAmt,ChkState) values (?code,?code,?p0,5,1)", day.AddDays(1));
            // frmBalance's 含退货 conditions, narrowed to these rows
            string query = " b.OperID=" + oper + " ";
            string queryTR = " l.RtnNo='" + code + "' and l.ChkState = true ";
            BalanceService service = new BalanceService();

            // The count is 2, one per sale day: the day with both a sale and a return is still
            // counted only once.
            Assert.Equal(2, service.GetCountBalance(query, queryTR, true));
            Assert.Equal(2, service.GetListBalance(query, 1, 15, "", true, queryTR).Tables[0].Rows.Count);
        }

        [Fact]
        public void SupplierBuyInTotalCountsTwoAlikeLines()
        {
            // Both lines share one arrival time, so the day range from time.Date to the next
            // midnight holds them both.
            DateTime time = new DateTime(1995, 1, 1).AddDays(DateTime.Now.Ticks % 3000).AddHours(10);
            // the same good received twice from one supplier, at the same time and amount
            Exec("insert into jxc_trd_buylist (ID,InStkNo,SupplierID,SupplierName,GoodCode,GoodArrTime,State,TotalAmt) values (concat(?code,'a'),?code,?code,?code,?code,?p0,1,20),(concat(?code,'b'),?code,?code,?code,?code,?p0,1,20)", time);
            // frmBuyInStatistics' supplier name filter
            string query = " SupplierName like '%" + code + "%' ";

            DataTable suppliers = new BuyInStatisticsService().GetSupList(query, time.Date, time.Date.AddDays(1), 1, 15, "StdSum desc").Tables[0];
            // 20 + 20 = 40: both identical lines are summed, not merged into one.
            Assert.Equal(40m, Convert.ToDecimal(suppliers.Rows[0]["StdSum"]));
        }

        [Fact]
        public void BuyInRecordPagesNumberTheLinesInTheirArrivalOrder()
        {
            // three lines, received on the 3rd, the 1st and the 2nd
            Exec("insert into jxc_trd_buylist (ID,InStkNo,GoodCode,GoodArrTime) values (concat(?code,'a'),?code,?code,?p0),(concat(?code,'b'),?code,?code,?p1),(concat(?code,'c'),?code,?code,?p2)",
                new DateTime(2020, 3, 3), new DateTime(2020, 3, 1), new DateTime(2020, 3, 2));
            // ucBuyInRecordXY's order, two lines a page
            BuyInHistoryService service = new BuyInHistoryService();
            // Line IDs by arrival: b on Mar 1, c on Mar 2 and a on Mar 3.
            string query = " JXC_Trd_BuyList.InStkNo='" + code + "' ";
            foreach (int page in new[] { 1, 2 })
            {
                // With two lines a page and ordered by arrival time, page 1 holds b and c and page
                // 2 holds a.
                DataTable list = service.GetList(query, page, 2, "JXC_Trd_BuyList.GoodArrTime").Tables[0];
                Assert.Equal((page == 1 ? new[] { "b", "c" } : new[] { "a" }).Select(s => code + s), list.Rows.Cast<DataRow>().Select(r => r["ID"].ToString()));
                // IDNumber carries on across pages, so a is numbered 3 on page 2 instead of
                // starting again at 1.
                Assert.Equal(page == 1 ? new[] { 1, 2 } : new[] { 3 }, list.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["IDNumber"])));
            }
        }
    }
}
