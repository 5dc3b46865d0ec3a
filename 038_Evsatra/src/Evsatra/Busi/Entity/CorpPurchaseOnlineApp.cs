/*
 * Serializable records for a company's purchase-online app: one for its current enabled or stopped
 * state, and one for the history of openings with channel code and name. Both are pure data with
 * empty constructors.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 企业采购线上化应用
    /// </summary>
    [Serializable]
    public class CorpPurchaseOnlineApp
    {
        public CorpPurchaseOnlineApp()
        {
        }

        public long Id { get; set; }
        public int? PoaId { get; set; }
        public string CorpCode { get; set; }
        /// <summary>
        /// Nullable, so an unset stop flag is null rather than false.
        /// </summary>
        public bool? IsStop { get; set; }
        public string Remark { get; set; }
        public DateTime? Createtime { get; set; }
    }
    /// <summary>
    /// History row; it carries the same PoaId and CorpCode pair as the record above, plus channel
    /// details.
    /// </summary>
    [Serializable]
    public class CorpPurchaseOnlineAppOpenHis
    {
        public CorpPurchaseOnlineAppOpenHis()
        {
        }

        public long Id { get; set; }
        public int? PoaId { get; set; }
        public string CorpCode { get; set; }
        public string ChannelCode { get; set; }
        public string ChannelName { get; set; }
        public string Remark { get; set; }
        public DateTime? Createtime { get; set; }
    }
}
