/*
 * Keeps the local MySQL connection settings in a lazily created singleton. DBFactory turns them
 * into ADO.NET connections, commands, adapters and parameters through the provider registered as
 * MySql.Data.MySqlClient. DbConst starts from defaults and is overwritten by InitDbConst, which
 * parses a semicolon-separated connection string. GetConnStr reads these values again on every
 * call, so InitDbConst must run before the first connection is built, and Global's LocalDbPwd must
 * also be set because the password comes from there.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;

namespace EvsaTra.Elralor.Manager.Launch {
    /// <summary>
    /// 数据库操作连接类库，它是为打造泛型而生，统一各种连接数据库的方式。
    /// </summary>
    public class DbConst {
        /// <summary>
        /// 标准库
        /// </summary>
        public static string StdAccCode = "JXC";
        /// <summary>
        /// 标准库
        /// </summary>
        public static string StdAccName = "JXC";
        /// <summary>
        /// GetInstance creates this on its first call and returns the same object afterwards.
        /// </summary>
        private static DbConst instance;
        private string hostName = "localhost";
        private string port = "3366";
        private string dbName = DbConst.StdAccCode;
        private string currentAccName = DbConst.StdAccName;
        private string _dbUid = "root";
        private string _dbPwd = string.Empty;

        public string HostName {
            get { return hostName; }
            set { hostName = value; }
        }
        public string Port {
            get { return port; }
            set { port = value; }
        }
        public string DbName {
            get { return dbName; }
            set { dbName = value; }
        }

        public string CurrentAccName {
            get { return currentAccName; }
            set { currentAccName = value; }
        }
        public string DbUid {
            get { return _dbUid; }
            set { _dbUid = value; }
        }
        public string DbPwd {
            get {
                // A blank value falls through to Global's LocalDbPwd on each read until a
                // non-blank value has been cached.
                if (string.IsNullOrWhiteSpace(_dbPwd)) {
                    _dbPwd = Global.GetInstance().LocalDbPwd;
                }
                return _dbPwd;
            }
            set { _dbPwd = value; }
        }
        public static DbConst GetInstance() {
            if (instance == null) {
                instance = new DbConst();
            }
            return instance;
        }
        public void InitDbConst(string connStr) {
            if (string.IsNullOrWhiteSpace(connStr)) return;
            // RemoveEmptyEntries drops the empty pieces left by a trailing ';' or by ';;'.
            string[] connStrArray = connStr.Split(new char[] { ';' },StringSplitOptions.RemoveEmptyEntries);
            foreach (var item in connStrArray) {
                if (!string.IsNullOrEmpty(item)) {
                    // Without '=', IndexOf returns -1, so both the value and the key become the
                    // whole item. For example, "Port=3306" gives the key "Port" and the value
                    // "3306".
                    var itemArr = item.Substring(item.IndexOf('=') + 1);
                    var key = item.IndexOf('=') >= 0 ? item.Substring(0, item.IndexOf('=')) : item;
                    // Keys are matched by lower-case substring in this order, so " Port" with a
                    // space still matches. User Id, Password and any other keys are ignored.
                    if (key.ToLower().Contains("port")) {
                        this.Port = itemArr;
                    }
                    else if (key.ToLower().Contains("data source")) {
                        // This writes the fields directly instead of using the setters, which only
                        // assign them anyway.
                        this.hostName = itemArr;
                    }
                    else if (key.ToLower().Contains("database")) {
                        this.dbName = itemArr;
                    }
                }
            }
        }

    }
    public class DBFactory
    {
        private static DbProviderFactory provider = null;
        /// <summary>
        /// The static constructor runs once before the first use. If GetFactory throws because the
        /// provider is not registered, every DBFactory member fails with a type initialization
        /// error.
        /// </summary>
        static DBFactory() {
            if (provider == null) {
                provider = DbProviderFactories.GetFactory("MySql.Data.MySqlClient");
            }
        }
        public static DbConnection CreateConnection()
        {
            DbConnection connection = provider.CreateConnection();
            // The connection is returned unopened; the caller opens and disposes it.
            connection.ConnectionString = GetConnStr();
            return connection;
        }
        public static string GetConnStr()
        {
            string strConn = "";
            strConn += "Data Source=" + DbConst.GetInstance().HostName + ";";
            strConn += "DataBase=" + DbConst.GetInstance().DbName + ";";
            strConn += "Port=" + DbConst.GetInstance().Port + ";";
            strConn += "User Id=" + DbConst.GetInstance().DbUid + ";";
            // The password is read straight from Global, not from DbConst.DbPwd, so a value
            // assigned to DbConst.DbPwd is not used here.
            strConn += "Password=" + Global.GetInstance().LocalDbPwd + ";";
            // The options are fixed: the gbk character set, pooling on, user variables allowed and
            // zero dates converted.
            strConn += "CharSet=gbk;";
            strConn += "Pooling=true;";
            strConn += "Allow User Variables=True;Convert Zero Datetime=True;";
            return strConn;
        }

        public static DbCommand CreateCommand(DbConnection connection, string cmdText,CommandType cmdType, DbParameter[] paras)
        {
            DbCommand cmd = provider.CreateCommand();
            cmd.Connection = connection;
            cmd.CommandText = cmdText;
            cmd.CommandType = cmdType;
            cmd.CommandTimeout = 3000; // 超时时间3000秒，以解决超时问题
            if (paras != null)
            {
                cmd.Parameters.AddRange(paras);
            }
            return cmd;
        }
        /// <summary>
        /// Same as the overload above, but the command is also enlisted in tran, which ADO.NET
        /// requires to belong to the same connection.
        /// </summary>
        public static DbCommand CreateCommand(DbConnection connection, string cmdText, CommandType cmdType, DbParameter[] paras,DbTransaction tran)
        {
            DbCommand cmd = provider.CreateCommand();
            cmd.Connection = connection;
            cmd.CommandText = cmdText;
            cmd.CommandType = cmdType;
            cmd.CommandTimeout = 3000; // 超时时间3000秒，以解决超时问题
            if (paras != null)
            {
                cmd.Parameters.AddRange(paras);
            }
            cmd.Transaction = tran;
            return cmd;
        }
        public static DbDataAdapter CreateDataAdapter(DbCommand command)
        {
            DbDataAdapter apt = provider.CreateDataAdapter();
            // Only SelectCommand is set, so the adapter can Fill but has no insert, update or
            // delete commands.
            apt.SelectCommand = command;
            return apt;
        }
        public static DbParameter CreateParameter(string field, DbType dbType, object value) {
            // This overload returns null when creating or filling the parameter throws; the other
            // overloads let the exception propagate.
            try {
                DbParameter sqlParam = provider.CreateParameter();
                sqlParam.ParameterName = field;
                sqlParam.DbType = dbType;
                sqlParam.Value = value;
                return sqlParam;
            }
            catch {
            }
            return null;
        }
        /// <summary>
        /// DbType is not set here, so the provider infers it from value.
        /// </summary>
        public static DbParameter CreateParameter(string field ,object value)
        {
            DbParameter sqlParam = provider.CreateParameter();
            sqlParam.ParameterName = field;
            sqlParam.Value = value;
            return sqlParam;
        }
        public static DbParameter CreateParameter(string field, DbType dbType,int size, object value)
        {
            DbParameter sqlParam = provider.CreateParameter();
            sqlParam.ParameterName = field;
            sqlParam.DbType = dbType;
            sqlParam.Size = size;
            sqlParam.Value = value;
            return sqlParam;
        }
    }
}
