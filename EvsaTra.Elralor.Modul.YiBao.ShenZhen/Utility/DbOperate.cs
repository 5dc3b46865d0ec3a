// Missing own code of 011, written from its callers (SzybConfig, DbCommonHelper, GoodsServices, FrmDayBill):
// ADO by provider name; one connection per object, kept open while it lives.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace EvsaTra.Elralor.Modul.YiBao.Utility
{
    /// <summary>
    /// Wraps one connection created in the constructor, opened on first use and kept open until
    /// Dispose. Every command runs on it, so an instance must not be used from two threads at once.
    /// </summary>
    public class DbOperate : IDisposable
    {
        private readonly DbProviderFactory provider;
        private readonly DbConnection cnn;
        /// <summary>
        /// Non-null only while ExecuteNonQueryTran runs its action; Command attaches it to every
        /// command built meanwhile, which is how the action's statements join the transaction.
        /// </summary>
        private DbTransaction tran;

        public DbOperate(string cnnStr, string providerName, bool keepOpen = false)
        {
            provider = DbProviderFactories.GetFactory(providerName);
            cnn = provider.CreateConnection();
            cnn.ConnectionString = cnnStr;
        }

        public DbParameter CreateParameter(string name, object value)
        {
            var p = provider.CreateParameter();
            p.ParameterName = name;
            // A null value is sent as DBNull.Value, since ADO.NET parameters expect DBNull for a
            // database null.
            p.Value = value ?? DBNull.Value;
            return p;
        }

        private DbCommand Command(string sql, CommandType type, DbParameter[] paras)
        {
            // Opens lazily here, so the constructor does no database work and a bad connection
            // string surfaces at the first command.
            if (cnn.State != ConnectionState.Open)
            {
                cnn.Open();
            }
            var cmd = cnn.CreateCommand();
            cmd.CommandText = sql;
            cmd.CommandType = type;
            cmd.Transaction = tran;
            if (paras != null)
            {
                cmd.Parameters.AddRange(paras);
            }
            return cmd;
        }

        public int ExecuteNonQuery(string sql, CommandType type, params DbParameter[] paras)
        {
            using (var cmd = Command(sql, type, paras)) { return cmd.ExecuteNonQuery(); }
        }

        public object ExecuteScalar(string sql, CommandType type, params DbParameter[] paras)
        {
            using (var cmd = Command(sql, type, paras)) { return cmd.ExecuteScalar(); }
        }

        /// <summary>
        /// 在一个事务中执行；出错回滚并返回false
        /// </summary>
        public bool ExecuteNonQueryTran(Action action)
        {
            if (cnn.State != ConnectionState.Open)
            {
                cnn.Open();
            }
            // Any exception from the action rolls back everything it ran and returns false; the
            // exception itself is not passed on.
            tran = cnn.BeginTransaction();
            try
            {
                action();
                tran.Commit();
                return true;
            }
            catch (Exception)
            {
                tran.Rollback();
                return false;
            }
            finally
            {
                // Cleared in all cases, so later commands run outside any transaction.
                tran = null;
            }
        }

        public List<T> ReaderToList<T>(string sql, CommandType type, params DbParameter[] paras) where T : new()
        {
            var list = new List<T>();
            using (var cmd = Command(sql, type, paras))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    var model = new T();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // Columns map to properties by name, ignoring case; unknown columns,
                        // read-only properties and null values are skipped, leaving those
                        // properties at their defaults.
                        var p = typeof(T).GetProperty(reader.GetName(i), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
                        if (p != null && p.CanWrite && !reader.IsDBNull(i))
                        {
                            // Nullable properties convert to their underlying type, so a decimal
                            // column fills a decimal? property; a value that Convert.ChangeType
                            // cannot convert throws.
                            p.SetValue(model, Convert.ChangeType(reader.GetValue(i), Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType), null);
                        }
                    }
                    list.Add(model);
                }
            }
            return list;
        }

        public T ReaderToModel<T>(string sql, CommandType type, params DbParameter[] paras) where T : class, new()
        {
            // Reads and maps every row, then keeps the first, or returns null when there are none.
            var list = ReaderToList<T>(sql, type, paras);
            return list.Count > 0 ? list[0] : null;
        }

        public void Dispose()
        {
            cnn.Dispose();
        }
    }
}
