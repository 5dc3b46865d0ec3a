// Missing own code of 033, written from its caller (ValidateSchemalUtility): ADO through the provider name.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BelleZo.Elralor.Modul.ValidatePort.Utility
{
    /// <summary>
    /// Wraps one connection created through DbProviderFactories from the provider name. Every
    /// command runs on that connection and joins the transaction held in tran, if there is one.
    /// </summary>
    public class DbUtility : IDisposable
    {
        private readonly DbConnection cnn;
        /// <summary>
        /// Non-null only while ExecuteNonQueryTran runs, so calls made inside its action join the
        /// transaction.
        /// </summary>
        private DbTransaction tran;

        /// <param name="keepOpen">连接在对象存续期间保持打开</param>
        public DbUtility(string cnnStr, string providerName, bool keepOpen)
        {
            // GetFactory throws when the provider name is not registered.
            cnn = DbProviderFactories.GetFactory(providerName).CreateConnection();
            cnn.ConnectionString = cnnStr;
            if (keepOpen)
            {
                cnn.Open();
            }
        }

        private DbCommand Command(string sql)
        {
            // Opens the connection on first use when keepOpen was false. The connection then stays
            // open until Dispose.
            if (cnn.State != ConnectionState.Open)
            {
                cnn.Open();
            }
            var cmd = cnn.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = tran;
            return cmd;
        }

        public int ExecuteNonQuery(string sql)
        {
            using (var cmd = Command(sql))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 在一个事务中执行，出错回滚并抛出
        /// </summary>
        public bool ExecuteNonQueryTran(Action action)
        {
            if (cnn.State != ConnectionState.Open)
            {
                cnn.Open();
            }
            // Only commands built by this instance during action take part in the transaction.
            tran = cnn.BeginTransaction();
            try
            {
                action();
                tran.Commit();
                return true;
            }
            catch
            {
                // Any exception rolls back and is rethrown, so the method returns true on commit
                // and never returns false.
                tran.Rollback();
                throw;
            }
            finally
            {
                // Cleared in every case, so later commands do not attach a finished transaction.
                tran = null;
            }
        }

        /// <summary>
        /// 按列名填充对象的同名属性
        /// </summary>
        public List<T> ReaderToList<T>(string sql) where T : new()
        {
            var list = new List<T>();
            using (var cmd = Command(sql))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    var model = new T();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // A column is matched to the property with exactly its name. Columns with
                        // no such property, and DBNull values, are skipped and leave the
                        // property's default.
                        var p = typeof(T).GetProperty(reader.GetName(i));
                        if (p != null && !reader.IsDBNull(i))
                        {
                            p.SetValue(model, Convert.ChangeType(reader.GetValue(i), p.PropertyType), null);
                        }
                    }
                    list.Add(model);
                }
            }
            return list;
        }

        public void Dispose()
        {
            cnn.Dispose();
        }
    }
}
