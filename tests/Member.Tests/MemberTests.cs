/*
 * Tops up member 1 of the loaded data through UpdateMemMon and checks that the balance grows by
 * the history's total and that the history row is written.
 */
using System;
using System.Configuration;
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
        private readonly JXC_B_MemberService memService = new JXC_B_MemberService();

        public MemberTests()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
        }

        [Fact]
        public void TopUpAddsToTheBalanceAndRecordsIt()
        {
            // frmMemMonEdit (会员充值): recharge 100 plus 20 given, saved through UpdateMemMon
            JXC_B_Member member = memService.GetMemModel(1);
            JXC_Trd_MemMonHistory history = new JXC_Trd_MemMonHistory { MemID = member.ID, MemName = member.Name, RecharAmt = 100, PreAmt = 20, TotalAmt = 120, TrdTime = new CommonService().GetNow(), TrdType = false, Remark = "" };

            Assert.True(memService.UpdateMemMon(member, history));

            // Traced: a recharge of 100 plus 20 given makes a TotalAmt of 120, which is added to
            // the balance read before the call; comparing with that read means the check holds
            // whatever balance earlier runs left.
            Assert.Equal(member.MonBalance + 120, memService.GetMemModel(1).MonBalance);
            Assert.Equal(120m, Convert.ToDecimal(DBHelper.ExecuteScalar("select TotalAmt from jxc_trd_memmonhistory where ID='" + history.ID + "'")));
        }
    }
}
