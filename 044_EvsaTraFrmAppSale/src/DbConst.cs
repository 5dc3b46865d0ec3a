/*
 * Holds the connection settings that DBFactory.GetConnStr reads, as one lazily created shared
 * instance. It has defaults for host, port, database name, account name and str1. str2 falls back
 * to GlobalSale.GetInstance().LocalDbPwd when blank. InitDbConst can overwrite host, port,
 * database and str1 from a connection string.
 */
using System;
using System.Linq;
using System.Data.Common;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    public class DbConst
    {
        private static DbConst instance;

        public static string StdAccCode = "JXC";
        public static string StdAccName ="JXC";

        private string hostName = "localhost";
        public string HostName 
        {
            get { return hostName; }
            set { hostName = value; }
        }
        private string port = "3366";
        public string Port
        {
            get { return port; }
            set { port = value; }
        }
        /// <summary>
        /// Taken from the static StdAccCode when the instance is constructed, so changing
        /// StdAccCode afterwards does not affect an existing instance.
        /// </summary>
        private string dbName = StdAccCode;//账号
        public string DbName
        {
            get { return dbName; }
            set { dbName = value; }
        }

        private string currentAccName =StdAccName;//账套名称
        public string CurrentAccName
        {
            get { return currentAccName; }
            set { currentAccName = value; }
        }

        private string _str1 = "root";
        //用户
        public string str1
        {
            get { return _str1; }
            set { _str1 = value; }
        }

        private string _str2 = "";
        //密码
        public string str2
        {
            get 
            {
                // Blank or whitespace means unset: the value is pulled from GlobalSale and cached,
                // so later changes there are only picked up if str2 becomes blank again.
                if (string.IsNullOrWhiteSpace(_str2))
                {
                    _str2 = GlobalSale.GetInstance().LocalDbPwd;
                }
                return _str2; 
            }
            set { _str2 = value; }
        }
        public static DbConst GetInstance()
        {
            // Created on first use and returned unchanged on every later call.
            if (instance == null)
            {
                instance = new DbConst();
            }
            return instance;
        }

        /// <summary>
        /// Splits on ';' and matches each lowercased entry's key by substring, in the order port, data
        /// source, database, user id. The first match wins. Any other key, including a password, is
        /// ignored.
        /// </summary>
        public void InitDbConst(string connStr)
        {
            var arrConns = connStr.Split(new char[] {';'},StringSplitOptions.RemoveEmptyEntries);
            foreach (var item in arrConns)
            {
                if(!string.IsNullOrEmpty(item))
                {
                     //[key]=[value];
                    var val = item.Substring(item.IndexOf('=') + 1);  
                    var key = item.IndexOf('=') >= 0 ? item.Substring(0, item.IndexOf('=')) : item;
                    if (key.ToLower().Contains("port"))
                    {
                        Port = val;
                    }
                    else if(key.ToLower().Contains("data source"))
                    {
                        hostName = val;
                    }
                    else if (key.ToLower().Contains("database"))
                    {
                        dbName = val;
                    }
                    else if (key.ToLower().Contains("user id"))
                    {
                        // A User Id of exactly "user" leaves str1 unchanged.
                        if(val!="user")
                        str1 = val;
                    }

                    
                }
            }
        }

        public DbConst()
        {
           
        }

    }
}
