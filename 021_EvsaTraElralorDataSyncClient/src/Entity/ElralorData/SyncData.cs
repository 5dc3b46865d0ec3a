/*
 * Bundles one sync configuration with the DataTable fetched for it and a corporation code;
 * disposing the bundle releases only the table.
 */
using System;
using System.Data;

namespace EvsaTra.Elralor.Data.Sync.Client.Entity.ElralorData
{
    public class SyncData : IDisposable
    {
        public EvsaTra.Elralor.Data.Sync.Client.Entity.ElralorData.Response.ResponseSyncConfig Config
        {
            get;
            set;
        }

        public DataTable Data
        {
            get;
            set;
        }

        public string CorpCode
        {
            get;
            set;
        }

        /// <summary>
        /// Data must be set before this runs, since it is disposed without a null check.
        /// </summary>
        public void Dispose()
        {
            this.Data.Dispose();
        }
    }
}
