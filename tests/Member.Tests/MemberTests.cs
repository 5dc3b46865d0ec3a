/*
 * Checks a member top-up and the member buy-record screen against a loaded database. The
 * constructor runs before each test and points DbConst at the configured connection string, with
 * JXC_TEST_PORT able to replace the port. The top-up test saves through the member service and
 * reads the balance and history row back. The buy-record test seeds two sales, drives the screen's
 * private search by reflection under zh-CN, then deletes its rows and restores the culture.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Frm.MemberManage.MemberInfo;
using Xunit;

namespace Member.Tests
{
    /// <summary>
    /// Members (048) against the database db/load.sh loads.
    /// </summary>
    public class MemberTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own service.
        /// </summary>
        private readonly JXC_B_MemberService memService = new JXC_B_MemberService();

        public MemberTests()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            // When the variable is unset, the port that InitDbConst left in place stays.
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
        }

        [Fact]
        public void TopUpAddsToTheBalanceAndRecordsIt()
        {
            // frmMemMonEdit (会员充值): recharge 100 plus 20 given, saved through UpdateMemMon
            JXC_B_Member member = memService.GetMemModel(1);
            // TotalAmt is RecharAmt plus PreAmt (100 + 20 = 120), and the balance check below
            // expects growth by that total.
            JXC_Trd_MemMonHistory history = new JXC_Trd_MemMonHistory { MemID = member.ID, MemName = member.Name, RecharAmt = 100, PreAmt = 20, TotalAmt = 120, TrdTime = new CommonService().GetNow(), TrdType = false, Remark = "" };

            Assert.True(memService.UpdateMemMon(member, history));

            // The balance is read again from the database, not taken from the member object that
            // was passed in.
            Assert.Equal(member.MonBalance + 120, memService.GetMemModel(1).MonBalance);
            // The query uses history.ID after the save, so the test relies on UpdateMemMon leaving
            // the new row's ID on that object.
            Assert.Equal(120m, Convert.ToDecimal(DBHelper.ExecuteScalar("select TotalAmt from jxc_trd_memmonhistory where ID='" + history.ID + "'")));
        }

        [Fact]
        public void TheBuyRecordWithoutAMemberListsOnlyTheChosenDates()
        {
            // frmMemBuyRecord opened with no member ID, 查询 over March 2001: a sale of the 10th is listed, one of May is not
            string key = "T48" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Kept so the finally block can put the thread's culture back.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
            // Both rows share SaleNo = key, so the cleanup removes them together. Row A (10 March)
            // falls inside the range chosen below; row B (10 May) does not.
            DBHelper.ExecuteNonQuery("insert into JXC_Trd_SaleList(ID,SaleNo,TrdTime) values ('" + key + "A','" + key + "','2001-03-10 09:00:00'),('" + key + "B','" + key + "','2001-05-10 09:00:00')");
            try
            {
                new Evsatra.Common.SysCommon.StyleSet(); // the main window sets the styles up before any screen opens
                using (frmMemBuyRecord form = new frmMemBuyRecord())
                {
                    form.Show();
                    // timeS is private, so it is read by reflection. Its two pickers hold the
                    // search range.
                    Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeS = (Evsatra.Base.UserCrl.BaseCrl.TimeSpan)typeof(frmMemBuyRecord).GetField("timeS", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    timeS.dtpStartDate.Value = new DateTime(2001, 3, 1);
                    timeS.dtpEndDate.Value = new DateTime(2001, 3, 31);
                    // Calls the private 查询 handler with a null sender, as the button click would.
                    typeof(frmMemBuyRecord).GetMethod("btnBSearch_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    // The cast below assumes the handler binds a List<JXC_Trd_SaleList> to the
                    // grid.
                    object listed = ((System.Windows.Forms.DataGridView)typeof(frmMemBuyRecord).GetField("dgvExBuyRecord", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).DataSource;
                    // Only rows carrying this run's SaleNo are compared, so other sales already in
                    // the database do not affect the result.
                    Assert.Equal(new[] { key + "A" }, ((List<JXC_Trd_SaleList>)listed).Where(l => l.SaleNo == key).Select(l => l.ID));
                }
            }
            finally
            {
                // Removes both seeded rows by their shared SaleNo.
                DBHelper.ExecuteNonQuery("delete from JXC_Trd_SaleList where SaleNo='" + key + "'");
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
