using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.DTransfer;
using Xunit;

namespace CommonLibs.Tests
{
    /// <summary>
    /// The regulator upload against the database db/load.sh loads, in text-file mode (App.config wjstate = 1).
    /// </summary>
    public class DTransferTests
    {
        public DTransferTests()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
        }

        [Fact]
        public void PendingDataFileHoldsCorpHeaderAndStock()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            try
            {
                BuildFileReturnValue ret = DTransferService.BuildFile(RptStatus.需要处理的数据, dir);

                Assert.True(ret.isSuccess, ret.strReturnInfo);
                string file = Directory.GetFiles(dir).Single();
                Assert.EndsWith("_" + ret.StrCorpCode + ".txt", file);
                string[] lines = File.ReadAllLines(file);
                Assert.Equal(ret.StrCorpCode + "===", lines[0]);
                // the stock section (3===) lists the seeded goods (other tests may add more), and the summary counts them
                int stock = Array.IndexOf(lines, "3===");
                Assert.Contains("000001、、、", lines.Skip(stock));
                Assert.Matches("库存:[1-9][0-9]*条", ret.UploadFileContent);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ServerReplyMarksUploadRecords()
        {
            string[] names = { "t_ok'1.txt", "t_gone.txt", "t_bad.txt" };
            foreach (string name in names)
            {
                DBHelper.ExecuteNonQuery("insert into JXC_Trs_UploadRecord (RptId,RptFileName,TreamentStatus) values(?RptId,?RptFileName,0)", CommandType.Text,
                    new[] { DBFactory.CreateParameter("?RptId", DbType.String, Guid.NewGuid().ToString()), DBFactory.CreateParameter("?RptFileName", DbType.String, name) });
            }
            try
            {
                List<ResolutionResultReturnValue> results = DTransferService.getResolutionResult("t_ok'1.txt、、、1、、、；；；t_gone.txt、、、99、、、；；；t_bad.txt、、、0、、、格式错误；；；short、、、1");
                Assert.Equal(3, results.Count);

                Assert.True(DTransferService.updateDataByResolution(results));
                foreach (var expect in new[] { Tuple.Create(names[0], 3), Tuple.Create(names[1], 4), Tuple.Create(names[2], 2) })
                {
                    object status = DBHelper.ExecuteScalar("select TreamentStatus from JXC_Trs_UploadRecord where RptFileName=?RptFileName", CommandType.Text,
                        new[] { DBFactory.CreateParameter("?RptFileName", DbType.String, expect.Item1) });
                    Assert.Equal(expect.Item2, Convert.ToInt32(status));
                }
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from JXC_Trs_UploadRecord where RptFileName like 't\\_%'");
            }
        }
    }
}
