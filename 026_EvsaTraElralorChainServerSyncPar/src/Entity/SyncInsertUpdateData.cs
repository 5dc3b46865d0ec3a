/*
 * One queued sync batch: its rows in a DataTable, the target table name, and the columns used to
 * match rows already in that table.
 */
using System.Data;

namespace EvsaTra.Elralor.Chain.Server.SyncParser.Entity
{
    class SyncInsertUpdateData
    {
        public DataTable Table { get; set; }

        public string TableName { get; set; }

        public string[] CheckColumns { get; set; }
    }
}
