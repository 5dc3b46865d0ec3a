/*
 * Extends the sync configuration record with the remote check columns that belong to it.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.Data.Sync.Client.Entity.ElralorData.Response
{
    public class ResponseSyncConfig : datasynccofig
    {

        public List<remotecheckcolumn> RemoteCheckColumns
        {
            get; set;
        }
    }
}
