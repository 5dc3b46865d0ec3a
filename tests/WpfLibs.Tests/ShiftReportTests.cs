using System;
using System.Linq;
using EvsaTra.Elralor.Wpf.Win.Data;
using Xunit;

namespace WpfLibs.Tests
{
    /// <summary>
    /// 014's shift-handover report (ShiftToAccount): picking a handover lists its sale lines by the
    /// handover's type (till and cashier, till only, cashier only, whole shop) and sums the member
    /// top-ups of its hours. Rows sit in an hour of a random day long ago, under fresh sale numbers.
    /// </summary>
    public class ShiftReportTests : IDisposable
    {
        private readonly string tag = Db.NewCode("");
        private readonly DateTime begin = new DateTime(1990, 1, 1).AddHours(new Random().Next(150000));

        public void Dispose()
        {
            Db.Exec("delete from jxc_trd_salelist where SaleNo like ?p0", "TW-%" + tag);
            Db.Exec("delete from jxc_trd_salemain where SaleNo like ?p0", "TW-%" + tag);
            Db.Exec("delete from jxc_trd_memmonhistory where ID like ?p0", "tw%" + tag);
        }

        /// <summary>A sale at the till (characters 4-5 of the sale number) by the cashier.</summary>
        private string Sale(string till, string cashier, int minute)
        {
            string saleNo = "TW-" + till + "-" + minute + tag;
            DateTime time = begin.AddMinutes(minute);
            Db.Exec("insert into jxc_trd_salemain (SaleNo,TrdTime,OperName,FavorableAmt) values (?p0,?p1,?p2,1)", saleNo, time, cashier);
            Db.Exec("insert into jxc_trd_salelist (ID,SaleNo,TrdTime,GoodCode,GoodName,Quantity,Price,Payment) values (?p0,?p0,?p1,'000001','测试药',1,10,9)", saleNo, time);
            return saleNo;
        }

        [Fact]
        public void HandoverDetailFollowsTheHandoverType()
        {
            string a = Sale("02", "twCashierA", 1), b = Sale("03", "twCashierA", 2), c = Sale("02", "twCashierB", 3);
            string start = begin.ToString("yyyy-MM-dd HH:mm:ss"), end = begin.AddHours(1).ToString("yyyy-MM-dd HH:mm:ss");
            STService service = new STService();
            // as the window asks: the handover's type, its till (CashID 2) and cashier, page 1 of 10
            Func<string, string[]> detail = type => service.GetSTListDetail(start, end, type, "2", "twCashierA", out int total, 1, 10)
                .Select(r => r.SaleNo).Where(s => s.EndsWith(tag)).OrderBy(s => s).ToArray();

            Assert.Equal(new[] { a }, detail("0"));
            Assert.Equal(new[] { a, c }, detail("10"));
            Assert.Equal(new[] { a, b }, detail("20"));
            Assert.Equal(new[] { a, c, b }, detail("30"));
            var row = service.GetSTListDetail(start, end, "0", "2", "twCashierA", out int count, 1, 10).Single();
            Assert.Equal(1, count);
            Assert.Equal("twCashierA", row.OperName);
            Assert.Equal(1m, row.FavorableAmt);
        }

        [Fact]
        public void MemberTopUpsOfTheHandoverHoursAreSummed()
        {
            Db.Exec("insert into jxc_trd_memmonhistory (ID,TrdTime,RecharAmt) values (?p0,?p1,100),(?p2,?p3,50.5),(?p4,?p5,7)",
                "tw1" + tag, begin, "tw2" + tag, begin.AddHours(1), "tw3" + tag, begin.AddHours(1).AddSeconds(1));
            decimal sum = new STService().GetMemberMoney(begin.ToString("yyyy-MM-dd HH:mm:ss"), begin.AddHours(1).ToString("yyyy-MM-dd HH:mm:ss"));
            Assert.Equal(150.5m, sum);
        }
    }
}
