using System;
using System.Configuration;
using System.Data;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Frm.TradeManage.LO;
using Xunit;

namespace Trade.Tests
{
    /// <summary>
    /// 053's trade services against the database db/load.sh loads, connecting as the programs do.
    /// </summary>
    public class TradeTests
    {
        public TradeTests()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
        }

        // 报损报溢: a loss bill is saved unaudited and read back by its number.
        [Fact]
        public void LossBillIsSavedAndReadBack()
        {
            JXC_Trd_LOService service = new JXC_Trd_LOService();
            string no = "BS" + Guid.NewGuid().ToString("N").Substring(0, 12);
            DateTime now = DateTime.Now;
            try
            {
                Assert.True(service.AddLOMain(new JXC_Trd_LOMain { LoNo = no, MakeTime = now, EnterTime = now, TotalAmt = 25.5m, MakerName = "admin", Remark = "破损" }));
                JXC_Trd_LOMain saved = service.GetLOMainModel(no);
                Assert.Equal(25.5m, saved.TotalAmt);
                Assert.Equal("破损", saved.Remark);
                Assert.False(saved.ChkState);
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from JXC_Trd_LOMain where LoNo=?n", CommandType.Text, new[] { DBFactory.CreateParameter("?n", DbType.String, no) });
            }
        }
    }
}
