/*
 * Exercises the till's sale, hold, return and pricing services and forms against the database
 * named by connStr. Tests read the values they will change and queue SQL that puts them back or
 * deletes their rows into the sql list. Dispose runs that list through ExecuteNonQueryTran after
 * every test, so the statements must be queued in an order that works, for example child rows
 * before the rows they are found through. Post builds a bill's main row from its lines and pays
 * and calls PostBill, with Line and Pay building those rows from stored goods. Form tests build
 * the screens directly, reach their private fields and handlers by reflection, close message boxes
 * with Answering, and save and restore GlobalSale flags around their changes.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.AppSale;
using Evsatra.Frm.AppSale.CheckOut;
using Evsatra.Frm.AppSale.PendingOrder;
using Evsatra.Frm.AppSale.TempPrice;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Sale.Tests
{
    /// <summary>
    /// The WinForms till's jobs (003) through its own services, against the database db/load.sh loads:
    /// checkout (CheckOutService.PostBill, as frmCheckout calls it), held orders (frmSaleMainService.InsertSuspend,
    /// frmPendingOrder's PendingOrderService), and the price and pay rules they rest on.
    /// Each test puts back the stock and removes the rows it wrote.
    /// </summary>
    public class SaleTests : IDisposable
    {
        /// <summary>
        /// Undo statements, run in the order they were added. Queuing them before the writes they
        /// undo still cleans up after a test that fails partway, and a delete aimed at a row that
        /// was never written matches nothing.
        /// </summary>
        private readonly List<string> sql = new List<string>();

        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one: it hands
        /// connStr to DbConst, makes register 1 the till, and creates the upload table checkout
        /// writes into.
        /// </summary>
        public SaleTests()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            GlobalSale.GetInstance().CashRegisterNO = 1;
            // the local upload table checkout queues into, which the management client (002) creates on start
            DBHelper.ExecuteNonQuery(Evsatra.Common.WCF.TSQL.EvsaTraTSQL.OperaDataLocalTableCreate);
        }

        /// <summary>
        /// Runs the queued statements together through ExecuteNonQueryTran once the test is over,
        /// whether it passed or failed.
        /// </summary>
        public void Dispose()
        {
            DBHelper.ExecuteNonQueryTran(sql);
        }

        /// <summary>
        /// Reads the quantity straight from JXC_Good_Batch, so checks see what the services wrote
        /// rather than a cached model.
        /// </summary>
        private static int Stock(string goodCode, string batchNo)
        {
            return Convert.ToInt32(DBHelper.ExecuteScalar(string.Format("select StkQty from JXC_Good_Batch where GoodCode='{0}' and BatchNo='{1}'", goodCode, batchNo)));
        }

        /// <summary>
        /// Counts rows under a raw where clause, used to check that a bill, return or pay row was
        /// or was not written.
        /// </summary>
        private static int Count(string table, string where)
        {
            return Convert.ToInt32(DBHelper.ExecuteScalar("select count(1) from " + table + " where " + where));
        }

        /// <summary>A line as the sale screen puts it in the grid.</summary>
        private static SaleInfo Line(string goodCode, string batchNo, int qty)
        {
            // Codes, name, unit and list price come from the stored good, and Allprice is price
            // times quantity, e.g. good 000002 at 18 for 3 gives 54. SaleType "1H" is the value
            // getTempPrice gives when there is no member.
            JXC_Good_BaseInfo good = new CheckOutService().GetModelGood(goodCode);
            return new SaleInfo
            {
                GoodCode = good.GoodCode, GoodStdCode = good.GoodStdCode, GoodName = good.GoodName, Unit = good.Unit,
                BatchNo = batchNo, SaleNum = qty, SalePrice = good.SalePrice, Allprice = good.SalePrice * qty, SaleType = "1H", SalerID = "1"
            };
        }

        /// <summary>
        /// Exchange rate 1, operator 1 and cash desk "1" are fixed; isCard marks the rows paid by
        /// card.
        /// </summary>
        private static JXC_Trd_SalePay Pay(string saleNo, string code, decimal amt, bool isCard)
        {
            return new JXC_Trd_SalePay { SaleNo = saleNo, PayCode = code, PayAmt = amt, ExcRate = 1, PayTime = DateTime.Now, OperID = 1, CashID = "1", IsCard = isCard };
        }

        /// <summary>
        /// The deletes are queued first, so they run in Dispose whatever PostBill does. The
        /// JXC_S_SaleBatch delete comes before the JXC_Trd_SaleList delete because it finds its
        /// rows through the list's IDs; the other way round it would match nothing.
        /// </summary>
        private bool Post(string saleNo, List<SaleInfo> lines, List<JXC_Trd_SalePay> pays, JXC_B_Member member, out string error)
        {
            sql.Add("delete from JXC_S_SaleBatch where ListID in (select ID from JXC_Trd_SaleList where SaleNo='" + saleNo + "')");
            sql.Add("delete from JXC_Trd_SaleMain where SaleNo='" + saleNo + "'");
            sql.Add("delete from JXC_Trd_SaleList where SaleNo='" + saleNo + "'");
            sql.Add("delete from JXC_Trd_SalePay where SaleNo='" + saleNo + "'");
            sql.Add("delete from operadatawcf where OrderNo='" + saleNo + "'");
            // Due is the sum of line totals, Payment the sum of pays, and PerPayAmt is set to due.
            // Two or more pays give PayType.Card and one pay gives Cash. E.g. the first test: 2 ×
            // 15 + 1 × 18 = 48 due, and 40 + 8 = 48 paid.
            decimal due = lines.Sum(x => x.Allprice);
            JXC_Trd_SaleMain main = new JXC_Trd_SaleMain
            {
                SaleNo = saleNo, OperID = 1, OperName = "系统管理员", OperTime = DateTime.Now, TrdTime = DateTime.Now, DueAmt = due, Payment = pays.Sum(x => x.PayAmt),
                PerPayAmt = due, MemberID = member == null ? 0 : member.ID, PayType = pays.Count > 1 ? (int)PayType.Card : (int)PayType.Cash
            };
            // With no member, a new JXC_B_Member goes to PostBill, matching the 0 stored as
            // MemberID; no money codes are passed.
            return new CheckOutService().PostBill(main, lines, pays, new List<JXC_Trd_MonCode>(), false, member ?? new JXC_B_Member(), out error, null, null);
        }

        [Fact]
        public void CheckoutWritesTheBillAndLowersStock()
        {
            // Ticks make the bill number differ on every run, so rows an earlier run left behind
            // don't meet this one.
            string saleNo = "XSTEST" + DateTime.Now.Ticks;
            int stock1 = Stock("000001", "A20250101"), stock2 = Stock("000002", "B20250301");
            // The batches go back to the counts read just now, and the goods' totals get back the
            // 2 and 1 sold.
            sql.Add("update JXC_Good_Batch set StkQty=" + stock1 + " where GoodCode='000001' and BatchNo='A20250101'");
            sql.Add("update JXC_Good_Batch set StkQty=" + stock2 + " where GoodCode='000002' and BatchNo='B20250301'");
            sql.Add("update JXC_Good_BaseInfo set StkQty=StkQty+2 where GoodCode='000001'");
            sql.Add("update JXC_Good_BaseInfo set StkQty=StkQty+1 where GoodCode='000002'");

            // the first line as the till sells without batch choice: the batch is taken first-expiring-first
            var lines = new List<SaleInfo> { Line("000001", "", 2), Line("000002", "B20250301", 1) };
            // 40 in cash plus 8 by card pays the 48 due exactly; two pay rows make Post mark the
            // bill PayType.Card.
            var pays = new List<JXC_Trd_SalePay> { Pay(saleNo, "RMB", 40, false), Pay(saleNo, "CARD", 8, true) };
            string error;
            Assert.True(Post(saleNo, lines, pays, null, out error), error);

            // The line that had no batch number still took its 2 off batch A20250101.
            Assert.Equal(stock1 - 2, Stock("000001", "A20250101"));
            Assert.Equal(stock2 - 1, Stock("000002", "B20250301"));
            // what viewing a stored bill (ViewSaleBySaleNo) and the sale return read back
            frmSaleMainService bll = new frmSaleMainService();
            // Single also fails the test if the bill was written more than once.
            Assert.Equal(48m, bll.GetListSaleMain("SaleNo='" + saleNo + "'", "").Single().Payment);
            Assert.Equal(2, bll.GetListSaleList("SaleNo='" + saleNo + "'", "").Count);
            Assert.Equal(48m, bll.GetListPay("SaleNo='" + saleNo + "'", "").Sum(x => x.PayAmt));
            // the bill's SQL prints its times in the current culture (zh-CN, as the till runs): the handover finds it today
            Assert.Equal(DateTime.Today, Convert.ToDateTime(DBHelper.ExecuteScalar("select TrdTime from JXC_Trd_SaleMain where SaleNo='" + saleNo + "'")).Date);
        }

        /// <summary>A sale returned at the till (RtnInSale): the return bill is written and the stock comes back.</summary>
        [Fact]
        public void ReturnedSaleGivesTheStockBack()
        {
            // Ticks read a moment apart; the two prefixes keep the numbers apart anyway.
            string saleNo = "XSTEST" + DateTime.Now.Ticks, rtnNo = "TRTEST" + DateTime.Now.Ticks;
            int stock = Stock("000002", "B20250301");
            // Only the batch count is queued for restore; no JXC_Good_BaseInfo correction is
            // queued here, unlike the tests that sell without a return.
            sql.Add("update JXC_Good_Batch set StkQty=" + stock + " where GoodCode='000002' and BatchNo='B20250301'");
            sql.Add("delete from JXC_Trd_RtnInMain where RtnNo='" + rtnNo + "'");
            sql.Add("delete from JXC_Trd_RtnInList where RtnNo='" + rtnNo + "'");
            string error;
            // 3 × 18 = 54, paid in cash.
            Assert.True(Post(saleNo, new List<SaleInfo> { Line("000002", "B20250301", 3) }, new List<JXC_Trd_SalePay> { Pay(saleNo, "RMB", 54, false) }, null, out error), error);

            // The return bill points at the sale through BillFileNo and is already marked checked.
            var main = new JXC_Trd_RtnInMain { RtnNo = rtnNo, RtnTime = DateTime.Now, BillFileNo = saleNo, TotalAmt = 54, ChkState = true };
            var line = new JXC_Trd_RtnInList { ID = Guid.NewGuid().ToString("N"), RtnNo = rtnNo, GoodCode = "000002", BatchNo = "B20250301", Quantity = 3, Price = 18, TotalAmt = 54 };
            // StkQty here is the 3 returned; the check below expects the batch back at the count
            // read before the sale.
            var batch = new JXC_Good_Batch { GoodCode = "000002", BatchNo = "B20250301", StkQty = 3, LastMdfTime = DateTime.Now };
            Assert.True(new frmSaleMainService().RtnInSale(main, new List<JXC_Trd_RtnInList> { line }, new List<JXC_Good_Batch> { batch },
                new List<JXC_Trd_MonCode>(), saleNo, new List<jxc_trd_retailhistorysalelist>()));
            Assert.Equal(stock, Stock("000002", "B20250301"));
            Assert.Equal(1, Count("JXC_Trd_RtnInList", "RtnNo='" + rtnNo + "'"));
        }

        /// <summary>A new sale carries State 1, and a return marks it 0, which the till's return (lbYbRtnIn_Click) refuses as already returned.</summary>
        [Fact]
        public void ReturnMarksTheSaleReturned()
        {
            // One unit is sold, and the return below passes no lines or batches, so only the undo
            // queued here puts that stock back.
            string saleNo = "XSTEST" + DateTime.Now.Ticks, rtnNo = "TRTEST" + DateTime.Now.Ticks;
            int stock = Stock("000002", "B20250301");
            sql.Add("update JXC_Good_Batch set StkQty=" + stock + " where GoodCode='000002' and BatchNo='B20250301'");
            sql.Add("update JXC_Good_BaseInfo set StkQty=StkQty+1 where GoodCode='000002'");
            sql.Add("delete from JXC_Trd_RtnInMain where RtnNo='" + rtnNo + "'");
            string error;
            Assert.True(Post(saleNo, new List<SaleInfo> { Line("000002", "B20250301", 1) }, new List<JXC_Trd_SalePay> { Pay(saleNo, "RMB", 18, false) }, null, out error), error);
            frmSaleMainService bll = new frmSaleMainService();
            Assert.Equal(1, bll.GetListSaleMain("SaleNo='" + saleNo + "'", "").Single().State);

            // Empty line, batch and money lists: this call is checked only for the State flag on
            // the sale's main row.
            Assert.True(bll.RtnInSale(new JXC_Trd_RtnInMain { RtnNo = rtnNo, RtnTime = DateTime.Now, BillFileNo = saleNo, TotalAmt = 18, ChkState = true },
                new List<JXC_Trd_RtnInList>(), new List<JXC_Good_Batch>(), new List<JXC_Trd_MonCode>(), saleNo, new List<jxc_trd_retailhistorysalelist>()));
            Assert.Equal(0, bll.GetListSaleMain("SaleNo='" + saleNo + "'", "").Single().State);
        }

        [Fact]
        public void HeldOrderIsSavedAndRecalled()
        {
            // The held order's number comes from GlobalSale.MaxSuspendNO; its undo is queued
            // before InsertSuspend writes it.
            string spdNo = GlobalSale.GetInstance().MaxSuspendNO;
            sql.Add("delete from JXC_Trd_SuspendMain where SpdSeqNo='" + spdNo + "'");
            sql.Add("delete from JXC_Trd_SuspendList where SpdSeqNo='" + spdNo + "'");
            var lines = new List<SaleInfo> { Line("000001", "A20250101", 3) };
            // Line leaves ID unset, so each held line is given its own here.
            lines[0].ID = Guid.NewGuid().ToString("N");
            // 3 × 15 = 45; State false is the not-taken-back state that the pending list filters
            // on.
            var main = new JXC_Trd_SuspendMain { SpdSeqNo = spdNo, HandUpTime = DateTime.Now, GoodQty = 3, TotalAmt = 45, State = false, SpdRsn = "", SpdCashNo = 1, SpdOperID = 1 };
            Assert.True(new frmSaleMainService().InsertSuspend(main, lines, new List<JXC_Trd_MonCode>()));

            // frmPendingOrder lists the orders not yet taken back, and its lines become the sale's
            PendingOrderService pending = new PendingOrderService();
            // The filter is passed as raw SQL text; Single on the number picks this order out of
            // any other open ones.
            JXC_Trd_SuspendMain held = pending.GetList("state = false", null).Single(x => x.SpdSeqNo == spdNo);
            Assert.Equal(45m, held.TotalAmt);
            JXC_Trd_SuspendList line = pending.GetListDetail("SpdSeqNo='" + spdNo + "'", null).Single();
            Assert.Equal("000001", line.GoodCode);
            Assert.Equal(3, line.Quantity);

            // Taking the order back sets State true with the time and the sale that took it; the
            // open-order list must then leave it out.
            held.State = true;
            held.RmvSpdTime = DateTime.Now;
            held.RmvSpdSaleNo = "XSTEST";
            Assert.True(new frmSaleMainService().UpdateSuspendMain(held));
            Assert.DoesNotContain(pending.GetList("state = false", null), x => x.SpdSeqNo == spdNo);
        }

        /// <summary>A sale held at the till (F5) and taken back: the held order, the resumed order, the screen and the
        /// sale saved under the screen's number (as frmCheckout saves it) carry one number; the next sale takes the next.</summary>
        [Fact]
        public void HeldAndResumedSaleKeepsItsNumber()
        {
            // Private fields and handlers of the forms are reached by reflection with these flags.
            BindingFlags f = BindingFlags.NonPublic | BindingFlags.Instance;
            using (frmSaleMain form = new frmSaleMain())
            {
                // Set before BindList adds the first line, as after a finished sale; the number
                // then shown on lblSaleBillNo is the one the rest of the test follows.
                GlobalSale.GetInstance().ISNeedNewSale = true;
                typeof(frmSaleMain).GetMethod("BindList", f).Invoke(form, new object[] { Line("000002", "B20250301", 1), 0 });
                Label shown = (Label)typeof(frmSaleMain).GetField("lblSaleBillNo", f).GetValue(form);
                string saleNo = shown.Text;
                // PendingOrder may show message boxes, which Answering answers with OK. The held
                // order is then found by its OSaleNo, which must equal the screen's number.
                Answering(() => typeof(frmSaleMain).GetMethod("PendingOrder", f).Invoke(form, null));
                JXC_Trd_SuspendMain held = new PendingOrderService().GetList("OSaleNo='" + saleNo + "'", null).Single();
                // Undo is queued only once the held order's number is known.
                sql.Add("delete from JXC_Trd_SuspendMain where SpdSeqNo='" + held.SpdSeqNo + "'");
                sql.Add("delete from JXC_Trd_SuspendList where SpdSeqNo='" + held.SpdSeqNo + "'");

                // F5 again: frmPendingOrder opens, the held order is picked
                Timer pick = new Timer { Interval = 100 };
                pick.Tick += (s, e) =>
                {
                    frmPendingOrder pending = Application.OpenForms.OfType<frmPendingOrder>().FirstOrDefault();
                    DataGridView grid = pending == null ? null : (DataGridView)typeof(frmPendingOrder).GetField("dgvExOrderList", f).GetValue(pending);
                    // Waits until frmPendingOrder is open and its grid has rows; stopping the
                    // timer first makes the pick happen only once.
                    if (grid == null || grid.Rows.Count == 0) return;
                    pick.Stop();
                    // CurrentCell can't be set to a hidden cell, hence the first visible one in
                    // the held order's row.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((JXC_Trd_SuspendMain)r.DataBoundItem).SpdSeqNo == held.SpdSeqNo).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    typeof(frmPendingOrder).GetMethod("btnSelect_Click", f).Invoke(pending, new object[] { null, null });
                };
                pick.Start();
                typeof(frmSaleMain).GetMethod("CanclePending", f).Invoke(form, null);
                // Disposed after CanclePending returns, so no further ticks run.
                pick.Dispose();

                // The resumed order records the screen's number as the sale that took it, and the
                // screen still shows that number.
                Assert.Equal(saleNo, new PendingOrderService().GetList("SpdSeqNo='" + held.SpdSeqNo + "'", null).Single().RmvSpdSaleNo);
                Assert.Equal(saleNo, shown.Text);
                // Stock is read just before this sale so the undo restores it to this count.
                int stock = Stock("000002", "B20250301");
                sql.Add("update JXC_Good_Batch set StkQty=" + stock + " where GoodCode='000002' and BatchNo='B20250301'");
                sql.Add("update JXC_Good_BaseInfo set StkQty=StkQty+1 where GoodCode='000002'");
                string error;
                Assert.True(Post(saleNo, new List<SaleInfo> { Line("000002", "B20250301", 1) }, new List<JXC_Trd_SalePay> { Pay(saleNo, "RMB", 18, false) }, null, out error), error);
                // The part after the first three characters is numeric; after saving under saleNo,
                // MaxSaleNO's number is one higher, e.g. 1000 gives 1001.
                Assert.Equal(long.Parse(saleNo.Substring(3)) + 1, long.Parse(GlobalSale.GetInstance().MaxSaleNO.Substring(3)));
            }
        }

        /// <summary>A held order taken back through frmPendingOrder (F5) brings its lines' list price (OldPrice), which checkout's 优惠前 sums.</summary>
        [Fact]
        public void ResumedHeldOrderKeepsTheListPrice()
        {
            // Uses the number MaxSuspendNO gives, with its undo queued before the write.
            string spdNo = GlobalSale.GetInstance().MaxSuspendNO;
            sql.Add("delete from JXC_Trd_SuspendMain where SpdSeqNo='" + spdNo + "'");
            sql.Add("delete from JXC_Trd_SuspendList where SpdSeqNo='" + spdNo + "'");
            var lines = new List<SaleInfo> { Line("000001", "A20250101", 2) };
            lines[0].ID = Guid.NewGuid().ToString("N");
            // 000001's list price is 15; the line is held at 14, so 2 × 14 = 28 below.
            lines[0].SalePrice = 14;
            var main = new JXC_Trd_SuspendMain { SpdSeqNo = spdNo, HandUpTime = DateTime.Now, GoodQty = 2, TotalAmt = 28, State = false, SpdRsn = "", SpdCashNo = 1, SpdOperID = 1 };
            Assert.True(new frmSaleMainService().InsertSuspend(main, lines, new List<JXC_Trd_MonCode>()));

            using (frmPendingOrder form = new frmPendingOrder())
            {
                // Show lets the form load and fill its grid before a row can be picked.
                form.Show();
                // The grid is reached by reflection; CurrentCell needs a visible cell in the held
                // order's row.
                DataGridView grid = (DataGridView)typeof(frmPendingOrder).GetField("dgvExOrderList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((JXC_Trd_SuspendMain)r.DataBoundItem).SpdSeqNo == spdNo).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                typeof(frmPendingOrder).GetMethod("btnSelect_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                // SaleList is what the form hands back to the sale screen: SalePrice keeps the
                // held 14 and OldPrice comes back as the list price 15.
                SaleInfo line = form.SaleList.Single();
                Assert.Equal(14m, line.SalePrice);
                Assert.Equal(15m, line.OldPrice);
            }
        }

        /// <summary>The price the product-sale form proposes: the member's discount when it is lower, the list price otherwise.</summary>
        [Fact]
        public void MemberDiscountGivesTheLowerPrice()
        {
            // The good is changed in memory only. With MemberPrice 0 only the discount is compared
            // with the list price: 18 × 90 / 100 = 16.2 is lower and gives type "1G"; with no
            // member the list price 18 and "1H" are given.
            JXC_Good_BaseInfo good = new CheckOutService().GetModelGood("000002");
            good.MemberPrice = 0;
            string tips = "", saleType = "";
            Assert.Equal(16.2m, CommonHandle.getTempPrice(good, new JXC_B_Member { ID = 9, DiscountRate = 90 }, ref tips, 1, DateTime.Now, ref saleType, false));
            Assert.Equal("1G", saleType);
            Assert.Equal(18m, CommonHandle.getTempPrice(good, null, ref tips, 1, DateTime.Now, ref saleType, false));
            Assert.Equal("1H", saleType);
        }

        /// <summary>The product-sale form as the till opens it (frmTempPrice.InitNew), with the till's "no member" (a member of ID 0).</summary>
        private static frmTempPrice SaleForm(JXC_Good_BaseInfo good, out string shown)
        {
            // No member is a new JXC_B_Member and user 1 is the operator; the remaining arguments
            // are passed as shown.
            frmTempPrice form = new frmTempPrice(good, new JXC_B_Member(), null, new JXC_S_User { ID = 1, StaffCode = "1" }, 1, "", "", -1);
            // InitNew may show a message; its text comes back in shown, and shown is null when no
            // message appeared.
            shown = Answering(form.InitNew);
            return form;
        }

        /// <summary>A sale with no member is priced at the list price, not the member price (板蓝根: 18, member price 17).</summary>
        [Fact]
        public void NoMemberSellsAtTheListPrice()
        {
            string shown;
            using (frmTempPrice form = SaleForm(new CheckOutService().GetModelGood("000002"), out shown))
            {
                // If IsBatch is false, the message the form showed becomes the failure text.
                Assert.True(form.IsBatch, shown);
                // txtNewPrice is private, so its value is read by reflection; 18 is the list
                // price, not the member price.
                Assert.Equal(18m, ((Evsatra.Base.UserCrl.BaseCrl.NumTextBox)typeof(frmTempPrice).GetField("txtNewPrice", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Value);
            }
        }

        /// <summary>After a checkout the shown member is the old sale's; a member then entered by card number and Enter
        /// stays when the next sale's first line clears the screen (BindList's frmclear(true)).</summary>
        [Fact]
        public void MemberEnteredAfterACheckoutStaysForTheNextSale()
        {
            BindingFlags f = BindingFlags.NonPublic | BindingFlags.Instance;
            // ISNeedNewSale lives on the shared GlobalSale singleton; it is saved here and put
            // back in finally so later tests see it unchanged.
            bool needNew = GlobalSale.GetInstance().ISNeedNewSale;
            try
            {
                using (frmSaleMain form = new frmSaleMain())
                {
                    // isOldMember true sets up the screen as it is just after a checkout.
                    typeof(frmSaleMain).GetField("isOldMember", f).SetValue(form, true);
                    GlobalSale.GetInstance().ISNeedNewSale = true;
                    Control code = (Control)typeof(frmSaleMain).GetField("txtMemberCode", f).GetValue(form);
                    code.Text = "M0002";
                    // Enter in the member box looks up card M0002 while a new sale is still
                    // pending.
                    typeof(frmSaleMain).GetMethod("txtMemberCode_KeyDown", f).Invoke(form, new object[] { code, new KeyEventArgs(Keys.Return) });
                    // The next sale's first line then clears the screen as BindList does.
                    GlobalSale.GetInstance().ISNeedNewSale = false;
                    // Passing the bool parameter type picks the frmclear overload that takes one
                    // bool.
                    typeof(frmSaleMain).GetMethod("frmclear", f, null, new[] { typeof(bool) }, null).Invoke(form, new object[] { true });
                    // The member entered by card must still be the screen's member, ID 2.
                    Assert.Equal(2, ((JXC_B_Member)typeof(frmSaleMain).GetField("member", f).GetValue(form)).ID);
                }
            }
            finally
            {
                GlobalSale.GetInstance().ISNeedNewSale = needNew;
            }
        }

        /// <summary>The sale screen with one open line in its grid, as the till holds it while a sale is under way.</summary>
        private static void OnTheGrid(Action<frmSaleMain, SaleInfo> step, SaleInfo line)
        {
            // GlobalSale's ISNeedNewSale is saved and put back in finally around the step.
            BindingFlags f = BindingFlags.NonPublic | BindingFlags.Instance;
            bool needNew = GlobalSale.GetInstance().ISNeedNewSale;
            try
            {
                using (frmSaleMain form = new frmSaleMain())
                {
                    // False so the grid's line is met as part of a sale already under way.
                    GlobalSale.GetInstance().ISNeedNewSale = false;
                    ((DataGridView)typeof(frmSaleMain).GetField("dgvExGoodsList", f).GetValue(form)).DataSource = new List<SaleInfo> { line };
                    step(form, line);
                }
            }
            finally
            {
                GlobalSale.GetInstance().ISNeedNewSale = needNew;
            }
        }

        /// <summary>Clearing the member (Delete in the member box) during a sale takes the member off its lines, which checkout saves.</summary>
        [Fact]
        public void ClearedMemberLeavesTheSaleLines()
        {
            SaleInfo line = Line("000002", "B20250301", 1);
            // memberID 2 marks the line as a member's; Delete in the member box must reset it to 0
            // on this same object.
            line.memberID = 2;
            OnTheGrid((form, l) =>
            {
                Control code = (Control)typeof(frmSaleMain).GetField("txtMemberCode", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                typeof(frmSaleMain).GetMethod("txtMemberCode_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { code, new KeyEventArgs(Keys.Delete) });
            }, line);
            Assert.Equal(0, line.memberID);
        }

        /// <summary>A line at price 0 of a good whose commission follows the amount (CommMethod 1) is priced again (积分不打折) without failing.</summary>
        [Fact]
        public void ZeroPriceLineWithAmountCommissionIsPricedAgain()
        {
            // The stored CommMethod is read and its restore queued before it is changed to 1,
            // which is written at once so the screen reads it.
            int comm = Convert.ToInt32(DBHelper.ExecuteScalar("select CommMethod from JXC_Good_BaseInfo where GoodCode='000001'"));
            sql.Add("update JXC_Good_BaseInfo set CommMethod=" + comm + " where GoodCode='000001'");
            DBHelper.ExecuteNonQuery("update JXC_Good_BaseInfo set CommMethod=1 where GoodCode='000001'");
            SaleInfo line = Line("000001", "A20250101", 2);
            // Price and total are zeroed; checking rbIntegral makes the screen price the line
            // again from the good: 15 each, 2 × 15 = 30.
            line.SalePrice = 0;
            line.Allprice = 0;
            OnTheGrid((form, l) => ((RadioButton)typeof(frmSaleMain).GetField("rbIntegral", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Checked = true, line);
            Assert.Equal(15m, line.SalePrice);
            Assert.Equal(30m, line.Allprice);
        }

        /// <summary>修改 (frmChangeSaleInfo) with a total over its maximum: OK warns and the sale line keeps its quantity and total.</summary>
        [Fact]
        public void ChangeOverTheMaximumTotalLeavesTheLine()
        {
            BindingFlags f = BindingFlags.NonPublic | BindingFlags.Instance;
            // A total of 6 for one unit: this good's list price is 6.
            SaleInfo line = Line("000003", "C20250501", 1);
            // The line is passed both alone and as the sale's whole list.
            using (Evsatra.Frm.AppSale.ChangeSaleInfo.frmChangeSaleInfo form = new Evsatra.Frm.AppSale.ChangeSaleInfo.frmChangeSaleInfo(line, new List<SaleInfo> { line }) { state = true })
            {
                form.Show();
                ((Evsatra.Base.UserCrl.BaseCrl.NumTextBox)typeof(Evsatra.Frm.AppSale.ChangeSaleInfo.frmChangeSaleInfo).GetField("txtNewPrice", f).GetValue(form)).Text = "999999";
                ((Evsatra.Base.UserCrl.BaseCrl.NumTextBox)typeof(Evsatra.Frm.AppSale.ChangeSaleInfo.frmChangeSaleInfo).GetField("txtSaleNum", f).GetValue(form)).Text = "150";
                // Answering gives back the last message text shown while OK is handled.
                Assert.Equal("数量或价格过大，请重新录入！", Answering(() => typeof(Evsatra.Frm.AppSale.ChangeSaleInfo.frmChangeSaleInfo).GetMethod("btnOK_Click", f).Invoke(form, new object[] { null, null })));
            }
            // The line object keeps quantity 1 and total 6.
            Assert.Equal(1, line.SaleNum);
            Assert.Equal(6m, line.Allprice);
        }

        /// <summary>修改 without batch sales: a whole-unit line is checked against the whole-unit stock only, not less the good's split-off (retail) lines.</summary>
        [Fact]
        public void ChangeWithoutBatchesLeavesTheRetailLinesOutOfTheWholeUnitStock()
        {
            BindingFlags f = BindingFlags.NonPublic | BindingFlags.Instance;
            // Both lines have no batch number; the 10-unit line is marked SaleRetail.
            SaleInfo line = Line("000001", "", 1);
            SaleInfo retail = Line("000001", "", 10);
            retail.SaleRetail = true;
            bool sltBatch = GlobalSale.GetInstance().IsSltBatchNoSale;
            // Batch-number selling off for this test only; the old setting is put back in finally.
            GlobalSale.GetInstance().IsSltBatchNoSale = false;
            try
            {
                using (Evsatra.Frm.AppSale.ChangeSaleInfo.frmChangeSaleInfo form = new Evsatra.Frm.AppSale.ChangeSaleInfo.frmChangeSaleInfo(line, new List<SaleInfo> { line, retail }) { state = true })
                {
                    form.Show();
                    // The quantity entered equals the good's whole-unit stock exactly, so
                    // CheckCount passes only when the 10 retail units are not subtracted from it.
                    int stock = new CheckOutService().GetModelGood("000001").StkQty;
                    ((Evsatra.Base.UserCrl.BaseCrl.NumTextBox)typeof(Evsatra.Frm.AppSale.ChangeSaleInfo.frmChangeSaleInfo).GetField("txtSaleNum", f).GetValue(form)).Text = stock.ToString();
                    Assert.True((bool)typeof(Evsatra.Frm.AppSale.ChangeSaleInfo.frmChangeSaleInfo).GetMethod("CheckCount", f).Invoke(form, null));
                }
            }
            finally
            {
                GlobalSale.GetInstance().IsSltBatchNoSale = sltBatch;
            }
        }

        /// <summary>With prescription sales off (CanSaleRcpDrg 0) a good of a type that is no prescription type (西药) still sells.</summary>
        [Fact]
        public void NonPrescriptionGoodSellsWithPrescriptionSalesOff()
        {
            // DrugType 1 is set on the in-memory good only.
            JXC_Good_BaseInfo good = new CheckOutService().GetModelGood("000001");
            good.DrugType = 1;
            // GetGoodsType(1) must not be a prescription type for the check below to mean
            // anything.
            Assert.False(CommonHandle.GetGoodsType(1).IsPrescriptionHandle);
            bool canSale = GlobalSale.GetInstance().CanSaleRcpDrg;
            // Prescription sales off for this test; the old setting is put back in finally.
            GlobalSale.GetInstance().CanSaleRcpDrg = false;
            try
            {
                string shown;
                using (frmTempPrice form = SaleForm(good, out shown))
                {
                    // No message may appear at all, and the form must accept the good.
                    Assert.Null(shown);
                    Assert.True(form.IsBatch);
                }
            }
            finally
            {
                GlobalSale.GetInstance().CanSaleRcpDrg = canSale;
            }
        }

        /// <summary>Runs a step that may show message boxes, answers each with OK and gives back the last text shown.</summary>
        internal static string Answering(Action step)
        {
            // A modal message box pumps messages, so this Windows Forms timer fires while it is
            // open.
            string shown = null;
            Timer timer = new Timer { Interval = 100 };
            // Each tick handles at most one open form carrying a private msgbox_text field: it
            // keeps that form's text and sets DialogResult OK, which closes a modal form. Only the
            // last text is kept, unlike Dialogs.Answering, which closes each box and keeps every
            // text in a list.
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        shown = (string)text.GetValue(f);
                        f.DialogResult = DialogResult.OK;
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                step();
            }
            finally
            {
                // Disposed even when the step throws, so no timer outlives the test.
                timer.Dispose();
            }
            // Null when no message box was shown.
            return shown;
        }

        /// <summary>Paying part with the member card takes that part off the card's balance; the rest stays on the other pay rows.</summary>
        [Fact]
        public void MemberCardPartOfAMultiPayLowersTheBalance()
        {
            // The delete of the member's money history for this sale is queued first.
            string saleNo = "XSTEST" + DateTime.Now.Ticks;
            sql.Add("delete from JXC_Trd_MemMonHistory where SaleNo='" + saleNo + "'");
            // A member with a balance of 100 is inserted for this test; its ID is the largest with
            // card MTEST, and Dispose deletes it.
            DBHelper.ExecuteNonQuery("insert into JXC_B_Member(Name,CardNo,State,DiscountRate,MonBalance,CreateTime) values ('测试','MTEST',0,100,100,now())");
            int id = Convert.ToInt32(DBHelper.ExecuteScalar("select max(ID) from JXC_B_Member where CardNo='MTEST'"));
            sql.Add("delete from JXC_B_Member where ID=" + id);
            int stock = Stock("000003", "C20250501");
            sql.Add("update JXC_Good_Batch set StkQty=" + stock + " where GoodCode='000003' and BatchNo='C20250501'");
            sql.Add("update JXC_Good_BaseInfo set StkQty=StkQty+2 where GoodCode='000003'");

            // The sale is 2 × 6 = 12, paid 5 in cash and 7 on the member card, with the card row
            // carrying the member's card number.
            var pays = new List<JXC_Trd_SalePay> { Pay(saleNo, "RMB", 5, false), Pay(saleNo, "HYK", 7, true) };
            pays[1].CardNo = "MTEST";
            JXC_B_Member member = new frmSaleMainService().GetModelMember(id);
            string error;
            Assert.True(Post(saleNo, new List<SaleInfo> { Line("000003", "C20250501", 2) }, pays, member, out error), error);
            // 100 − 7 = 93; both pay rows are kept.
            Assert.Equal(93m, Convert.ToDecimal(DBHelper.ExecuteScalar("select MonBalance from JXC_B_Member where ID=" + id)));
            Assert.Equal(2, Count("JXC_Trd_SalePay", "SaleNo='" + saleNo + "'"));
        }

        /// <summary>A member's sale shows the member's name in the till's sale history (F10, 041 frmQuerySaleMain's list).</summary>
        [Fact]
        public void MemberSaleShowsTheMemberInTheSaleHistory()
        {
            string saleNo = "XSTEST" + DateTime.Now.Ticks;
            // A member inserted for this test only and deleted in Dispose.
            DBHelper.ExecuteNonQuery("insert into JXC_B_Member(Name,CardNo,State,DiscountRate,CreateTime) values ('测试会员','MTEST2',1,100,now())");
            int id = Convert.ToInt32(DBHelper.ExecuteScalar("select max(ID) from JXC_B_Member where CardNo='MTEST2'"));
            sql.Add("delete from JXC_B_Member where ID=" + id);
            int stock = Stock("000002", "B20250301");
            sql.Add("update JXC_Good_Batch set StkQty=" + stock + " where GoodCode='000002' and BatchNo='B20250301'");
            sql.Add("update JXC_Good_BaseInfo set StkQty=StkQty+1 where GoodCode='000002'");
            string error;
            Assert.True(Post(saleNo, new List<SaleInfo> { Line("000002", "B20250301", 1) }, new List<JXC_Trd_SalePay> { Pay(saleNo, "RMB", 18, false) },
                new frmSaleMainService().GetModelMember(id), out error), error);
            // The history list is read the way the screen pages it: page 1 of 15 rows, newest
            // first.
            var history = new Evsatra.Common.UserDataCrl.SaleMain.SaleMainService().GetList("SaleNo='" + saleNo + "'", 1, 15, "TrdTime desc");
            Assert.Equal("测试会员", history.Single().MemberName);
        }

        /// <summary>Two lines of one good without a batch number: the second takes the next-expiring batch once the first is used up.</summary>
        [Fact]
        public void TwoLinesOfOneGoodTakeTheNextBatch()
        {
            string saleNo = "XSTEST" + DateTime.Now.Ticks;
            int stock = Stock("000001", "A20250101");
            // A second batch of 10 is added, and A20250101 is set to 3 before the sale; the undo
            // below removes the batch and restores the old count.
            DBHelper.ExecuteNonQuery("insert into JXC_Good_Batch(GoodCode,GoodStdCode,BatchNo,UsefulDate,StkQty,NewPurcPrice,Cost,Status) values ('000001','000001','ATEST2','2028-12-31',10,8.5,8.5,1)");
            DBHelper.ExecuteNonQuery("update JXC_Good_Batch set StkQty=3 where GoodCode='000001' and BatchNo='A20250101'");
            sql.Add("delete from JXC_Good_Batch where GoodCode='000001' and BatchNo='ATEST2'");
            sql.Add("update JXC_Good_Batch set StkQty=" + stock + " where GoodCode='000001' and BatchNo='A20250101'");
            sql.Add("update JXC_Good_BaseInfo set StkQty=StkQty+4 where GoodCode='000001'");
            string error;
            // Two lines of 2 with no batch number: the first takes 2 from A20250101 (3 → 1), and
            // the second takes its last 1 and then 1 from ATEST2, leaving 0 and 9.
            Assert.True(Post(saleNo, new List<SaleInfo> { Line("000001", "", 2), Line("000001", "", 2) }, new List<JXC_Trd_SalePay> { Pay(saleNo, "RMB", 48, false) }, null, out error), error);
            Assert.Equal(0, Stock("000001", "A20250101"));
            Assert.Equal(9, Stock("000001", "ATEST2"));
        }

        /// <summary>With batch-number selling on, a line without a batch number still posts, at its first batch's cost.</summary>
        [Fact]
        public void BatchNumberSellingPostsALineWithoutBatch()
        {
            string saleNo = "XSTEST" + DateTime.Now.Ticks;
            int stock = Stock("000002", "B20250301");
            sql.Add("update JXC_Good_Batch set StkQty=" + stock + " where GoodCode='000002' and BatchNo='B20250301'");
            sql.Add("update JXC_Good_BaseInfo set StkQty=StkQty+1 where GoodCode='000002'");
            bool sltBatch = GlobalSale.GetInstance().IsSltBatchNoSale;
            // Batch-number selling on for this test only; the old setting is put back in finally.
            GlobalSale.GetInstance().IsSltBatchNoSale = true;
            try
            {
                string error;
                Assert.True(Post(saleNo, new List<SaleInfo> { Line("000002", "", 1) }, new List<JXC_Trd_SalePay> { Pay(saleNo, "RMB", 18, false) }, null, out error), error);
                // The saved line's Cost is 9, and the one unit comes off batch B20250301.
                Assert.Equal(9m, new frmSaleMainService().GetListSaleList("SaleNo='" + saleNo + "'", "").Single().Cost);
                Assert.Equal(stock - 1, Stock("000002", "B20250301"));
            }
            finally
            {
                GlobalSale.GetInstance().IsSltBatchNoSale = sltBatch;
            }
        }

        /// <summary>Splitting a pack (frmRetail) off a batch of which packs are in the sale takes one pack off the stored stock, not off the stock left after the sale.</summary>
        [Fact]
        public void SplittingABatchWithPacksInTheSaleTakesOnePack()
        {
            int stock = Stock("000002", "B20250301");
            // The largest history ID is read before the split so Dispose deletes only the rows
            // added after it; ifnull gives 0 on an empty table.
            int history = Convert.ToInt32(DBHelper.ExecuteScalar("select ifnull(max(ID),0) from JXC_Good_RetailHistory"));
            sql.Add("update JXC_Good_Batch set StkQty=" + stock + ",RetailsStkQty=0,NewRetailsPurcPrice=0 where GoodCode='000002' and BatchNo='B20250301'");
            // The undo puts back one whole unit and takes 20 retail units off the good's total.
            sql.Add("update JXC_Good_BaseInfo set StkQty=StkQty+1,RetailStkQty=RetailStkQty-20 where GoodCode='000002'");
            sql.Add("delete from JXC_Good_RetailHistory where ID>" + history);
            JXC_Good_BaseInfo good = new CheckOutService().GetModelGood("000002");
            // The sale passed in already holds 2 packs of the batch being split.
            using (Evsatra.Frm.AppSale.Retail.frmRetail form = new Evsatra.Frm.AppSale.Retail.frmRetail(good, new JXC_S_User { ID = 1, UserName = "admin" }, new List<SaleInfo> { Line("000002", "B20250301", 2) }, ""))
            {
                form.Show();
                Assert.Equal("拆零成功！", Answering(() => typeof(Evsatra.Frm.AppSale.Retail.frmRetail).GetMethod("btnRetail_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null })));
            }
            // The batch drops by 1 from its stored count; the 2 packs in the sale are not taken
            // off as well.
            Assert.Equal(stock - 1, Stock("000002", "B20250301"));
        }

        /// <summary>Without negative stock a line over the stock stops the checkout and nothing is written.</summary>
        [Fact]
        public void CheckoutOverStockIsRefused()
        {
            string saleNo = "XSTEST" + DateTime.Now.Ticks;
            int stock = Stock("000001", "A20250101");
            string error;
            // One more than the batch holds; PostBill must refuse with an error naming the
            // shortage.
            Assert.False(Post(saleNo, new List<SaleInfo> { Line("000001", "A20250101", stock + 1) }, new List<JXC_Trd_SalePay> { Pay(saleNo, "RMB", 1, false) }, null, out error));
            Assert.Contains("库存不足", error);
            // The batch is unchanged and no bill row exists; Post's own queued deletes are the
            // only undo.
            Assert.Equal(stock, Stock("000001", "A20250101"));
            Assert.Equal(0, Count("JXC_Trd_SaleMain", "SaleNo='" + saleNo + "'"));
        }
    }
}
