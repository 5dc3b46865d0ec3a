// Stand-in for SqlSugar.SqlSugarClient and its settings (not served by any registry): the client
// runs plain SQL through the ADO.NET provider registered for its database type (App.config
// <DbProviderFactories>), through its Ado member.
using System;

namespace SqlSugar
{
    public enum DbType
    {
        MySql,
        SqlServer,
        Sqlite
    }

    public class ConnectionConfig
    {
        public string ConnectionString { get; set; }

        public DbType DbType { get; set; }

        /// <summary>
        /// Each call opens and closes its own connection (the only way this stand-in works).
        /// </summary>
        public bool IsAutoCloseConnection { get; set; }
    }

    public partial class SqlSugarClient : IDisposable
    {
        public SqlSugarClient(ConnectionConfig config)
        {
            CurrentConnectionConfig = config;
            Ado = new AdoProvider(config);
        }

        public ConnectionConfig CurrentConnectionConfig { get; private set; }

        public AdoProvider Ado { get; private set; }

        public void Dispose()
        {
        }
    }
}
