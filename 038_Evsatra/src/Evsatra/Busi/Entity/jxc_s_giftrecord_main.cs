/*
 * Gift record header: it ties a sale number, sale time and amounts to a gift through GiftMainID,
 * with nullable fields and no logic.
 */
namespace Evsatra.Busi.Entity
{
    public class jxc_s_giftrecord_main
    {
        public string ID { get; set; }

        public string GiftMainID { get; set; }

        public string SaleNo { get; set; }

        public System.DateTime? SaleTime { get; set; }

        public decimal? SaleAmt { get; set; }

        public decimal? DiffAmt { get; set; }

        public int? GiftType { get; set; }

        /// <summary>
        /// 赠送给会员ID
        /// </summary>
        public int? GiftMemberID { get; set; }
    }
}
