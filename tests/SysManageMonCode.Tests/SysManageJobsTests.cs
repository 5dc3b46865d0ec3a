/*
 * Exercises user upkeep, the year-end close and batch initialisation. Tests in this collection do
 * not run in parallel with other collections, because they change DbConst.DbName, which the whole
 * process shares. The constructor connects and remembers the configured database name.
 * UseScratchCopy backs up the standard account set into a temporary file, restores it as a fresh
 * database and switches DbConst to it; Dispose switches back and drops that database if it exists.
 * The user test works on the configured database and the other database tests on the copy; the
 * last test runs a form's completion handler directly.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.SysManage.DaNode;
using Evsatra.Frm.SysManage.DrgBatchInitial;
using Evsatra.Frm.SysManage.User;
using Xunit;

namespace SysManageMonCode.Tests
{
    /// <summary>The tests that point DbConst at a scratch database run alone.</summary>
    [CollectionDefinition("scratch database", DisableParallelization = true)]
    public class ScratchDatabaseCollection { }

    /// <summary>
    /// User upkeep (052) on JXC; year-end close and batch initialisation, which rewrite whole tables, on a
    /// scratch copy of JXC made with the backup/restore the year-end close uses, dropped afterwards.
    /// </summary>
    [Collection("scratch database")]
    public class SysManageJobsTests : IDisposable
    {
        /// <summary>
        /// Codes come from the clock: "j" with the ticks modulo 10^7 for rows, and a database name
        /// with the ticks modulo 10^8. Ticks ending in 12345678 give "j2345678" and
        /// "jxc_t051_12345678".
        /// </summary>
        private readonly string code = "j" + DateTime.Now.Ticks % 10000000;
        private readonly string scratch = "jxc_t051_" + DateTime.Now.Ticks % 100000000;
        private string dbName;

        public SysManageJobsTests()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
            // Kept so Dispose can point DbConst back after a test switched it to the copy.
            dbName = DbConst.GetInstance().DbName;
        }

        public void Dispose()
        {
            DbConst.GetInstance().DbName = dbName;
            // "if exists" covers the tests that never make the copy.
            DBHelper.ExecuteNonQuery("drop database if exists " + scratch);
        }

        /// <summary>frmDataNode's first steps: back up the standard account set and restore it as another database.</summary>
        private void UseScratchCopy()
        {
            // GetTempFileName creates an empty file for the backup to write into; finally deletes
            // it whether the backup or the restore failed.
            string file = Path.GetTempFileName();
            try
            {
                Assert.True(DataBaseControl.Backup(file, DbConst.GetInstance().HostName, DbConst.StdAccCode, DbConst.StdAccName));
                Assert.True(DataBaseControl.Restore(file, DbConst.GetInstance().HostName, scratch));
            }
            finally
            {
                File.Delete(file);
            }
            // DbConst switches to the copy only after both steps passed, so a failure leaves the
            // test on the configured database.
            DbConst.GetInstance().DbName = scratch;
        }

        private static object Scalar(string sql, string code)
        {
            // Every query passed here binds only the ?code parameter.
            return DBHelper.ExecuteScalar(sql, CommandType.Text, new[] { DBFactory.CreateParameter("?code", code) });
        }

        [Fact]
        public void UserIsCheckedForRepeatsDisabledAndItsPasswordReset()
        {
            JXC_S_UserService service = new JXC_S_UserService();
            // Add must succeed before the user can be read back by name for its ID.
            Assert.True(service.Add(new JXC_S_User { UserName = code, LoginName = code, StaffCode = code, Password = "", Birthday = new DateTime(1990, 1, 1) }));
            JXC_S_User user = service.GetModelByName(code);

            // frmUserEdit: a login or staff code is a repeat only when another user holds it
            Assert.True(service.IsRepeat(0, code, true));
            Assert.True(service.IsRepeat(0, code, false));
            // With the user's own ID passed, its own login name is not a repeat.
            Assert.False(service.IsRepeat(user.ID, code, true));

            // frmUserEdit flag 2 (禁用) and frmUser's 初始化密码
            user.State = 1;
            Assert.True(service.Update(user));
            user.Password = Secret.MD5("123456");
            // Two separate updates, the disabled state first and then the password reset; the
            // saved row must carry both.
            Assert.True(service.Update(user));
            JXC_S_User saved = service.GetModel(user.ID);
            Assert.Equal(1, Convert.ToInt32(saved.State));
            Assert.Equal(Secret.MD5("123456"), saved.Password);
            service.Delete(user.ID);
        }

        [Fact]
        public void YearEndCloseKeepsTheYearInTheCopyAndTakesItFromTheLiveSet()
        {
            UseScratchCopy();
            // One sale and one sale batch per year, dated 1 June and keyed code + year: "j2345678"
            // + 2001 gives "j23456782001".
            foreach (int year in new[] { 2001, 2002, 2003 })
            {
                DBHelper.ExecuteNonQuery("insert into jxc_trd_salelist (ID,SaleNo,GoodCode,TrdTime) values (?id,?id,?code,?t)", CommandType.Text,
                    new[] { DBFactory.CreateParameter("?id", code + year), DBFactory.CreateParameter("?code", code), DBFactory.CreateParameter("?t", new DateTime(year, 6, 1)) });
                DBHelper.ExecuteNonQuery("insert into jxc_s_salebatch (ListID,GoodCode,BatchNo,Quantity) values (?id,?code,'B',1)", CommandType.Text,
                    new[] { DBFactory.CreateParameter("?id", code + year), DBFactory.CreateParameter("?code", code) });
            }
            // One batch with no stock at all and one with 1 left, to see which of them the close
            // removes.
            DBHelper.ExecuteNonQuery("insert into jxc_good_batch (GoodCode,BatchNo,StkQty,RetailsStkQty) values (?code,'zero',0,0),(?code,'kept',1,0)", CommandType.Text,
                new[] { DBFactory.CreateParameter("?code", code) });
            // group_concat ordered by ID gives a comma-separated list that one assert can compare.
            string sales = "select group_concat(ID order by ID) from jxc_trd_salelist where GoodCode=?code";
            string saleBatches = "select group_concat(ListID order by ListID) from jxc_s_salebatch where GoodCode=?code";

            using (frmDataNode form = new frmDataNode())
            {
                // the year copy keeps only the closed years' trades
                Assert.True(form.ClearInfo("2001-01-01 00:00:00", "2002-12-31 23:59:59"));
                // The 2003 row is gone and the 2001 and 2002 rows remain, so the list reads
                // code2001,code2002.
                Assert.Equal(code + 2001 + "," + code + 2002, Scalar(sales, code));
                Assert.Equal(code + 2001 + "," + code + 2002, Scalar(saleBatches, code));

                // the live set loses the closed year, its sale batches and the batches with no stock left
                Assert.True(form.ClearInfoDefault("2001-01-01 00:00:00", "2001-12-31 23:59:59"));
                // Both calls run on the same copy, so this one starts from the first call's
                // result. With 2003 already gone and 2001 now closed, only the 2002 row is left.
                Assert.Equal(code + 2002, Scalar(sales, code));
                Assert.Equal(code + 2002, Scalar(saleBatches, code));
                // Only the batch with stock survives.
                Assert.Equal("kept", Scalar("select group_concat(BatchNo) from jxc_good_batch where GoodCode=?code", code));
            }
        }

        [Fact]
        public void BatchInitialisationStocksTheMatchedGoodAndCostsItsSales()
        {
            UseScratchCopy();
            // A good with State 0 and no stock; the temp good "t"+code points at it through
            // NewGoodCode.
            DBHelper.ExecuteNonQuery("insert into jxc_good_baseinfo (GoodCode,GoodName,State) values (?code,'初始化测试',0)", CommandType.Text, new[] { DBFactory.CreateParameter("?code", code) });
            DBHelper.ExecuteNonQuery("insert into jxc_good_baseinfotemp (ID,GoodCode,NewGoodCode) values (?tmp,?tmp,?code)", CommandType.Text,
                new[] { DBFactory.CreateParameter("?tmp", "t" + code), DBFactory.CreateParameter("?code", code) });
            // Two temp batches under the temp code, 4 at 2.5 and 1 at 5. After initialising, the
            // good holds 5 in two batches.
            DBHelper.ExecuteNonQuery("insert into jxc_good_batchtemp (GoodCode,BatchNo,StkQty,RetailsStkQty,NewPurcPrice) values (?tmp,'B1',4,0,2.5),(?tmp,'B2',1,0,5)", CommandType.Text,
                new[] { DBFactory.CreateParameter("?tmp", "t" + code) });
            // A sale costed at 0, to see the initialisation write the new cost into it as well.
            DBHelper.ExecuteNonQuery("insert into jxc_trd_salelist (ID,SaleNo,GoodCode,Cost) values (?code,?code,?code,0)", CommandType.Text, new[] { DBFactory.CreateParameter("?code", code) });

            // frmDrgInitialList(T) 初始化批次: the temp batches go to the matched good
            Assert.True(new JXC_Good_BaseInfoService().InitalBatch());
            Assert.Equal(5m, Convert.ToDecimal(Scalar("select StkQty from jxc_good_baseinfo where GoodCode=?code", code)));
            // State moves from 0 to 1.
            Assert.Equal(1, Convert.ToInt32(Scalar("select State from jxc_good_baseinfo where GoodCode=?code", code)));
            Assert.Equal(2, Convert.ToInt32(Scalar("select count(1) from jxc_good_batch where GoodCode=?code", code)));
            // the cost is the batches' weighted purchase price, (4*2.5+1*5)/5
            Assert.Equal(3m, Convert.ToDecimal(Scalar("select Cost from jxc_good_baseinfo where GoodCode=?code", code)));
            Assert.Equal(3m, Convert.ToDecimal(Scalar("select Cost from jxc_trd_salelist where GoodCode=?code", code)));
        }

        [Fact]
        public void BatchInitialisationAddsToTheMatchedGoodsOwnBatch()
        {
            UseScratchCopy();
            // the matched good already holds batch B1, which the sheet lists again under its own (temp) code
            DBHelper.ExecuteNonQuery("insert into jxc_good_baseinfo (GoodCode,GoodName,State) values (?code,'初始化测试',1)", CommandType.Text, new[] { DBFactory.CreateParameter("?code", code) });
            // The good's own batch B1 holds 1, and the temp sheet brings 4 more under the same
            // batch number.
            DBHelper.ExecuteNonQuery("insert into jxc_good_batch (GoodCode,BatchNo,StkQty,RetailsStkQty) values (?code,'B1',1,0)", CommandType.Text, new[] { DBFactory.CreateParameter("?code", code) });
            DBHelper.ExecuteNonQuery("insert into jxc_good_baseinfotemp (ID,GoodCode,NewGoodCode) values (?tmp,?tmp,?code)", CommandType.Text,
                new[] { DBFactory.CreateParameter("?tmp", "t" + code), DBFactory.CreateParameter("?code", code) });
            DBHelper.ExecuteNonQuery("insert into jxc_good_batchtemp (GoodCode,BatchNo,StkQty,RetailsStkQty,NewPurcPrice) values (?tmp,'B1',4,0,2.5)", CommandType.Text,
                new[] { DBFactory.CreateParameter("?tmp", "t" + code) });

            Assert.True(new JXC_Good_BaseInfoService().InitalBatch());
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(1) from jxc_good_batch where GoodCode=?code", code)));
            // One B1 row holding 1 + 4 = 5, not a second row.
            Assert.Equal(5m, Convert.ToDecimal(Scalar("select StkQty from jxc_good_batch where GoodCode=?code", code)));
        }

        [Fact]
        public void DrugMatchDownloadThatCannotReachTheServiceGivesTheButtonsBack()
        {
            // frmDrgInitialEditT's 重新获取 through the web service (wjstate 1), which answers its address failure
            string wjstate = GlobalConst.GetInstance().wjstate;
            GlobalConst.GetInstance().wjstate = "1";
            try
            {
                using (frmDrgInitialEditT form = new frmDrgInitialEditT())
                {
                    // as btnBAgainGet_Click leaves them while the download runs
                    foreach (string name in new[] { "btnBMatch", "btnBNextRecord", "btnBAgainGet" })
                    {
                        form.Controls.Find(name, true)[0].Enabled = false;
                    }
                    PictureBox busy = (PictureBox)form.Controls.Find("pcB", true)[0];
                    // An image is set on the busy indicator, so a null image afterwards shows that
                    // the handler cleared it.
                    busy.Image = busy.InitialImage;
                    // The private result field the handler reads is set directly to the value a
                    // failed download leaves.
                    typeof(frmDrgInitialEditT).GetField("strResult", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, "-99999");
                    // The completion handler is invoked directly with null sender and event args;
                    // no background work runs.
                    typeof(frmDrgInitialEditT).GetMethod("worker_RunWorkerCompleted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });

                    // btnBNextRecord is checked as the sample of the buttons given back.
                    Assert.True(form.Controls.Find("btnBNextRecord", true)[0].Enabled);
                    Assert.Null(busy.Image);
                }
            }
            finally
            {
                GlobalConst.GetInstance().wjstate = wjstate;
            }
        }
    }
}
