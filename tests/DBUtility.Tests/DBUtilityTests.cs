/*
 * Tests DBHelper's row-to-object mapping, SQLiteHelper's flag reading, sync replay and
 * CommonService's bill numbers, each in a throwaway MariaDB database. ScratchDb creates the
 * database, switches the shared DbConst singleton's DbName to it and runs the given statements.
 * Every DBHelper call made inside its using block therefore reaches that database, and Dispose
 * switches back and drops it.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Xunit;

namespace DBUtility.Tests
{
    /// <summary>
    /// Runs against the local MariaDB as the programs connect: connStr read into DbConst, DBFactory
    /// building the connection. Each test works in its own scratch database and drops it.
    /// </summary>
    public class ScratchDb : IDisposable
    {
        /// <summary>
        /// Eight hex digits of a GUID make the name unique for each instance, so tests running at
        /// the same time do not meet each other's tables.
        /// </summary>
        public readonly string Name = "dbutility_test_" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public ScratchDb(params string[] sqls)
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            // Runs before DbName changes, so the database is created over the connection that
            // connStr names.
            DBHelper.ExecuteNonQuery("create database " + Name);
            DbConst.GetInstance().DbName = Name;
            foreach (string sql in sqls)
                DBHelper.ExecuteNonQuery(sql);
        }

        public void Dispose()
        {
            // Switched away before the drop so that DbName never keeps naming a database that no
            // longer exists.
            DbConst.GetInstance().DbName = "mysql";
            DBHelper.ExecuteNonQuery("drop database " + Name);
        }
    }

    public class DBHelperTests
    {
        [Fact]
        public void ReaderToModelAndList_MapColumnsToProperties()
        {
            // Row 7 fills every column and has an '@' in its batch number; row 8 holds nulls and
            // zeros for the null and false checks.
            using (new ScratchDb(
                "create table jxc_good_batch(ID int, GoodCode varchar(20), BatchNo varchar(30), StkQty int, MftDate datetime null, IsCanRetail bit, NoSaleQty decimal(10,2), Remark varchar(10))",
                "insert into jxc_good_batch values(7,'G1','289K5@35',12,'2024-03-05',1,1.50,'')",
                "insert into jxc_good_batch values(8,'G1','B2',0,null,0,0,null)"))
            {
                DbParameter[] paras = { DBFactory.CreateParameter("?GoodCode", DbType.String, "G1") };
                JXC_Good_Batch model = DBHelper.ReaderToModel<JXC_Good_Batch>(
                    "select * from jxc_good_batch where GoodCode=?GoodCode order by ID", CommandType.Text, paras);

                Assert.Equal(7, model.ID);
                Assert.Equal(12, model.StkQty);
                Assert.Equal(new DateTime(2024, 3, 5), model.MftDate);
                Assert.True(model.IsCanRetail);
                Assert.Equal(1.50m, model.NoSaleQty);
                // The mapped BatchNo stops before the '@', while BatchNoOld keeps the stored text
                // whole.
                Assert.Equal("289K5", model.BatchNo);
                Assert.Equal("289K5@35", model.BatchNoOld);

                // Only three columns are selected; the asserts read only those, and a null MftDate
                // comes through as null.
                var list = DBHelper.ReaderToList<JXC_Good_Batch>("select ID, MftDate, IsCanRetail from jxc_good_batch order by ID");
                Assert.Equal(2, list.Count);
                Assert.Null(list[1].MftDate);
                Assert.False(list[1].IsCanRetail);
                // A query that matches no row gives null rather than throwing.
                Assert.Null(DBHelper.ReaderToModel<JXC_Good_Batch>("select * from jxc_good_batch where ID=0"));
            }
        }

        [Fact]
        public void SQLiteHelperReaderToList_MapsTextFlagToBool()
        {
            using (new ScratchDb(
                "create table jxc_good_batch(ID int, IsCanRetail varchar(1))",
                "insert into jxc_good_batch values(7,'1'),(8,'0')"))
            {
                // SQLiteHelper is given the same MariaDB connection string; the text column
                // holding '1' or '0' is read into the bool property.
                var list = new SQLiteHelper(DBFactory.GetConnStr()).ReaderToList<JXC_Good_Batch>("select * from jxc_good_batch order by ID");
                Assert.True(list[0].IsCanRetail);
                Assert.False(list[1].IsCanRetail);
            }
        }
    }

    public class SyncReplayTests
    {
        [Fact]
        public void ABatchOfStatementsRecordedForSyncIsReplayedWithItsParameters()
        {
            using (new ScratchDb("create table t(ID int)"))
            {
                var list = new System.Collections.Generic.List<SqlPara> {
                    new SqlPara { sql = "insert into t values(?ID)", paras = new[] { DBFactory.CreateParameter("?ID", DbType.Int32, 1) } },
                    new SqlPara { sql = "insert into t values(2)" } };
                // Records the method name and the statements with their parameters, the way a
                // transaction is queued for sync.
                var record = SyncAppData.GetJsonByExecSql("ExecuteNonQueryTran", list).model;
                // Copies the record's fields into a download row, which is the form the replay
                // side receives.
                var down = new JxcSSyncDown { MethodName = record.MethodName, Parmas1 = record.Parmas1, Params2 = record.Params2, ParamsType = record.ParamsType };
                Type client = typeof(SyncAppData).Assembly.GetType("Evsatra.Base.DBUtility.SyncDataToServer.DataSyncClient");
                client.GetMethod("DNH_ExecuteNonQueryTran", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(System.Runtime.Serialization.FormatterServices.GetUninitializedObject(client), new object[] { down });
                // A sum of 3 means both inserts ran and ?ID was bound to 1. The result is compared
                // as text because the sum's runtime type comes from the driver.
                Assert.Equal("3", DBHelper.ExecuteScalar("select sum(ID) from t").ToString());
            }
        }
    }

    public class CommonServiceTests
    {
        [Fact]
        public void GetMaxBillNo_TakesHighestNumberOfPrefixAndDay()
        {
            using (new ScratchDb(
                "create table jxc_trd_chkmain(ChkNo varchar(30))",
                "insert into jxc_trd_chkmain values('PD0320240305000002'),('PD0320240305000010'),('PD0320240306000099'),('PD0420240305000050')"))
            {
                CommonService service = new CommonService();
                // Of the two rows matching both prefix and day, 000010 beats 000002.
                Assert.Equal("PD0320240305000010", service.GetMaxBillNo("PD03", "jxc_trd_chkmain", "ChkNo", new DateTime(2024, 3, 5)));
                // A day with no bill for the prefix gives an empty string, not null.
                Assert.Equal("", service.GetMaxBillNo("PD03", "jxc_trd_chkmain", "ChkNo", new DateTime(2024, 3, 7)));
                // Without a date argument, a prefix that has no rows also gives an empty string.
                Assert.Equal("", service.GetMaxBillNo("TC03", "jxc_trd_chkmain", "ChkNo"));
            }
        }
    }
}
