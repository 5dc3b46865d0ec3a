/*
 * Checks issuing a member card and correcting a stored-value balance through the member service
 * against the test database. The constructor points DbConst at the test server, creates the local
 * upload table and switches the thread culture to zh-CN; Dispose restores the culture after each
 * test. Each test uses a random member ID and removes the member and its queued upload row in
 * finally.
 */
using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.WCF.TSQL;
using Evsatra.Frm.MemberManage.MemberInfo;
using Xunit;

namespace Member.Tests
{
    /// <summary>
    /// Member cards: issuing one (queued for upload to the chain) and correcting a stored-value balance. The
    /// balance SQL writes dates as the Chinese Windows the program runs on formats them.
    /// </summary>
    public class MemberCardTests : IDisposable
    {
        /// <summary>
        /// Captured when the field is initialised, before the constructor body changes the culture,
        /// so Dispose can put back the culture that was in effect.
        /// </summary>
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        private readonly JXC_B_MemberService memService = new JXC_B_MemberService();

        public MemberCardTests()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
            DBHelper.ExecuteNonQuery(EvsaTraTSQL.OperaDataLocalTableCreate, CommandType.Text, null);
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }

        [Fact]
        public void AnIssuedCardIsFoundByItsNumberAndQueuedForUpload()
        {
            string card = "K" + Guid.NewGuid().ToString("N").Substring(0, 12);
            JXC_B_Member m = new JXC_B_Member { ID = new Random().Next(100000000, 999999999), CardNo = card, Name = "发卡", CardType = 2, InitialIntegral = 8, CurrIntegral = 8, TotalIntegral = 8, CreateTime = DateTime.Now, EditTime = DateTime.Now };
            try
            {
                Assert.True(memService.Add(m));
                // frmMember's import looks the card up before adding it again
                Assert.Equal(m.ID, memService.GetList(string.Format(" CardNo ='{0}'", card), null).Single().ID);
                // Adding a member queues exactly one upload row keyed HY| plus its ID; Single
                // fails if there is none or more than one.
                DataRow queued = DBHelper.GetDataSet("select * from operadatawcf where OrderNo='HY|" + m.ID + "'", CommandType.Text, null).Tables[0].Rows.Cast<DataRow>().Single();
                // For this add, the row holds OperaType 1, the card number in GoodCode, and the
                // card type, 2 here, as text in ConvertRate.
                Assert.Equal(1, Convert.ToInt32(queued["OperaType"]));
                Assert.Equal(card, queued["GoodCode"]);
                Assert.Equal("2", queued["ConvertRate"]);
            }
            finally
            {
                memService.Delete(m.ID);
                DBHelper.ExecuteNonQuery("delete from operadatawcf where OrderNo='HY|" + m.ID + "'");
            }
        }

        [Fact]
        public void ACorrectedBalanceIsSavedAndLoggedOutOfSight()
        {
            // frmMemMonEdit 修改充值余额 (OperType 2): the new balance, then the hidden log of before and after
            int id = new Random().Next(100000000, 999999999);
            JXC_B_Member m = new JXC_B_Member { ID = id, CardNo = "K" + id, Name = "余额", CreateTime = DateTime.Now, EditTime = DateTime.Now };
            Assert.True(memService.Add(m));
            string logId = Guid.NewGuid().ToString("N");
            try
            {
                m.MonBalance = 80;
                // A fixed edit time with no fractional seconds, so it can be compared exactly once
                // the zh-CN date formatting in the balance SQL has stored it.
                m.EditTime = new DateTime(2026, 12, 14, 9, 30, 0);
                Assert.True(memService.UpdateMonBalance(m));
                JXC_B_Member saved = memService.GetMemModel(id);
                Assert.Equal(80m, saved.MonBalance);
                Assert.Equal(m.EditTime, saved.EditTime);

                // Records the correction in the hidden log under OperType XGHYCZYE, with the
                // balances before and after in the remark; logId is kept so the row can be found
                // and deleted.
                memService.AddLogHidden(new JXC_S_LogHidden { ID = logId, OperID = 1, OperName = "admin", OperTime = DateTime.Now, OperType = "XGHYCZYE", RecordID = Guid.NewGuid().ToString("N"), Remark = "修改会员[" + id + "]充值余额，修改前余额:100,修改后余额:80!" });
                Assert.Equal("XGHYCZYE", DBHelper.ExecuteScalar("select OperType from JXC_S_LogHidden where ID='" + logId + "'"));
            }
            finally
            {
                // Removes the log row, then the member, then the upload row that adding the member
                // queued.
                DBHelper.ExecuteNonQuery("delete from JXC_S_LogHidden where ID='" + logId + "'");
                memService.Delete(id);
                DBHelper.ExecuteNonQuery("delete from operadatawcf where OrderNo='HY|" + id + "'");
            }
        }
    }
}
