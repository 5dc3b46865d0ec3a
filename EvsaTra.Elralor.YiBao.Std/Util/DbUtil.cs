using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace EvsaTra.Elralor.YiBao.Std.Util
{
    /// <summary>
    /// 数据库访问：a new connection per call through the MySQL provider factory (registered in the
    /// host's App.config); parameters are written ?name in the SQL.
    /// </summary>
    public class DbUtil
    {
        readonly DbProviderFactory Provider;
        readonly string CnnStr;

        public DbUtil(string cnnStr, string providerName = "MySql.Data.MySqlClient")
        {
            CnnStr = cnnStr;
            Provider = DbProviderFactories.GetFactory(providerName);
        }

        /// <summary>
        /// "start" and "?start" give the same parameter.
        /// </summary>
        public DbParameter GetParameter(string paramName, object value = null)
        {
            var param = Provider.CreateParameter();
            param.ParameterName = paramName.StartsWith("?") || paramName.StartsWith("@") ? paramName : "?" + paramName;
            param.Value = value ?? System.DBNull.Value;
            return param;
        }

        public DbConnection GetDbConnection()
        {
            var cnn = Provider.CreateConnection();
            cnn.ConnectionString = CnnStr;
            return cnn;
        }

        DbCommand CreateCommand(DbConnection cnn, string commandText, CommandType commandType, DbParameter[] parameters)
        {
            var cmd = cnn.CreateCommand();
            cmd.CommandText = commandText;
            cmd.CommandType = commandType;
            if (parameters != null)
                cmd.Parameters.AddRange(parameters);
            return cmd;
        }

        /// <summary>
        /// Returns the first column of the first row as the provider gives it (DBNull for a NULL),
        /// or null when there is no row.
        /// </summary>
        public object ExecuteScalar(string commandText, CommandType commandType = CommandType.Text, DbParameter[] parameters = null)
        {
            using (var cnn = GetDbConnection())
            {
                cnn.Open();
                using (var cmd = CreateCommand(cnn, commandText, commandType, parameters))
                {
                    return cmd.ExecuteScalar();
                }
            }
        }

        public int ExecuteNonQuery(string commandText, CommandType commandType = CommandType.Text, DbParameter[] parameters = null)
        {
            using (var cnn = GetDbConnection())
            {
                cnn.Open();
                using (var cmd = CreateCommand(cnn, commandText, commandType, parameters))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        public DataTable GetDataTable(string commandText, CommandType commandType = CommandType.Text, DbParameter[] parameters = null)
        {
            using (var cnn = GetDbConnection())
            {
                cnn.Open();
                using (var cmd = CreateCommand(cnn, commandText, commandType, parameters))
                using (var adapter = Provider.CreateDataAdapter())
                {
                    adapter.SelectCommand = cmd;
                    var table = new DataTable();
                    adapter.Fill(table);
                    return table;
                }
            }
        }
            /// <summary>
        /// Each row becomes a T: a column fills the public property of the same name (any case);
        /// NULLs and columns with no property are skipped.
        /// </summary>
        public List<T> ReaderToList<T>(string commandText, CommandType commandType = CommandType.Text, DbParameter[] parameters = null) where T : new()
        {
            var list = new List<T>();
            var props = typeof(T).GetProperties();
            foreach (DataRow row in GetDataTable(commandText, commandType, parameters).Rows)
            {
                var model = new T();
                foreach (var prop in props)
                {
                    if (!prop.CanWrite || !row.Table.Columns.Contains(prop.Name) || row[prop.Name] == DBNull.Value)
                        continue;
                    var type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                    var value = row[prop.Name];
                    prop.SetValue(model, type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type), null);
                }
                list.Add(model);
            }
            return list;
        }

        /// <summary>
        /// The first row as a T, or default(T) when there is none.
        /// </summary>
        public T ReaderToModel<T>(string commandText, CommandType commandType = CommandType.Text, DbParameter[] parameters = null) where T : new()
        {
            var list = ReaderToList<T>(commandText, commandType, parameters);
            return list.Count > 0 ? list[0] : default(T);
        }
    }
}
