// Missing own code of 026, written from its callers (JobCenter): ADO through the provider name.
using System.Data;
using System.Data.Common;

namespace EvsaTra.Elralor.Chain.Server.SyncParser.Utility
{
    /// <summary>
    /// 数据库操作(按提供程序名创建连接)
    /// </summary>
    public class DbUtil
    {
        private readonly string cnnStr;
        /// <summary>
        /// Chosen once in the constructor from providerName, so every connection this object opens
        /// is of that provider's type.
        /// </summary>
        private readonly DbProviderFactory factory;

        public DbUtil(string cnnStr, string providerName)
        {
            this.cnnStr = cnnStr;
            // GetFactory throws when providerName is not a registered provider, so a bad name
            // fails at construction rather than at the first query.
            this.factory = DbProviderFactories.GetFactory(providerName);
        }

        /// <summary>
        /// Returns an open connection; each public method opens a fresh one and disposes it when
        /// done, so calls share no connection.
        /// </summary>
        private DbConnection Open()
        {
            var cnn = factory.CreateConnection();
            cnn.ConnectionString = cnnStr;
            cnn.Open();
            return cnn;
        }

        public int ExecuteNonQuery(string sql)
        {
            using (var cnn = Open())
            using (var cmd = cnn.CreateCommand())
            {
                cmd.CommandText = sql;
                return cmd.ExecuteNonQuery();
            }
        }

        public DataTable GetDataTable(string sql)
        {
            using (var cnn = Open())
            using (var cmd = cnn.CreateCommand())
            {
                cmd.CommandText = sql;
                var dt = new DataTable();
                using (var reader = cmd.ExecuteReader())
                {
                    // Load pulls every row into the table before the reader and connection are
                    // disposed, so the returned DataTable stays usable afterwards.
                    dt.Load(reader);
                }
                return dt;
            }
        }
    }
}
