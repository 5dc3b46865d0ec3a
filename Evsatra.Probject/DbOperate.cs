/*
 * Wraps one ADO.NET database, found through DbProviderFactories by provider name, behind query
 * helpers that all go through Run. Run opens the shared connection when needed and builds a
 * command bound to the current transaction. It then hands the command to a delegate for each call
 * and closes the connection afterwards, unless keepOpen is set or a transaction is running.
 * ExecuteNonQueryTran sets that shared transaction field, so every helper called from inside its
 * action runs in the same transaction.
 */
using System;
using System.Data;
using System.Data.Common;

namespace Evsatra.Probject
{
    /// <summary>
    /// 数据库操作: one database named by its connection string and ADO.NET provider (DbProviderFactories).
    /// With keepOpen the connection stays open between calls; ExecuteNonQueryTran runs the calls made inside
    /// its action in one transaction.
    /// </summary>
    public class DbOperate
    {
        private readonly string cnnStr;
        private readonly DbProviderFactory factory;
        private readonly bool keepOpen;
        /// <summary>
        /// Created by the first Open and kept for the object's life; a close never replaces it, so
        /// later calls reopen the same object.
        /// </summary>
        private DbConnection connection;
        /// <summary>
        /// Set only while ExecuteNonQueryTran's action runs; Run attaches it to every command and
        /// keeps the connection open while it is set.
        /// </summary>
        private DbTransaction transaction;

        public DbOperate(string cnnStr, string providerName, bool keepOpen)
        {
            this.cnnStr = cnnStr;
            // GetFactory throws for a provider name that is not registered, so a bad name fails
            // here rather than at the first query.
            this.factory = DbProviderFactories.GetFactory(providerName);
            this.keepOpen = keepOpen;
        }

        public DbParameter CreateParameter(string name, DbType type, object value)
        {
            DbParameter p = factory.CreateParameter();
            p.ParameterName = name;
            p.DbType = type;
            // A null value is sent as DBNull.Value, which is how ADO.NET passes SQL NULL.
            p.Value = value ?? DBNull.Value;
            return p;
        }

        public DbParameter CreateParameter(string name, object value)
        {
            DbParameter p = factory.CreateParameter();
            p.ParameterName = name;
            // DbType is left unset, so the provider infers it from the value's type.
            p.Value = value ?? DBNull.Value;
            return p;
        }

        private void Open()
        {
            if (connection == null)
            {
                connection = factory.CreateConnection();
                connection.ConnectionString = cnnStr;
            }
            // Reopens a connection that an earlier call closed when keepOpen is false.
            if (connection.State != ConnectionState.Open) connection.Open();
        }

        private T Run<T>(string sql, CommandType type, DbParameter[] param, Func<DbCommand, T> work)
        {
            Open();
            try
            {
                using (DbCommand cmd = connection.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.CommandType = type;
                    cmd.Transaction = transaction;
                    if (param != null) cmd.Parameters.AddRange(param);
                    T result = work(cmd);
                    // Detaches the parameters from this command, so the caller can pass the same
                    // DbParameter objects to a later call.
                    cmd.Parameters.Clear();
                    return result;
                }
            }
            finally
            {
                // Inside a transaction the connection must stay open; ExecuteNonQueryTran closes
                // it when the transaction ends.
                if (!keepOpen && transaction == null) connection.Close();
            }
        }

        public int ExecuteNonQuery(string sql, CommandType type = CommandType.Text, params DbParameter[] param)
        {
            return Run(sql, type, param, cmd => cmd.ExecuteNonQuery());
        }

        public object ExecuteScalar(string sql, CommandType type = CommandType.Text, params DbParameter[] param)
        {
            return Run(sql, type, param, cmd => cmd.ExecuteScalar());
        }

        public DataSet GetDataDataSet(string sql, CommandType type = CommandType.Text, params DbParameter[] param)
        {
            return Run(sql, type, param, cmd =>
            {
                DataSet ds = new DataSet();
                DbDataAdapter adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = cmd;
                adapter.Fill(ds);
                return ds;
            });
        }

        public DataTable GetDataTable(string sql, CommandType type = CommandType.Text, params DbParameter[] param)
        {
            DataSet ds = GetDataDataSet(sql, type, param);
            // A statement that returns no result set gives an empty table rather than null.
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        /// <summary>
        /// Runs action inside one transaction: committed when it returns, rolled back (and the error rethrown)
        /// when it throws.
        /// </summary>
        public void ExecuteNonQueryTran(Action action)
        {
            Open();
            // Storing the transaction in the field, not a local, is what makes commands built by
            // Run from inside the action join it.
            transaction = connection.BeginTransaction();
            try
            {
                action();
                transaction.Commit();
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
            finally
            {
                // Cleared first, so later calls run outside a transaction and close the connection
                // again as usual.
                transaction = null;
                if (!keepOpen) connection.Close();
            }
        }
    }
}
