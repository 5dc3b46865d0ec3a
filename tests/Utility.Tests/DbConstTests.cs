/*
 * Checks how InitDbConst reads a MySQL connection string into DbConst's host, port and database
 * name, and which fields it leaves alone.
 */
using Evsatra.Base.Utility;
using Xunit;

namespace Utility.Tests
{
    public class DbConstTests
    {
        [Fact]
        public void ConnStrSetsHostPortAndDatabaseOnly()
        {
            DbConst db = new DbConst();
            db.InitDbConst("Data Source=127.0.0.1;Port=3306;Database=jxc_test;User Id=admin;Password=x;CharSet=utf8mb4");
            Assert.Equal("127.0.0.1", db.HostName);
            Assert.Equal("3306", db.Port);
            Assert.Equal("jxc_test", db.DbName);
            // The User Id in the string is not taken, so str1 still reads root.
            Assert.Equal("root", db.str1);
        }

        [Fact]
        public void ValueHoldingThePortKeyIsNoPort()
        {
            DbConst db = new DbConst();
            // jxc_import contains the text port, yet only the Port key sets the port.
            db.InitDbConst("Data Source=127.0.0.1;Port=3306;Database=jxc_import");
            Assert.Equal("3306", db.Port);
            Assert.Equal("jxc_import", db.DbName);
        }

        [Fact]
        public void KeysMissingFromConnStrKeepDefaults()
        {
            DbConst db = new DbConst();
            db.InitDbConst("Data Source=dbhost;");
            Assert.Equal("dbhost", db.HostName);
            // With only a host given, the port stays 3366 and the database name stays StdAccCode.
            Assert.Equal("3366", db.Port);
            Assert.Equal(DbConst.StdAccCode, db.DbName);
        }
    }
}
