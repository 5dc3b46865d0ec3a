/*
 * Carries one enterprise partner's full record, with address, region codes and descriptions,
 * contacts, creation and modification stamps, flags and status, all as strings.
 * JXC_S_EntPartnerDetailUp wraps one instance in its entPartnerDetail property.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 企业客户详细实体
    /// </summary>
    public  class JXC_S_EntPartnerDetail
    {
        public string address { get; set; }
        /// <summary>
        /// Province, city and area each have a code and a description held separately; nothing
        /// keeps a pair consistent.
        /// </summary>
        public string areaCode { get; set; }
        public string areaDesc { get; set; }
        public string authRefSeqNo { get; set; }
        public string categorySeqNo { get; set; }
        public string cityCode { get; set; }
        public string cityDesc { get; set; }
        public string contactName { get; set; }
        /// <summary>
        /// crtDate and modDate are strings, so their format is whatever the source supplied and
        /// they are never parsed here.
        /// </summary>
        public string crtDate { get; set; }
        public string crtIcCode { get; set; }
        public string crtIcName { get; set; }
        public string entSeqNo { get; set; }
        public string faxNo { get; set; }
        public string flag { get; set; }
        public string mobileNo { get; set; }
        public string modDate { get; set; }
        public string modIcCode { get; set; }
        public string modIcName { get; set; }
        public string notes { get; set; }
        public string partnerCapitalName { get; set; }
        public string partnerCustomNo { get; set; }
        public string partnerId { get; set; }
        public string partnerLevel { get; set; }
        public string partnerLink { get; set; }
        /// <summary>
        /// 客户常用名
        /// </summary>
        public string partnerName { get; set; }
        public string partnerSeqNo { get; set; }
        public string partnerType { get; set; }
        public string postalCode { get; set; }
        public string provCode { get; set; }
        public string provDesc { get; set; }
        public string refEntSeqNo { get; set; }
        public string saveFlag { get; set; }
        public string shared { get; set; }
        /// <summary>
        /// status, flag, saveFlag and shared are strings rather than bools or enums, so any text is
        /// accepted.
        /// </summary>
        public string status { get; set; }
        public string telNo { get; set; }
    }
}
