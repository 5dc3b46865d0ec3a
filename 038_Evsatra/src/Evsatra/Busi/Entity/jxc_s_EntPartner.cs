/*
 * Carries one enterprise partner in brief, with names, codes, type, joined flag, status and update
 * date, every value a string.
 */
namespace Evsatra.Busi.Entity
{
    public class jxc_s_EntPartner
    {
        /// <summary>
        /// 客户常用名
        /// </summary>
        public string partnerName { get; set; }

       
        public string partnerCapitalName { get; set; }
        
        public string partnerCustomNo { get; set; }

       

        public string partnerSeqNo { get; set; }
       

        public string refEntSeqNo { get; set; }
        
        public string  partnerType { get; set; }

        
        public string partnerTypeName { get; set; }

        public string entSeqNo { get; set; }

        /// <summary>
        /// A string, unlike the bool IsEnrollEnt in JXC_S_EntPartnerInfo.
        /// </summary>
        public string isEnrollEnt { get; set; }

        

        public string copCode { get; set; }

       

        public string partnerStatus { get; set; }

        /// <summary>
        /// Kept as text and never parsed here.
        /// </summary>
        public string updateDate { get; set; }
    }
}
