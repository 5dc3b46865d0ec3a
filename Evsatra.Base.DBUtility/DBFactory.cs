/*
 * Makes the ADO.NET connections, commands, adapters and parameters for the data layer through one
 * DbProviderFactory, resolved from the ProviderName of the connStr entry the first time DBFactory
 * is used. The connection text is not read from that entry. It is rebuilt from the DbConst
 * singleton on every CreateConnection, so DbConst must be filled first, as InitDbConst does in the
 * sync host. Callers create a connection, build commands on it, and wrap a command in an adapter
 * for reads.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Data;
using Evsatra.Base.Utility;

/// <summary>
/// Syn数据操作工厂类
/// 主管数据Connection，DataAdapter、Command和Parameter的创建
/// </summary>
namespace Evsatra.Base.DBUtility
{
    public class DBFactory
    {
        static DBFactory()
        {
            // A missing connStr entry makes the static constructor throw, so every later use of
            // DBFactory fails with a TypeInitializationException instead of failing at a query.
            ConnectionStringSettings helperSetting = ConfigurationManager.ConnectionStrings["connStr"];//获取节点信息
            if (helperSetting == null)
                throw new Exception("数据库配置错误！");
            // The field initializer below runs before this body, so provider is still null here
            // and the factory is resolved exactly once.
            if (provider == null)
                provider = DbProviderFactories.GetFactory(helperSetting.ProviderName);
        }

        private static DbProviderFactory provider = null;

        public static DbConnection CreateConnection()
        {
            DbConnection conn = provider.CreateConnection();
            // The string is rebuilt on every call, so a change to DbConst reaches the next
            // connection; with Pooling=true, equal strings share one pool.
            conn.ConnectionString = GetConnStr();
            return conn;
        }

        public static string GetConnStr()
        {
            string connStr = "";
            connStr += "Data Source=" + DbConst.GetInstance().HostName + ";";
            connStr += "DataBase=" + DbConst.GetInstance().DbName + ";";
            connStr += "Port=" + DbConst.GetInstance().Port + ";";
            connStr += "User Id=" + DbConst.GetInstance().str1 + ";";

            connStr += "Password=" + DbConst.GetInstance().str2 + ";";
            connStr += "CharSet=gbk;";//编码方式
            connStr += "Pooling=true;";//启用连接池
            //增加使用用户变量，并设置零时间自动转换
            connStr += "Allow User Variables=True;Convert Zero Datetime=True;";
            return connStr;
        }

        public static DbCommand CreateCommand(DbConnection connection, string cmdText, CommandType cmdType, DbParameter[] paras)
        {
            DbCommand command = provider.CreateCommand();
            command.Connection = connection;
            command.CommandText = cmdText;
            command.CommandType = cmdType;
            // A null parameter array is accepted; AutoSchemalLocal.Exec passes null for its plain
            // statements.
            if (paras != null)
                command.Parameters.AddRange(paras);
            return command;
        }

        public static DbCommand CreateCommand(DbConnection connection, string cmdText, CommandType cmdType, DbParameter[] paras,DbTransaction tran)
        {
            DbCommand command = provider.CreateCommand();
            command.Connection = connection;
            command.CommandText = cmdText;
            command.CommandType = cmdType;
            if (paras != null)
                command.Parameters.AddRange(paras);
            command.Transaction = tran;
            return command;
        }

        public static DbDataAdapter CreateDataAdapter(DbCommand command)
        {
            DbDataAdapter adapter = provider.CreateDataAdapter();
            // Only the select command is set, so the adapter can Fill but has no commands for
            // Update.
            adapter.SelectCommand = command;
            return adapter;
        }

        /// <summary>
        /// The provider infers the type from the value.
        /// </summary>
        public static DbParameter CreateParameter(string field, object value)
        {
            DbParameter parameter = provider.CreateParameter();
            parameter.ParameterName = field;
            parameter.Value = value;
            return parameter;
        }

        public static DbParameter CreateParameter(string field, DbType dbType, object value)
        {
            DbParameter parameter = provider.CreateParameter();
            parameter.ParameterName = field;
            parameter.DbType = dbType;
            parameter.Value = value;
            return parameter;
        }

        public static DbParameter CreateParameter(string field, DbType dbType, int size, object value)
        {
            DbParameter parameter = provider.CreateParameter();
            parameter.ParameterName = field;
            parameter.DbType = dbType;
            parameter.Size = size;
            parameter.Value = value;
            return parameter;
        }

        public static DbParameter CreateOutParameter(string field, DbType dbType)
        {
            DbParameter parameter = provider.CreateParameter();
            parameter.ParameterName = field;
            parameter.DbType = dbType;
            // No value is set here; the provider writes it during execution, and the caller reads
            // parameter.Value afterwards.
            parameter.Direction = ParameterDirection.Output;
            return parameter;
        }
    }
}
