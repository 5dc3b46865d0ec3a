// Missing own code of 057, written from its callers (YbHelper): ADO over MySQL by provider name, '?name' parameters.
using System;
using System.Data;
using System.Data.Common;

namespace EvsaTra.Elralor.YiBao.Bjyb.Util
{
    /// <summary>
    /// Each call opens its own connection from the factory and disposes it before returning, so an
    /// instance holds only the connection string and factory.
    /// </summary>
    public class DbUtil
    {
        private readonly string cnnStr;
        private readonly DbProviderFactory provider;

        public DbUtil(string cnnStr, string providerName = "MySql.Data.MySqlClient")
        {
            this.cnnStr = cnnStr;
            // GetFactory throws an ArgumentException when the provider name is not registered, so
            // a bad name fails here rather than at the first query.
            provider = DbProviderFactories.GetFactory(providerName);
        }

        public DbParameter GetParameter(string name, object value)
        {
            var p = provider.CreateParameter();
            p.ParameterName = name;
            // null becomes DBNull.Value because ADO.NET treats a parameter whose Value is null as
            // not supplied rather than as SQL NULL.
            p.Value = value ?? DBNull.Value;
            return p;
        }

        private DbCommand Command(DbConnection cnn, string sql, CommandType type, DbParameter[] paras)
        {
            var cmd = cnn.CreateCommand();
            cmd.CommandText = sql;
            cmd.CommandType = type;
            if (paras != null)
            {
                cmd.Parameters.AddRange(paras);
            }
            return cmd;
        }

        public int ExecuteNonQuery(string sql, CommandType type, DbParameter[] paras)
        {
            using (var cnn = provider.CreateConnection())
            {
                cnn.ConnectionString = cnnStr;
                cnn.Open();
                // Returns the provider's affected-row count; the using block closes the connection
                // even when execution throws.
                return Command(cnn, sql, type, paras).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 首行按列名填充对象；无数据时为null
        /// </summary>
        public T ReaderToModel<T>(string sql, CommandType type, DbParameter[] paras) where T : class, new()
        {
            using (var cnn = provider.CreateConnection())
            {
                cnn.ConnectionString = cnnStr;
                cnn.Open();
                using (var reader = Command(cnn, sql, type, paras).ExecuteReader())
                {
                    // Only the first row is read; any later rows are ignored.
                    if (!reader.Read())
                    {
                        return null;
                    }
                    var model = new T();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // Matching ignores case, so a column psnname fills PsnName; a column with
                        // no public instance property of that name is skipped.
                        var p = typeof(T).GetProperty(reader.GetName(i), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
                        // NULL columns, read-only properties and reference types other than string
                        // are skipped, leaving those properties at their defaults.
                        if (p != null && p.CanWrite && !reader.IsDBNull(i) && (p.PropertyType == typeof(string) || p.PropertyType.IsValueType))
                        {
                            // A Nullable target converts to its underlying type, e.g. decimal?
                            // receives Convert.ChangeType(value, typeof(decimal)); a value that
                            // cannot convert throws and ends the whole read.
                            p.SetValue(model, Convert.ChangeType(reader.GetValue(i), Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType), null);
                        }
                    }
                    return model;
                }
            }
        }
    }
}
