/*
 * Creates ADO.NET objects for a database whose provider is picked at run time: a constructor fixes
 * a connection string and DbProviderFactory, from configuration or passed directly, and each
 * property access asks that factory for a fresh object.
 */
using System;
using System.Data.Common;

namespace EvsaTra.Base.DbUtility
{
    internal class DbProvider
    {
        private readonly DbProviderFactory provider;
        /// <summary> 
        /// 数据库连接字符串 
        /// </summary>  
        private readonly System.Configuration.ConnectionStringSettings cnnStringSettings;
        private readonly String cnnStr;

        public DbProvider()
        {
            // Reads the entry named "cnnStr"; a missing entry makes the ProviderName access below
            // throw.
            this.cnnStringSettings = System.Configuration.ConfigurationManager.ConnectionStrings["cnnStr"];
            if (provider == null)
            {
                provider = DbProviderFactories.GetFactory(cnnStringSettings.ProviderName);
            }

            cnnStr = cnnStringSettings.ConnectionString;
        }

        public DbProvider(String cnnName)
        {
            this.cnnStringSettings = System.Configuration.ConfigurationManager.ConnectionStrings[cnnName];
            if (provider == null)
            {
                provider = DbProviderFactories.GetFactory(cnnStringSettings.ProviderName);
            }

            cnnStr = cnnStringSettings.ConnectionString;
        }
        public DbProvider(String cnnStr, String providerName)
        {
            this.cnnStr = cnnStr;
            // Leaves cnnStringSettings null; the properties read only cnnStr and provider.
            provider = DbProviderFactories.GetFactory(providerName);
        }

        public DbConnection Cnn
        {
            get
            {
                // Each access returns a new, unopened connection with the stored string; the
                // caller opens and disposes it.
                DbConnection cnn = provider.CreateConnection();
                cnn.ConnectionString = GetCnnStr();
                return cnn;
            }
        }

        public DbCommand Cmd
        {
            // Commands come back with no connection or text; callers attach one from Cnn.
            get { return provider.CreateCommand(); }
        }

        public DbDataAdapter Adapter
        {
            get { return provider.CreateDataAdapter(); }
        }

        public DbParameter Parameter
        {
            get { return provider.CreateParameter(); }
        }


        private String GetCnnStr()
        {
            return cnnStr;
        }

    }
}
