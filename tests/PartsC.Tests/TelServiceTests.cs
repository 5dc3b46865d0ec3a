/*
 * Checks two parts of the upload path. A DataTable packed by TelService must come back unchanged
 * through the server's private unpacking method. The static upload queue in LoadData must hand out
 * batches without dropping any row until that batch is removed.
 */
using System;
using System.Data;
using System.Reflection;
using Evsatra.Busi.Entity;
using Xunit;

namespace PartsC.Tests
{
    /// <summary>
    /// 055: a table uploaded (041 DataUpLoad → TelService.Upload) is packed as the registration server (018's
    /// LoadService.Service.Upload) unpacks it.
    /// </summary>
    public class TelServiceUploadTests
    {
        [Fact]
        public void AnUploadedTableIsReadBackWholeByTheServer()
        {
            var dt = new DataTable("JXC_GOOD_BASEINFO");
            dt.Columns.Add("GoodCode", typeof(string));
            dt.Columns.Add("SalePrice", typeof(decimal));
            dt.Columns.Add("OperaTime", typeof(DateTime));
            dt.Rows.Add("G001", 12.5m, new DateTime(2026, 3, 1, 9, 30, 0));

            byte[] packed = Evsatra.TelService.TelService.SerializeDataTableToBytes(dt, true);
            MethodInfo unpack = typeof(Evsatra.Common.WCF.LoadService.Service).GetMethod("DeserializeDataTableFromBytes", BindingFlags.NonPublic | BindingFlags.Static);
            // Both sides get the same true flag; the unpack method is private, so it is reached by
            // reflection.
            var back = (DataTable)unpack.Invoke(null, new object[] { packed, true });

            Assert.Equal("JXC_GOOD_BASEINFO", back.TableName);
            Assert.Equal(new object[] { "G001", 12.5m, new DateTime(2026, 3, 1, 9, 30, 0) }, back.Rows[0].ItemArray);
        }
    }

    /// <summary>
    /// 038: the upload queue the goods and member screens fill (LoadData.SetStaticList) and the socket upload
    /// empties batch by batch.
    /// </summary>
    public class UploadQueueTests
    {
        [Fact]
        public void ABatchTakesAtMostThreeRowsAndLeavesOnlyWhenDone()
        {
            // listLD is static and shared across tests, so it is emptied first to make the counts
            // below depend only on this test's five rows.
            LoadData.listLD = null;
            for (int i = 1; i <= 5; i++)
            {
                LoadData.SetStaticList(new Evsatra_UpLoad { GoodCode = "G" + i });
            }

            // Taking a batch leaves the queue intact: five rows go in, three come out, and the
            // count stays 5; only removing under the same key 7 drops G1 to G3, which leaves G4
            // first and 2 rows.
            var batch = LoadData.GetStaticList(new System.Collections.Generic.List<Evsatra_UpLoad>(), 7);
            Assert.Equal(new[] { "G1", "G2", "G3" }, batch.ConvertAll(u => u.GoodCode).ToArray());
            Assert.Equal(5, LoadData.GetStaticListCount());

            LoadData.ReMoveStaticList(7);
            Assert.Equal("G4", LoadData.listLD[0].ELRALOR.GoodCode);
            Assert.Equal(2, LoadData.GetStaticListCount());
        }
    }
}
