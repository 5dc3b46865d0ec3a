/*
 * Tests member points flows against the loaded database: redemptions, a points reset and
 * prize-rule checks, mostly through the services and twice through the frmIntegral screen driven
 * by reflection. Each test adds its own member with a random ID and a unique card number. In
 * finally it removes that member together with any queued upload rows in operadatawcf, plus
 * whatever goods, prize rules or bills it wrote. The constructor points DbConst at connStr and
 * creates the local upload table, which member Add, Delete and IntegralReset write to.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.WCF.TSQL;
using Evsatra.Frm.MemberManage.Integral;
using Evsatra.Frm.MemberManage.IntegralSet;
using Evsatra.Frm.MemberManage.MemberInfo;
using Xunit;

namespace Member.Tests
{
    /// <summary>
    /// Member points (积分): redemption and reset, each test on a member and goods of its own.
    /// </summary>
    public class IntegralTests
    {
        /// <summary>
        /// The two services hold no per-test data; xUnit builds a new class instance for each test,
        /// so each test gets fresh ones.
        /// </summary>
        private readonly JXC_B_MemberService memService = new JXC_B_MemberService();
        private readonly JXC_B_IntegralListService listService = new JXC_B_IntegralListService();
        /// <summary>
        /// Static, so that instances created close together draw from one generator instead of
        /// possibly getting the same time-based seed.
        /// </summary>
        private static readonly Random random = new Random();

        public IntegralTests()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            // JXC_TEST_PORT, when set, points the tests at another server; otherwise the port from
            // connStr stays.
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
            // member add/delete/reset queue an upload row in the local table FrmMain creates at start
            DBHelper.ExecuteNonQuery(EvsaTraTSQL.OperaDataLocalTableCreate, CommandType.Text, null);
        }

        private void RemoveMember(JXC_B_Member m)
        {
            memService.Delete(m.ID);
            // Clears the upload rows the member's add and delete queued: any OrderNo beginning
            // "HY|" that contains the member ID.
            DBHelper.ExecuteNonQuery("delete from operadatawcf where OrderNo like ?o", CommandType.Text, new[] { DBFactory.CreateParameter("?o", DbType.String, "HY|%" + m.ID + "%") });
        }

        private JXC_B_Member AddMember(decimal curr, decimal used)
        {
            // A nine-digit random ID and "T48" plus 8 hex digits make a member unlikely to clash;
            // TotalIntegral is current plus used, with an initial 10.
            JXC_B_Member m = new JXC_B_Member { ID = random.Next(100000000, 999999999), Name = "积分测试", CardNo = "T48" + Guid.NewGuid().ToString("N").Substring(0, 8), CurrIntegral = curr, UsedIntegral = used, TotalIntegral = curr + used, InitialIntegral = 10, CreateTime = DateTime.Now, EditTime = DateTime.Now };
            Assert.True(memService.Add(m));
            return m;
        }

        private static JXC_B_IntegralList Redemption(JXC_B_Member m, int mode, decimal points)
        {
            // mode is the PrizeMode, and points are the DedIntegral to deduct; the DH plus 12 hex
            // digits ID keeps each redemption distinct.
            return new JXC_B_IntegralList { ID = "DH" + Guid.NewGuid().ToString("N").Substring(0, 12), MemberID = m.ID.ToString(), MemberName = m.Name, CardNo = m.CardNo, PrizeMode = mode, PrizeQty = 1, PrizeGoodQty = 2, DedIntegral = points, PrizeTime = DateTime.Now, CreateTime = DateTime.Now, EditTime = DateTime.Now, PrizeGoodName = "奖品", EditUserID = 1, EditUserName = "admin" };
        }

        [Fact]
        public void AnOtherRewardIsRecordedAndItsPointsMoveFromCurrentToUsed()
        {
            // UcIntegralPrize 兑换 of a 其它奖励 (no stock): UpdateEx
            JXC_B_Member m = AddMember(100, 5);
            try
            {
                // Mode 2, 30 points: starting from 100 current and 5 used, the member should end
                // at 70 and 35.
                JXC_B_IntegralList r = Redemption(m, 2, 30);
                Assert.True(listService.UpdateEx(r));
                JXC_B_Member after = memService.GetMemModel(m.ID);
                Assert.Equal(70m, after.CurrIntegral);
                Assert.Equal(35m, after.UsedIntegral);
                Assert.Equal(30m, listService.GetModel(r.ID).DedIntegral);
                // The combined sale-or-prize list shows the deduction as a negative amount, -30.
                Assert.Contains(listService.GetSaleOrPrizeList("MemberID='" + m.ID + "'", ""), x => x.DedIntegral == -30m);
            }
            finally
            {
                // Redemption rows go before the member, and are found by MemberID.
                DBHelper.ExecuteNonQuery("delete from JXC_B_IntegralList where MemberID='" + m.ID + "'");
                RemoveMember(m);
            }
        }

        [Fact]
        public void AGoodsPrizeTakesTheBatchStockAndWritesAFreeSaleBill()
        {
            // frmStartPrize's confirm: the redemption, a sale bill of deal type 3, the batch and the member in one go
            JXC_B_Member m = AddMember(50, 0);
            string code = "T" + random.Next(1000000, 9999999);
            // Goods and batch B1 both start at stock 9.
            DBHelper.ExecuteNonQuery("insert into JXC_Good_BaseInfo(GoodCode,GoodName,State,StkQty) values (?c,'兑换品',0,9)", CommandType.Text, new[] { DBFactory.CreateParameter("?c", DbType.String, code) });
            DBHelper.ExecuteNonQuery("insert into JXC_Good_Batch(GoodCode,BatchNo,StkQty,RetailsStkQty,Status) values (?c,'B1',9,0,1)", CommandType.Text, new[] { DBFactory.CreateParameter("?c", DbType.String, code) });
            JXC_B_IntegralList r = Redemption(m, 1, 20);
            r.PrizeGoodCode = code;
            string saleNo = "XS3" + code;
            try
            {
                var sale = new JXC_Trd_SaleMain { SaleNo = saleNo, MemberID = m.ID, DealType = 3, TrdTime = DateTime.Now, OperTime = DateTime.Now };
                var lines = new List<JXC_Trd_SaleList> { new JXC_Trd_SaleList { ID = Guid.NewGuid().ToString("N"), SaleNo = saleNo, GoodCode = code, BatchNo = "B1", Quantity = 2, DealType = 3, MemberID = m.ID, TrdTime = DateTime.Now, OperTime = DateTime.Now } };
                // Here StkQty is the quantity taken out, 2, not a stock level: both stock figures
                // fall from 9 to 7.
                JXC_Good_Batch outBatch = new JXC_Good_Batch { GoodCode = code, BatchNo = "B1", LatelySaleTime = DateTime.Now };
                outBatch.StkQty = 2;
                var mon = new List<JXC_Trd_MonCode> { new JXC_Trd_MonCode { ID = Guid.NewGuid().ToString("N"), TrdNo = saleNo, TrdID = lines[0].ID, MonCode = "8" + code, Quantity = 1 } };

                // One call writes the redemption, the sale head and line, the batch change and the
                // code rows, and deducts the points.
                Assert.True(listService.Update(r, sale, lines, new List<JXC_Good_Batch> { outBatch }, mon));

                Assert.Equal(7, Convert.ToInt32(DBHelper.ExecuteScalar("select StkQty from JXC_Good_Batch where GoodCode='" + code + "'")));
                Assert.Equal(7, Convert.ToInt32(DBHelper.ExecuteScalar("select StkQty from JXC_Good_BaseInfo where GoodCode='" + code + "'")));
                Assert.Equal(3, Convert.ToInt32(DBHelper.ExecuteScalar("select DealType from JXC_Trd_SaleMain where SaleNo='" + saleNo + "'")));
                Assert.Equal(2, Convert.ToInt32(DBHelper.ExecuteScalar("select Quantity from JXC_Trd_SaleList where SaleNo='" + saleNo + "'")));
                Assert.Equal("8" + code, listService.GetMonCodeList("TrdNo='" + saleNo + "'", "")[0].MonCode);
                // 50 points less the 20 deducted leaves 30.
                Assert.Equal(30m, memService.GetMemModel(m.ID).CurrIntegral);
                // a redemption bill is no purchase: the member's purchase list leaves it out
                Assert.DoesNotContain(listService.GetSaleList("MemberID='" + m.ID + "'", ""), x => x.PrizeGoodName == saleNo);
            }
            finally
            {
                foreach (string t in new[] { "JXC_Trd_SaleMain", "JXC_Trd_SaleList", "JXC_Trd_MonCode" })
                {
                    // The code rows are keyed by TrdNo, while the sale head and lines are keyed by
                    // SaleNo.
                    DBHelper.ExecuteNonQuery("delete from " + t + (t == "JXC_Trd_MonCode" ? " where TrdNo='" : " where SaleNo='") + saleNo + "'");
                }
                DBHelper.ExecuteNonQuery("delete from JXC_Good_Batch where GoodCode='" + code + "'");
                DBHelper.ExecuteNonQuery("delete from JXC_Good_BaseInfo where GoodCode='" + code + "'");
                DBHelper.ExecuteNonQuery("delete from JXC_B_IntegralList where MemberID='" + m.ID + "'");
                RemoveMember(m);
            }
        }

        [Fact]
        public void StartingAnExchangeAfterANewOneLeavesTheScreenUp()
        {
            // UcIntegralPrize: a member's number + Enter, 新 增 (which empties the member and the prize), 开始兑换
            new StyleSet(); // the main window sets the styles up before any screen opens
            // Global holds the operator the client screens read; here it is set directly to ID 1
            // instead of read from the database.
            Global.GetInstance().UserInfo = new JXC_S_User { ID = 1, UserName = "admin" };
            JXC_B_Member m = AddMember(100, 0);
            // The reward is active from yesterday to tomorrow and costs 50, within the member's
            // 100; the member ID in ContentDesp makes it unique for cleanup.
            JXC_B_IntegralSet prize = new JXC_B_IntegralSet { ContentDesp = "测试奖励" + m.ID, PrizeMode = 2, IntegralQty = 50, Quantity = 1, PrizeStartTime = DateTime.Now.AddDays(-1), PrizeEndTime = DateTime.Now.AddDays(1), CreateTime = DateTime.Now, EditTime = DateTime.Now, EditUserID = 1 };
            Assert.True(new JXC_B_IntegralSetService().Add(prize));
            try
            {
                using (frmIntegral form = new frmIntegral())
                {
                    // Showing the form creates the controls' handles, so the user control loads as
                    // it would on screen.
                    form.Show();
                    UcIntegralPrize uc = (UcIntegralPrize)form.Controls.Find("ucIntegralPrize1", true)[0];
                    uc.Controls.Find("txtMember", true)[0].Text = m.ID.ToString();
                    // Handlers are called with a null sender, as if their control raised them; an
                    // exception inside one fails the test as a TargetInvocationException.
                    Action<string, EventArgs> on = (name, e) => typeof(UcIntegralPrize).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(uc, new object[] { null, e });
                    on("txtMember_KeyDown", new KeyEventArgs(Keys.Return));
                    on("btnNewIntegral_Click", EventArgs.Empty);
                    on("btnPrize_Click", EventArgs.Empty);
                    // After 新增 has emptied the member and the prize, 开始兑换 must save nothing for
                    // the member.
                    Assert.Empty(listService.GetIntegralList("MemberID='" + m.ID + "'", ""));
                }
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from JXC_B_IntegralSet where ContentDesp=?c", CommandType.Text, new[] { DBFactory.CreateParameter("?c", DbType.String, prize.ContentDesp) });
                RemoveMember(m);
            }
        }

        [Fact]
        public void AnOtherRewardPickedAfterAGoodsPrizeCarriesNoGoodsCode()
        {
            // UcIntegralPrize: a member's number + Enter, the goods prize's row, then the other reward's row; what 开始兑换 saves
            new StyleSet();
            Global.GetInstance().UserInfo = new JXC_S_User { ID = 1, UserName = "admin" };
            JXC_B_Member m = AddMember(100, 0);
            string code = "P" + random.Next(1000000, 9999999);
            JXC_B_IntegralSetService setService = new JXC_B_IntegralSetService();
            DateTime now = DateTime.Now;
            // The goods prize costs 50 and the other reward costs 30; both are active and both are
            // within the member's 100 points.
            Assert.True(setService.Add(new JXC_B_IntegralSet { GoodCode = code, GoodName = "奖品" + code, PrizeMode = 1, IntegralQty = 50, Quantity = 1, PrizeStartTime = now.AddDays(-1), PrizeEndTime = now.AddDays(1), CreateTime = now, EditTime = now, EditUserID = 1 }));
            Assert.True(setService.Add(new JXC_B_IntegralSet { GoodCode = "", ContentDesp = "奖励" + code, PrizeMode = 2, IntegralQty = 30, Quantity = 1, PrizeStartTime = now.AddDays(-1), PrizeEndTime = now.AddDays(1), CreateTime = now, EditTime = now, EditUserID = 1 }));
            try
            {
                using (frmIntegral form = new frmIntegral())
                {
                    form.Show();
                    UcIntegralPrize uc = (UcIntegralPrize)form.Controls.Find("ucIntegralPrize1", true)[0];
                    uc.Controls.Find("txtMember", true)[0].Text = m.ID.ToString();
                    typeof(UcIntegralPrize).GetMethod("txtMember_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(uc, new object[] { null, new KeyEventArgs(Keys.Return) });
                    DataGridView grid = (DataGridView)uc.Controls.Find("dgvPrizeGood", true)[0];
                    foreach (string name in new[] { "奖品" + code, "奖励" + code })
                    {
                        // The reward row is matched by GoodName, so the test expects the bound
                        // item's GoodName to read the ContentDesp it was saved with.
                        DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => name.Equals(((JXC_B_IntegralSet)r.DataBoundItem).GoodName));
                        // Setting CurrentCell to a visible cell selects the row as a click would:
                        // first the goods prize, then the other reward.
                        grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    }
                    JXC_B_IntegralList saved = uc.GetModelFromFrm();
                    // After the goods prize was selected, picking the other reward must clear the
                    // goods code to null and keep mode 2 and the reward's name.
                    Assert.Equal(new object[] { 2, "奖励" + code, null }, new object[] { saved.PrizeMode, saved.PrizeGoodName, saved.PrizeGoodCode });
                }
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from JXC_B_IntegralSet where GoodName=?c or ContentDesp=?d", CommandType.Text, new[] { DBFactory.CreateParameter("?c", DbType.String, "奖品" + code), DBFactory.CreateParameter("?d", DbType.String, "奖励" + code) });
                RemoveMember(m);
            }
        }

        [Fact]
        public void ResettingPointsKeepsOnlyWhatWasUsed()
        {
            // frmMember 积分清零
            JXC_B_Member m = AddMember(40, 15);
            try
            {
                // The argument is a WHERE fragment; here it picks out this member alone.
                Assert.True(memService.IntegralReset(string.Format(" ID  = {0} ", m.ID)));
                JXC_B_Member after = memService.GetMemModel(m.ID);
                // With 40 current and 15 used, a reset leaves current and initial at 0 and total
                // at 15, the used points.
                Assert.Equal(0m, after.CurrIntegral);
                Assert.Equal(0m, after.InitialIntegral);
                Assert.Equal(15m, after.TotalIntegral);
            }
            finally
            {
                RemoveMember(m);
            }
        }

        [Fact]
        public void APrizeRuleIsOfferedOnlyWhileActiveAndAffordable()
        {
            // frmIntegralEdit saves the rule; UcIntegralPrize lists the prizes for the member's current points
            JXC_B_IntegralSetService setService = new JXC_B_IntegralSetService();
            string code = "P" + random.Next(1000000, 9999999);
            DBHelper.ExecuteNonQuery("insert into JXC_Good_BaseInfo(GoodCode,GoodName,State) values (?c,'奖品药',0)", CommandType.Text, new[] { DBFactory.CreateParameter("?c", DbType.String, code) });
            DateTime now = DateTime.Now;
            try
            {
                // Goods in State 0 count as valid for a prize rule.
                Assert.True(setService.GoodIsVaid(code));
                Assert.True(setService.Add(new JXC_B_IntegralSet { GoodCode = code, GoodName = "奖品药", PrizeMode = 1, IntegralQty = 50, Quantity = 1, PrizeStartTime = now.AddDays(-1), PrizeEndTime = now.AddDays(1), CreateTime = now, EditTime = now, EditUserID = 1 }));
                // This second rule is cheaper, at 10, but ended two days ago, so it must not be
                // offered.
                Assert.True(setService.Add(new JXC_B_IntegralSet { GoodCode = code, GoodName = "奖品药", PrizeMode = 1, IntegralQty = 10, Quantity = 1, PrizeStartTime = now.AddDays(-9), PrizeEndTime = now.AddDays(-2), CreateTime = now, EditTime = now, EditUserID = 1 }));
                // Counts this code's rules that are active at now and cost no more than the given
                // points.
                Func<decimal, int> offered = points => listService.GetIntegralSetList(string.Format("PrizeStartTime <= '{0}' and PrizeEndTime>='{1}' ", DataTypeConvert.datetime_to_string(now), DataTypeConvert.datetime_to_string(now))
                    + string.Format(" and IntegralQty<={0}", points) + " and GoodCode = '" + code + "'", "ID asc").Count;
                // With 60 points only the active 50-point rule qualifies; with 40 points none
                // does, since the cheap rule has expired.
                Assert.Equal(1, offered(60));
                Assert.Equal(0, offered(40));

                // a prize whose goods were struck off can no longer be edited
                DBHelper.ExecuteNonQuery("update JXC_Good_BaseInfo set State=-1 where GoodCode=?c", CommandType.Text, new[] { DBFactory.CreateParameter("?c", DbType.String, code) });
                // Once the goods' State is set to -1, the goods no longer count as valid.
                Assert.False(setService.GoodIsVaid(code));
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from JXC_B_IntegralSet where GoodCode=?c", CommandType.Text, new[] { DBFactory.CreateParameter("?c", DbType.String, code) });
                DBHelper.ExecuteNonQuery("delete from JXC_Good_BaseInfo where GoodCode=?c", CommandType.Text, new[] { DBFactory.CreateParameter("?c", DbType.String, code) });
            }
        }
    }
}
