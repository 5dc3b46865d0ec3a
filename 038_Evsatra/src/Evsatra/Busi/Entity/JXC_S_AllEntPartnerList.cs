/*
 * Holds one enterprise's brief record with every field kept as a string, including the lastModDate
 * stamp and the isNetwork flag; JXC_S_AllEntPartnerListUp carries a list of these in entBriefInfo.
 */
namespace Evsatra.Busi.Entity
{
    public class JXC_S_AllEntPartnerList
    {
        public string areaCode { get; set; }
        public string cityCode { get; set; }
        public string entInfoSeqNo { get; set; }
        public string entName { get; set; }
        public string entSeqNo { get; set; }
        public string entType { get; set; }
        public string isNetwork { get; set; }
        public string lastModDate { get; set; }
        public string orgCode { get; set; }
        public string provCode { get; set; }
        public string refEntSeqNo { get; set; }
    }
}
