/*
 * Pairs the Jxc_S_SyncUpload insert and its parameters with the model that holds the same column
 * values.
 */
using System.Data.Common;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    public class SyncMember
    {
        public string sql { get; set; }
        public DbParameter[] paras { get; set; }
        public JxcSSyncUpload model { get; set; }
    }
}
