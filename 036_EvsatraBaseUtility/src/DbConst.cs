/*
 * Holds the database connection settings as one lazily created shared instance: server host, port,
 * database name, current account-set name and two more string settings. Defaults come from field
 * initializers, and the database and account-set names are copied from the static StdAccCode and
 * StdAccName when the instance is built. InitDbConst overwrites host, port and database name from
 * a semicolon-separated connection string. The other values change only through their setters.
 */
using System;
using System.Linq;

namespace Evsatra.Base.Utility
{
    public class DbConst
    {
        private static DbConst instance;
        /// <summary>
        /// 数据库名称
        /// </summary>
        public static string StdAccCode = "JXC";
        /// <summary>
        /// 数据库名称
        /// </summary>
        public static string StdAccName = "JXC";
        /// <summary>
        /// 数据库服务器
        /// </summary>
        private string hostName = "localhost";
        /// <summary>
        /// 数据库服务端口
        /// </summary>
        private string port = "3366";
        /// <summary>
        /// 数据库名称
        /// </summary>
        private string dbName = StdAccCode;
        private string currentAccName = StdAccName;
        /// <summary>
        /// 数据库服务器
        /// </summary>
        public string HostName
        {
            set
            {
                hostName = value;
            }
            get
            {
                return hostName;
            }
        }
        /// <summary>
        /// 数据库服务端口
        /// </summary>
        public string Port
        {
            set
            {
                port = value;
            }
            get
            {
                return port;
            }
        }
        /// <summary>
        /// 数据库名称
        /// </summary>
        public string DbName
        {
            set
            {
                dbName = value;
            }
            get
            {
                return dbName;
            }
        }
        /// <summary>
        /// 当前账套名称
        /// </summary>
        public string CurrentAccName
        {
            set
            {
                currentAccName = value;
            }
            get
            {
                return currentAccName;
            }
        }
        private string _str1 = "root";
        public string str1
        {
            get { return _str1; }
            set { _str1 = value; }
        }
        private string _str2 = "<db-password>";
        public string str2
        {
            get { return _str2; }
            set { _str2 = value; }
        }
        public static DbConst Instance
        {
            get { return GetInstance(); }
        }
        public static DbConst GetInstance()
        {
            // The instance is created on the first call to Instance or GetInstance and reused
            // afterwards; nothing here replaces it.
            if (instance == null)
            {
                instance = new DbConst();
            }
            return instance;
        }
        public void InitDbConst(string connStr)
        {
            // Example: "Data Source=db1;Port=3307;Database=JXC;User Id=u" sets hostName to db1,
            // Port to 3307 and dbName to JXC. The User Id part matches no key and is ignored, as
            // is any part whose key is not recognised.
            string[] arr = connStr.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var item in arr)
            {
                if (string.IsNullOrEmpty(item))
                {
                    continue;
                }
                // Without an '=', IndexOf returns -1, so both s and key become the whole item.
                // Keys and values are not trimmed, so " Port = 3307" stores " 3307" as the port.
                var s = item.Substring(item.IndexOf('=') + 1);
                var key = item.IndexOf('=') >= 0 ? item.Substring(0, item.IndexOf('=')) : item;
                // Keys are matched by lower-case substring in this order: port, then "data
                // source", then database. The first match wins, and only the key is checked.
                if (key.ToLower().Contains("port"))
                {
                    this.Port = s;
                }
                else if (key.ToLower().Contains("data source"))
                {
                    this.hostName = s;
                }
                else if (key.ToLower().Contains("database"))
                {
                    this.dbName = s;
                }
            }
        }
    }
}
