/*
 * Builds regulator upload files from seeded rows and checks the file layout, the marking of
 * written rows, the handling of the server's reply and the day-status bookkeeping. Each test seeds
 * rows keyed tdt_ or t_ through Exec, runs DTransferService.BuildFile into a fresh temporary
 * directory, then calls UpdateData or updateDataByResolution and reads the tables back. Finally
 * blocks delete the seeded rows, the directory and the upload record for the built file. In the
 * file, section headers end in === and each field is a line ending in 、、、.
 */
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
        /// <summary>
        /// xUnit creates a new instance for each test, so the database is set up again before every
        /// test.
        /// </summary>
        public DTransferTests()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            // The JXC_TEST_PORT environment variable overrides the configured port; when it is
            // unset, the port is left unchanged.
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
        }

        [Fact]
        public void PendingDataFileHoldsCorpHeaderAndStock()
        {
            // A new GUID-named directory keeps this run's output separate, so Single() below sees
            // only the file that this build wrote.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            try
            {
                BuildFileReturnValue ret = DTransferService.BuildFile(RptStatus.需要处理的数据, dir);

                Assert.True(ret.isSuccess, ret.strReturnInfo);
                string file = Directory.GetFiles(dir).Single();
                // The file name ends with an underscore, the corp code returned by the build, and
                // .txt.
                Assert.EndsWith("_" + ret.StrCorpCode + ".txt", file);
                string[] lines = File.ReadAllLines(file);
                Assert.Equal(ret.StrCorpCode + "===", lines[0]);
                // the stock section (3===) lists the seeded goods (other tests may add more), and the summary counts them
                int stock = Array.IndexOf(lines, "3===");
                Assert.Contains("000001、、、", lines.Skip(stock));
                // The summary text reports the stock count as a positive whole number without a
                // leading zero.
                Assert.Matches("库存:[1-9][0-9]*条", ret.UploadFileContent);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Binds the values by position as ?p0, ?p1 and so on, so a value the SQL uses twice is
        /// passed only once.
        /// </summary>
        private static void Exec(string sql, params object[] values)
        {
            DBHelper.ExecuteNonQuery(sql, CommandType.Text, values.Select((v, i) => DBFactory.CreateParameter("?p" + i, v)).ToArray());
        }

        [Fact]
        public void PurchaseAndSaleRowsGoIntoTheFileAndAreMarked()
        {
            // 043's cycle: a new purchase (RptStatus 1) and a modified sale (4), each a main row and one line
            Exec("insert into JXC_Trd_BuyMain(InStkNo,RptStatus) values(?p0,1)", "tdt_GJ1");
            // The list row points at its main row through InStkNo; the sale line below does the
            // same through SaleNo.
            Exec("insert into JXC_Trd_BuyList(ID,InStkNo,GoodCode,GoodArrTime,RptStatus) values(?p0,?p1,?p2,now(),1)", "tdt_BL1", "tdt_GJ1", "000001");
            Exec("insert into JXC_Trd_SaleMain(SaleNo,TrdTime,RptStatus) values(?p0,now(),4)", "tdt_XS1");
            Exec("insert into JXC_Trd_SaleList(ID,SaleNo,TrdTime,GoodCode,RptStatus) values(?p0,?p1,now(),?p2,4)", "tdt_SL1", "tdt_XS1", "000001");
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            BuildFileReturnValue ret = null;
            try
            {
                // A build with 修改上传 picks up both the new rows (status 1) and the modified rows
                // (status 4) seeded above.
                ret = DTransferService.BuildFile(RptStatus.修改上传, dir);
                Assert.True(ret.isSuccess, ret.strReturnInfo);
                string[] lines = File.ReadAllLines(Directory.GetFiles(dir).Single());
                // each record opens with its flag line: 0 new, 1 modified
                Assert.Equal("0、、、", lines[Array.IndexOf(lines, "tdt_GJ1、、、") - 1]);
                // For a list row, the flag sits three lines above the row's ID, while for a main
                // row it sits directly above the key.
                Assert.Equal("0、、、", lines[Array.IndexOf(lines, "tdt_BL1、、、") - 3]);
                Assert.Equal("1、、、", lines[Array.IndexOf(lines, "tdt_XS1、、、") - 1]);
                Assert.Equal("1、、、", lines[Array.IndexOf(lines, "tdt_SL1、、、") - 3]);

                // the rows written are marked as in that file: 2 new, 5 modified
                Assert.True(DTransferService.UpdateData(ret, DateTime.Now).isSuccess);
                foreach (var expect in new[] { Tuple.Create("JXC_Trd_BuyMain", "InStkNo", "tdt_GJ1", 2), Tuple.Create("JXC_Trd_BuyList", "ID", "tdt_BL1", 2),
                    Tuple.Create("JXC_Trd_SaleMain", "SaleNo", "tdt_XS1", 5), Tuple.Create("JXC_Trd_SaleList", "ID", "tdt_SL1", 5) })
                {
                    DataTable row = DBHelper.GetDataTable("select RptStatus,RptFileName from " + expect.Item1 + " where " + expect.Item2 + "=?p0", CommandType.Text,
                        new[] { DBFactory.CreateParameter("?p0", expect.Item3) });
                    Assert.Equal(expect.Item4, Convert.ToInt32(row.Rows[0][0]));
                    Assert.Equal(ret.StrFileName, row.Rows[0][1].ToString());
                }
            }
            finally
            {
                Directory.Delete(dir, true);
                Exec("delete from JXC_Trd_BuyMain where InStkNo=?p0", "tdt_GJ1");
                Exec("delete from JXC_Trd_BuyList where ID=?p0", "tdt_BL1");
                Exec("delete from JXC_Trd_SaleMain where SaleNo=?p0", "tdt_XS1");
                Exec("delete from JXC_Trd_SaleList where ID=?p0", "tdt_SL1");
                // The upload record is removed only if the build returned a result; a null file
                // name is passed as an empty string.
                if (ret != null) Exec("delete from JXC_Trs_UploadRecord where RptFileName=?p0", ret.StrFileName ?? "");
            }
        }

        [Fact]
        public void LossOverflowAndAdjustmentRowsGoIntoTheFileAndAreMarked()
        {
            // a new loss line (LoType 0, RptStatus 1), a modified overflow line (LoType 1, 4) and a purchase adjustment (GJ)
            Exec("insert into JXC_Trd_LOList(ID,LoNo,LoType,GoodCode,EnterTime,RptStatus) values(?p0,?p1,0,?p2,now(),1),(?p3,?p4,1,?p2,now(),4)", "tdt_LL1", "tdt_LO1", "000001", "tdt_LL2", "tdt_LO2");
            Exec("insert into JXC_Trd_LOMain(LoNo,RptStatus) values(?p0,1),(?p1,4)", "tdt_LO1", "tdt_LO2");
            // OpratorType 2 is the value that appears as the adjustment's flag line, checked
            // below.
            Exec("insert into JXC_Trd_StkAdjust(Trdype,TrdMainID,GoodCode,AdjTime,OpratorType,RptStatus) values('GJ',?p0,?p1,now(),2,1)", "tdt_GJ2", "000001");
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            BuildFileReturnValue ret = null;
            try
            {
                ret = DTransferService.BuildFile(RptStatus.修改上传, dir);
                Assert.True(ret.isSuccess, ret.strReturnInfo);
                List<string> lines = File.ReadAllLines(Directory.GetFiles(dir).Single()).ToList();
                // the loss line in section 7 (new), the overflow line in section 9 (modified), the adjustment in section 1
                int loss = lines.IndexOf("tdt_LO1、、、"), overflow = lines.IndexOf("tdt_LO2、、、"), adjust = lines.IndexOf("tdt_GJ2、、、");
                Assert.True(lines.IndexOf("7===") < loss && loss < lines.IndexOf("9===") && lines.IndexOf("9===") < overflow, string.Join("\n", lines));
                // For loss and overflow lines, the flag sits two lines above the LoNo line rather
                // than directly above it.
                Assert.Equal("0、、、", lines[loss - 2]);
                Assert.Equal("1、、、", lines[overflow - 2]);
                // The adjustment must land between the 1=== and 4=== headers.
                Assert.True(lines.IndexOf("1===") < adjust && adjust < lines.IndexOf("4==="));
                Assert.Equal("2、、、", lines[adjust - 2]);

                // marked as in that file: the loss line and its sheet 2, the overflow 5, the adjustment 2
                Assert.True(DTransferService.UpdateData(ret, DateTime.Now).isSuccess);
                // Each sheet's main row takes the same status as its line: 2 for the new loss and
                // 5 for the modified overflow.
                foreach (var expect in new[] { Tuple.Create("JXC_Trd_LOList", "ID", "tdt_LL1", 2), Tuple.Create("JXC_Trd_LOMain", "LoNo", "tdt_LO1", 2),
                    Tuple.Create("JXC_Trd_LOList", "ID", "tdt_LL2", 5), Tuple.Create("JXC_Trd_LOMain", "LoNo", "tdt_LO2", 5), Tuple.Create("JXC_Trd_StkAdjust", "TrdMainID", "tdt_GJ2", 2) })
                {
                    DataTable row = DBHelper.GetDataTable("select RptStatus,RptFileName from " + expect.Item1 + " where " + expect.Item2 + "=?p0", CommandType.Text,
                        new[] { DBFactory.CreateParameter("?p0", expect.Item3) });
                    Assert.Equal(expect.Item4, Convert.ToInt32(row.Rows[0][0]));
                    Assert.Equal(ret.StrFileName, row.Rows[0][1].ToString());
                }
            }
            finally
            {
                Directory.Delete(dir, true);
                Exec("delete from JXC_Trd_LOList where ID in (?p0,?p1)", "tdt_LL1", "tdt_LL2");
                Exec("delete from JXC_Trd_LOMain where LoNo in (?p0,?p1)", "tdt_LO1", "tdt_LO2");
                Exec("delete from JXC_Trd_StkAdjust where TrdMainID=?p0", "tdt_GJ2");
                if (ret != null) Exec("delete from JXC_Trs_UploadRecord where RptFileName=?p0", ret.StrFileName ?? "");
            }
        }

        [Fact]
        public void ServerReplyMarksUploadRecords()
        {
            // The quote in the first name checks that such a name still matches its stored record
            // when the status is updated.
            string[] names = { "t_ok'1.txt", "t_gone.txt", "t_bad.txt" };
            foreach (string name in names)
            {
                DBHelper.ExecuteNonQuery("insert into JXC_Trs_UploadRecord (RptId,RptFileName,TreamentStatus) values(?RptId,?RptFileName,0)", CommandType.Text,
                    new[] { DBFactory.CreateParameter("?RptId", DbType.String, Guid.NewGuid().ToString()), DBFactory.CreateParameter("?RptFileName", DbType.String, name) });
            }
            try
            {
                // Records are separated by ；；； and fields by 、、、, giving a file name, a code and a
                // message. The trailing short record has only two fields and is dropped, leaving
                // three results.
                List<ResolutionResultReturnValue> results = DTransferService.getResolutionResult("t_ok'1.txt、、、1、、、；；；t_gone.txt、、、99、、、；；；t_bad.txt、、、0、、、格式错误；；；short、、、1");
                Assert.Equal(3, results.Count);

                Assert.True(DTransferService.updateDataByResolution(results));
                // Code 1 sets status 3, code 99 sets status 4 and code 0 sets status 2.
                foreach (var expect in new[] { Tuple.Create(names[0], 3), Tuple.Create(names[1], 4), Tuple.Create(names[2], 2) })
                {
                    object status = DBHelper.ExecuteScalar("select TreamentStatus from JXC_Trs_UploadRecord where RptFileName=?RptFileName", CommandType.Text,
                        new[] { DBFactory.CreateParameter("?RptFileName", DbType.String, expect.Item1) });
                    Assert.Equal(expect.Item2, Convert.ToInt32(status));
                }
            }
            finally
            {
                // The backslash makes _ match only a literal underscore, so only names starting
                // with t_ are deleted.
                DBHelper.ExecuteNonQuery("delete from JXC_Trs_UploadRecord where RptFileName like 't\\_%'");
            }
        }

        [Fact]
        public void FailedFileLeavesOtherFilesRowsAtStatus5()
        {
            // a modified sale already in another file (status 5) while t_bad.txt comes back failed
            Exec("insert into JXC_Trd_SaleMain(SaleNo,TrdTime,RptStatus,RptBeforeStatus,RptFileName) values(?p0,now(),5,5,?p1)", "tdt_XS5", "t_other.txt");
            try
            {
                // A failure reported for t_bad.txt must leave this row, recorded under another
                // file, at status 5.
                Assert.True(DTransferService.updateDataByResolution(DTransferService.getResolutionResult("t_bad.txt、、、0、、、格式错误")));
                Assert.Equal(5, Convert.ToInt32(DBHelper.ExecuteScalar("select RptStatus from JXC_Trd_SaleMain where SaleNo=?p0", CommandType.Text,
                    new[] { DBFactory.CreateParameter("?p0", "tdt_XS5") })));
            }
            finally
            {
                Exec("delete from JXC_Trd_SaleMain where SaleNo=?p0", "tdt_XS5");
            }
        }

        [Fact]
        public void DayWithDataNotYetUploadedIsCheckedAgainNextRun()
        {
            // day 1: sales not yet uploaded (2), no purchases (0); day 2 fully known
            Assert.True(DTransferStatusService.TrsStatusInsertSqls("C01===2099-01-01，2，0；2099-01-02，1，1；"));
            try
            {
                // the next build starts the day after the last stored date, so that must be before day 1
                Assert.True(DTransferStatusService.GetMaxChkTimeStatus() < new DateTime(2099, 1, 1));
            }
            finally
            {
                // Removes every status row from the test's first day onward, including any that
                // later runs would otherwise pick up.
                Exec("delete from jxc_trs_status where TrsDate >= ?p0", new DateTime(2099, 1, 1));
            }
        }
    }
}
