/*
 * Checks the settings singletons Global and GlobalSale against a throwaway database. The
 * constructor creates that database with a random eight-character suffix, points DbConst at it and
 * seeds JXC_S_DataParam with four keys. The test reads, changes and saves settings through the
 * singletons. Dispose moves DbConst to the mysql database before dropping the throwaway one.
 */
using System;
using System.Configuration;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Xunit;

namespace SysCommon.Tests
{
    /// <summary>
    /// The settings job against the local MariaDB, in a scratch database: Global and GlobalSale
    /// read JXC_S_DataParam, store keys they miss, and write changed values back.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        private readonly string db = "syscommon_test_" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public SettingsTests()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            DBHelper.ExecuteNonQuery("create database " + db);
            // DbName must change before the table is created, so JXC_S_DataParam lands in the new
            // database.
            DbConst.GetInstance().DbName = db;
            DBHelper.ExecuteNonQuery("create table JXC_S_DataParam(ID int auto_increment primary key, Comment varchar(64), ColumnName varchar(32), ColumnValue varchar(128), ColumnType varchar(16))");
            DBHelper.ExecuteNonQuery("insert into JXC_S_DataParam(ColumnName,ColumnValue,ColumnType) values ('IsUseMonCode','1','Boolean'),('PrcDcPlaceDigit','3','Int32'),('IsQuickSave','true','Boolean'),('CxSysConfigInfoId','P7','String')");
        }

        public void Dispose()
        {
            DbConst.GetInstance().DbName = "mysql";
            DBHelper.ExecuteNonQuery("drop database " + db);
        }

        private static string Stored(string key)
        {
            // The key is concatenated into the SQL; the test only passes fixed names.
            return Convert.ToString(DBHelper.ExecuteScalar("select ColumnValue from JXC_S_DataParam where ColumnName='" + key + "'"));
        }

        [Fact]
        public void Settings_AreRead_MissingKeysStored_AndChangesSaved()
        {
            Global g = Global.GetInstance();
            Assert.True(g.IsUseMonCode);
            Assert.Equal(3, g.PrcDcPlaceDigit);
            Assert.False(g.IsQuickSave);            // only "1" reads as true
            Assert.Equal("0", Stored("CanNgtvStk")); // a missing key is stored with its default
            Assert.True(g.GiftSetButtonEnable);

            g.CanNgtvStk = true;
            g.PrcDcPlaceDigit = 4;
            Assert.True(g.UpdateList());
            Assert.Equal("1", Stored("CanNgtvStk"));
            Assert.Equal("4", Stored("PrcDcPlaceDigit"));
            // Saving a key that already exists updates its row instead of adding a second one.
            Assert.Equal(1, Convert.ToInt32(DBHelper.ExecuteScalar("select count(1) from JXC_S_DataParam where ColumnName='PrcDcPlaceDigit'")));
            Assert.Equal("P7", Stored("CxSysConfigInfoId")); // a string setting read, and saved back unchanged

            GlobalSale sale = GlobalSale.GetInstance();
            Assert.Equal(1, sale.IsPrtNum);
            sale.IsSltBatchNoSale = true;
            sale.UpdateList();
            Assert.Equal("1", Stored("IsSltBatchNoSale"));
        }
    }
}
