using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Xunit;

namespace Db.Tests
{
    /// <summary>
    /// Runs against the database db/load.sh loads (.ci/run loads it before the tests), connecting as
    /// the programs do: connStr read into DbConst, DbConst's account. JXC_TEST_PORT points at another server.
    /// </summary>
    public class DbTests
    {
        public DbTests()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
        }

        private static JXC_S_User Login(string loginName, string password)
        {
            // JXC_S_LoginService.Login's query; frmLogin hashes the password as Secret.MD5 does (gb2312, lower-case hex).
            string md5pwd = BitConverter.ToString(MD5.Create().ComputeHash(Encoding.GetEncoding("gb2312").GetBytes(password))).Replace("-", "").ToLower();
            DbParameter[] paras = {
                DBFactory.CreateParameter("?LoginName", DbType.String, 50, loginName),
                DBFactory.CreateParameter("?Password", DbType.String, 50, md5pwd)
            };
            return DBHelper.ReaderToModel<JXC_S_User>(" select * from JXC_S_User where LoginName=?LoginName and Password=?Password ", CommandType.Text, paras);
        }

        [Fact]
        public void AdminLogsInAndHasEveryPortalScreen()
        {
            JXC_S_User user = Login("admin", "123456");
            Assert.NotNull(user);
            Assert.Equal(0, user.State);
            Assert.True(user.IsSys);
            Assert.Null(Login("admin", "12345"));

            var names = DBHelper.ReaderToList<JXC_S_Permission>("select PermissionCode,PermissionName from jxc_s_permission ").Select(p => p.PermissionName).ToList();
            Assert.Contains("商品管理", names);
            Assert.Contains("企业注册", names);
            Assert.Single(DBHelper.ReaderToList<JXC_S_CorpInfo>("select * from jxc_s_corpinfo"));
        }

        [Fact]
        public void GoodsHaveBatchesInStock()
        {
            DbParameter[] paras = { DBFactory.CreateParameter("?GoodCode", DbType.String, "000001") };
            var batches = DBHelper.ReaderToList<JXC_Good_Batch>("SELECT * FROM jxc_good_batch b WHERE b.goodcode=?GoodCode AND (b.StkQty-IFNULL(b.NoSaleQty,0)> 0 OR b.RetailsStkQty-IFNULL(b.NoSaleRetailQty,0)> 0) ORDER BY b.UsefulDateEx DESC", paras);
            Assert.Equal(100m, Convert.ToDecimal(batches.Single().StkQty));
            Assert.Equal(new DateTime(2027, 12, 31), batches.Single().UsefulDate);
        }

        // What the pickers, the till and the combo boxes list: an approved good (State 1) with a sellable batch whose
        // stock reads as the int the maintenance screens convert, a package unit, the dictionaries, a pharmacist and members.
        [Fact]
        public void SeedHoldsTheApprovedRowsTheScreensList()
        {
            DataRow batch = DBHelper.GetDataSet("select g.State, b.Status, b.StkQty from jxc_good_baseinfo g join jxc_good_batch b on b.GoodCode=g.GoodCode where g.GoodCode='000001'").Tables[0].Rows[0];
            Assert.Equal(1, Convert.ToInt32(batch["State"]));
            Assert.Equal(1, Convert.ToInt32(batch["Status"]));
            Assert.Equal(100, Convert.ToInt32(batch["StkQty"].ToString()));
            Assert.Equal("盒", DBHelper.ExecuteScalar("select Name from JXC_B_CalculateUnit where IsPackUnit='1' order by SeqNo"));
            foreach (string dataType in new[] { "Client", "Dept", "OperType", "Temp", "Hum", "LoReason", "FaceCase", "PackCase", "QltyCase", "VerifyRst", "RtnRsn" })
            {
                Assert.NotEqual(0L, Convert.ToInt64(DBHelper.ExecuteScalar("select count(*) from JXC_B_DataLib where DataType='" + dataType + "'")));
            }
            Assert.Equal("系统管理员", DBHelper.ExecuteScalar("select UserName from JXC_S_User where State=0 and DoctorType='02'"));
            Assert.Equal(2L, Convert.ToInt64(DBHelper.ExecuteScalar("select count(*) from JXC_B_Member where State like '%1%'")));
            // the supplier searches' getPY: a Chinese character's initial, ASCII letters and digits upper-cased, the rest dropped
            Assert.Equal("SLYYAB12", DBHelper.ExecuteScalar("select getPY('示例药业（ab12）')"));
        }
    }
}
