/*
 * Covers MainTainService, DrugHumitureService and ForbiddenAndEnableService on rows keyed by a
 * random code, each test deleting its rows in finally. The maintenance tests save bills, audit
 * each line with SaveMT and read the batch's CommonMTDate or MajorMTDate back. They check that a
 * save moves that date only forward and that a delete moves it back. The temperature test adds,
 * edits and prints records. The stop-sale test toggles a batch and follows the goods stock and the
 * log. The constructor sets zh-CN on the thread and Dispose restores the culture captured before
 * it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Threading;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Frm.GSPManage.DrugHumiture;
using Evsatra.Frm.GSPManage.ForbiddenAndEnable;
using Evsatra.Frm.GSPManage.MainTain;
using Xunit;

namespace GspCollaborative.Tests
{
    /// <summary>
    /// GSP registers: drug maintenance (养护), the storeroom temperature/humidity log and stopping a batch's sale
    /// (撤柜), on rows of their own.
    /// The maintenance SQL writes dates as the Chinese Windows the program runs on formats them.
    /// </summary>
    public class GspRecordTests : IDisposable
    {
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;

        public GspRecordTests()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }

        /// <summary>
        /// Builds a new parameter array on every call, so no DbParameter object is shared between
        /// two commands.
        /// </summary>
        private static DbParameter[] Code(string code)
        {
            return new[] { DBFactory.CreateParameter("?c", DbType.String, code) };
        }

        private static DateTime BatchDate(string code)
        {
            // ExecuteScalar reads the first row. Each test has one batch per code, so that row is
            // the batch's CommonMTDate.
            return Convert.ToDateTime(DBHelper.ExecuteScalar("select CommonMTDate from JXC_Good_Batch where GoodCode=?c", CommandType.Text, Code(code)));
        }

        [Fact]
        public void APatrolMaintenanceIsSavedAuditedAndUndone()
        {
            MainTainService service = new MainTainService();
            string code = "M" + Guid.NewGuid().ToString("N").Substring(0, 7);
            DBHelper.ExecuteNonQuery("insert into JXC_Good_BaseInfo(GoodCode,GoodName,State,CuringWay,Unit) values (?c,'养护测试',0,1,'盒')", CommandType.Text, Code(code));
            // LatelyBuyTime of 2026-01-01 is before the first cut-off of 2026-03-01, so the batch
            // is on the patrol list.
            DBHelper.ExecuteNonQuery("insert into JXC_Good_Batch(GoodCode,BatchNo,StkQty,Status,LatelyBuyTime) values (?c,'B1',5,1,'2026-01-01')", CommandType.Text, Code(code));
            DateTime first = new DateTime(2026, 3, 1, 9, 0, 0), second = new DateTime(2026, 6, 1, 9, 0, 0);
            try
            {
                // frmMainTain's patrol list: the batches in stock bought before the cut-off
                DataSet ds = service.GetMTBatchList(string.Format(" (JXC_Good_Batch.StkQty > 0 or RetailsStkQty > 0) and JXC_Good_Batch.LatelyBuyTime<='{0}' and JXC_Good_Batch.GoodCode='{1}'", first, code), " JXC_Good_Batch.GoodCode ");
                Assert.Equal("B1", ds.Tables[0].Rows.Cast<DataRow>().Single()["BatchNo"]);

                var bills = new List<JXC_Gsp_MTList>();
                foreach (DateTime date in new[] { first, second })
                {
                    string no = "YH" + Guid.NewGuid().ToString("N").Substring(0, 10);
                    // MTStyle 0 is the kind whose date lands in CommonMTDate. The key kind, 1,
                    // writes MajorMTDate, as the later test shows.
                    var line = new JXC_Gsp_MTList { MTNo = no, GoodCode = code, GoodName = "养护测试", BatchNo = "B1", MTDate = date, MTStyle = 0, MTStkQty = 5, Quality = "合格", Solution = "正常销售" };
                    // Header and line share the bill number MTNo that DeleteByMTNo later removes
                    // by.
                    Assert.True(service.Save(new JXC_Gsp_MTMain { MTNo = no, MTDate = date, MTStyle = 0, MakerID = 1, MakerName = "admin", MakeTime = date }, new List<JXC_Gsp_MTList> { line }));
                    // 审核: each line's maintenance reaches its batch
                    Assert.True(service.SaveMT(line));
                    bills.Add(line);
                }

                // After both audits the batch holds the later date, 2026-06-01 09:00.
                Assert.Equal(second, BatchDate(code));
                // Ordering by MTDate puts the March line first and the June line second.
                List<JXC_Gsp_MTList> saved = service.GetListDetail("JXC_Gsp_MTList.GoodCode='" + code + "'", "MTDate");
                // the first one finds no earlier date and keeps its own; the second keeps the one it replaced
                Assert.Equal(new[] { first, first }, saved.Select(l => l.LastMTDate));

                // deleting the later maintenance puts the batch back to the one before
                JXC_Gsp_MTList later = saved[1];
                // DeleteMT on the June line must set the batch back to March, which equals the
                // LastMTDate that line kept.
                Assert.True(service.DeleteMT(later));
                Assert.Equal(first, BatchDate(code));
                // With the bill removed by MTNo, no detail line of it is left to count.
                Assert.True(service.DeleteByMTNo(later.MTNo));
                Assert.Equal(0, service.GetCountDetail("MTNo='" + later.MTNo + "'"));
            }
            finally
            {
                // Headers are deleted first because the subquery finds them through the lines,
                // which the next statement removes.
                DBHelper.ExecuteNonQuery("delete from JXC_Gsp_MTMain where MTNo in (select MTNo from JXC_Gsp_MTList where GoodCode=?c)", CommandType.Text, Code(code));
                DBHelper.ExecuteNonQuery("delete from JXC_Gsp_MTList where GoodCode=?c", CommandType.Text, Code(code));
                DBHelper.ExecuteNonQuery("delete from JXC_Good_Batch where GoodCode=?c", CommandType.Text, Code(code));
                DBHelper.ExecuteNonQuery("delete from JXC_Good_BaseInfo where GoodCode=?c", CommandType.Text, Code(code));
            }
        }

        [Fact]
        public void AnOlderKeyMaintenanceKeepsTheBatchsLaterDate()
        {
            MainTainService service = new MainTainService();
            string code = "M" + Guid.NewGuid().ToString("N").Substring(0, 7);
            DateTime later = new DateTime(2026, 6, 1, 9, 0, 0);
            // Only a batch row is needed here. Its MajorMTDate is June 1, later than the March
            // maintenance below.
            DBHelper.ExecuteNonQuery("insert into JXC_Good_Batch(GoodCode,BatchNo,StkQty,Status,MajorMTDate) values (?c,'B1',5,1,'2026-06-01 09:00:00')", CommandType.Text, Code(code));
            try
            {
                // 重点养护 dated before the batch's stored one
                Assert.True(service.SaveMT(new JXC_Gsp_MTList { MTNo = "YH" + code, GoodCode = code, BatchNo = "B1", MTDate = new DateTime(2026, 3, 1, 9, 0, 0), MTStyle = 1 }));
                // A March key maintenance leaves June in place: the stored date is kept because it
                // is later.
                Assert.Equal(later, Convert.ToDateTime(DBHelper.ExecuteScalar("select MajorMTDate from JXC_Good_Batch where GoodCode=?c", CommandType.Text, Code(code))));
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from JXC_Good_Batch where GoodCode=?c", CommandType.Text, Code(code));
            }
        }

        [Fact]
        public void EditingOneTemperatureRecordLeavesTheOthersAndThePrintNamesTheKeeper()
        {
            DrugHumitureService service = new DrugHumitureService();
            string room = "WS" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                foreach (string t in new[] { "20", "21" })
                {
                    // Two records for the same room and day differ only in morningTemperature,
                    // which is held as text.
                    Assert.True(service.Add(new JXC_Gsp_TemperatureDamp { StorkroomNo = room, StorkroomName = "阴凉库", Date = DateTime.Today, morningTemperature = t, MaintainPersonID = 1 }));
                }
                List<JXC_Gsp_TemperatureDampEx> rows = service.GetList("StorkroomNo='" + room + "'", "morningTemperature", true);
                Assert.Equal(2, rows.Count);
                // Distinct RecordIDs let the edit below target one record and leave the other.
                Assert.NotEqual(rows[0].RecordID, rows[1].RecordID);

                // frmDrugHumitureEdit 编辑 of the first
                JXC_Gsp_TemperatureDamp edit = service.GetModel(rows[0].RecordID);
                edit.morningTemperature = "25";
                Assert.True(service.Update(edit));
                // Editing "20" to "25" and ordering as text gives 21 then 25. The untouched 21
                // shows that Update changed only that RecordID.
                Assert.Equal(new[] { "21", "25" }, service.GetList("StorkroomNo='" + room + "'", "morningTemperature", true).Select(r => r.morningTemperature));

                // frmDrugHumiture 打印
                DataTable print = service.getDataSetByReport("StorkroomNo='" + room + "'", "").Tables[0];
                Assert.Equal(2, print.Rows.Count);
                // The report is given no order, but both rows share MaintainPersonID 1, so
                // whichever comes first must carry the same keeper name.
                Assert.Equal(rows[0].UserName, print.Rows[0]["UserName"]);
                // Without this check, two empty names would satisfy the equality above. Keeper ID
                // 1 must resolve to a name.
                Assert.False(string.IsNullOrEmpty(rows[0].UserName));
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from jxc_gsp_temperaturedamp where StorkroomNo=?c", CommandType.Text, Code(room));
            }
        }

        [Fact]
        public void AStoppedBatchLeavesTheGoodsStockUntilItIsResumed()
        {
            // frmForbiddenAndEnable: ticking 禁售 on a batch row, then clearing it
            ForbiddenAndEnableService service = new ForbiddenAndEnableService();
            string code = "J" + Guid.NewGuid().ToString("N").Substring(0, 7);
            // The good holds 12 wholesale and 3 retail stock, the same as its single batch.
            DBHelper.ExecuteNonQuery("insert into JXC_Good_BaseInfo(GoodCode,GoodName,State,StkQty,RetailStkQty) values (?c,'撤柜测试',0,12,3)", CommandType.Text, Code(code));
            DBHelper.ExecuteNonQuery("insert into JXC_Good_Batch(GoodCode,BatchNo,StkQty,RetailsStkQty,Status) values (?c,'B1',12,3,1)", CommandType.Text, Code(code));
            try
            {
                // Page 1 of ten rows. Status 1 shows as isForbidden 0.
                DataRow row = service.GetBatchListByQuery(1, 10, "a.GoodCode='" + code + "'", "").Tables[0].Rows[0];
                int id = Convert.ToInt32(row["ID"]);
                Assert.Equal(0, Convert.ToInt32(row["isForbidden"]));

                foreach (bool forbid in new[] { true, false })
                {
                    // Each pass writes a new log row whose Remark is the bare code, which the
                    // count and cleanup match exactly.
                    JXC_S_Log log = new JXC_S_Log { OperID = 1, OperName = "admin", OperTime = DateTime.Now, OperType = "PCQJS", RecordID = id.ToString(), Remark = code };
                    // Given the batch's 12 and 3, forbidding takes both off the good, leaving 0
                    // and 0, and resuming puts 12 and 3 back.
                    Assert.True(service.updateStatusByID(id, forbid, code, 12, 3, log));
                    row = service.GetBatchListByQuery(1, 10, "a.GoodCode='" + code + "'", "").Tables[0].Rows[0];
                    Assert.Equal(forbid ? 1 : 0, Convert.ToInt32(row["isForbidden"]));
                    Assert.Equal(forbid ? 0 : 12, Convert.ToInt32(DBHelper.ExecuteScalar("select StkQty from JXC_Good_BaseInfo where GoodCode=?c", CommandType.Text, Code(code))));
                    Assert.Equal(forbid ? 0 : 3, Convert.ToInt32(DBHelper.ExecuteScalar("select RetailStkQty from JXC_Good_BaseInfo where GoodCode=?c", CommandType.Text, Code(code))));
                }
                // One log row per call, two in all.
                Assert.Equal(2, Convert.ToInt32(DBHelper.ExecuteScalar("select count(1) from jxc_s_log where OperType='PCQJS' and Remark=?c", CommandType.Text, Code(code))));
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from jxc_s_log where OperType='PCQJS' and Remark=?c", CommandType.Text, Code(code));
                DBHelper.ExecuteNonQuery("delete from JXC_Good_Batch where GoodCode=?c", CommandType.Text, Code(code));
                DBHelper.ExecuteNonQuery("delete from JXC_Good_BaseInfo where GoodCode=?c", CommandType.Text, Code(code));
            }
        }
    }
}
