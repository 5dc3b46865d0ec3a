using System;
using System.Security.Cryptography;
using System.Text;
using MySql.Data.MySqlClient;
using Xunit;

namespace Db.Tests
{
    /// <summary>
    /// Runs against the database db/load.sh loads (.ci/run loads it before the tests), as the account
    /// DbConst connects with. JXC_TEST_PORT points at another server.
    /// </summary>
    public class DbTests
    {
        private static MySqlConnection Open()
        {
            var port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? "3306";
            var cnn = new MySqlConnection("Data Source=127.0.0.1;Port=" + port + ";Database=JXC;User Id=root;Password=<db-password>;charset=utf8mb4;SslMode=None");
            cnn.Open();
            return cnn;
        }

        private static object Scalar(MySqlConnection cnn, string sql, params MySqlParameter[] ps)
        {
            using (var cmd = new MySqlCommand(sql, cnn))
            {
                cmd.Parameters.AddRange(ps);
                return cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void AdminLogsInAndSeesEveryPortalScreen()
        {
            // The login service's query, with the password hashed as Secret.MD5 does (gb2312, lower-case hex).
            var hash = BitConverter.ToString(MD5.Create().ComputeHash(Encoding.GetEncoding("gb2312").GetBytes("123456"))).Replace("-", "").ToLower();
            using (var cnn = Open())
            {
                Assert.Equal(1L, Convert.ToInt64(Scalar(cnn, "select count(*) from JXC_S_User where LoginName=?LoginName and Password=?Password and IsSys=1 and State=0",
                    new MySqlParameter("?LoginName", "admin"), new MySqlParameter("?Password", hash))));
                Assert.Equal(0L, Convert.ToInt64(Scalar(cnn, "select count(*) from JXC_S_User where LoginName='admin' and Password=?Password",
                    new MySqlParameter("?Password", "wrong"))));
                Assert.Equal(2L, Convert.ToInt64(Scalar(cnn, "select count(*) from jxc_s_permission where PermissionName in ('商品管理','企业注册')")));
                Assert.Equal(1L, Convert.ToInt64(Scalar(cnn, "select count(*) from JXC_S_CorpInfo")));
            }
        }

        [Fact]
        public void GoodsHaveBatchesInStock()
        {
            using (var cnn = Open())
            {
                Assert.True(Convert.ToDecimal(Scalar(cnn, "select sum(b.StkQty) from JXC_Good_BaseInfo a join jxc_good_batch b on a.GoodCode=b.GoodCode")) > 0);
            }
        }
    }
}
