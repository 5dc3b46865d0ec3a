/*
 * One member-points change entry: the member, the change amount, a trade type byte, the related
 * sale number, the operator and the time. Every field except ID is nullable, and there is no
 * logic.
 */
using System;

namespace Evsatra.Busi.Entity
{
    public class jxc_trd_memintegralhistory
    {
        public string ID { get; set; }
        public int? MemID { get; set; }
        public string MemName { get; set; }
        public decimal? ChangeIntegral { get; set; }
        public byte? TrdType { get; set; }
        public string SaleNo { get; set; }
        public string Remark { get; set; }
        public string OperaName { get; set; }
        public int? OperaId { get; set; }
        public DateTime? OperaTime { get; set; }
    }


}
