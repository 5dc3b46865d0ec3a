/*
 * Pairs one prescription header with its detail lines for a doctor's audit.
 */
using System.Collections.Generic;

namespace EvsaTra.Base.Busi.Api.ElralorServer.Entity
{
    /// <summary>
    /// 医生审核
    /// </summary>
    public class DoctAuditValue
    {
        public RcpMain Main { get; set; }

        public List<RcpList> RcpLists { get; set; }
    }
}
