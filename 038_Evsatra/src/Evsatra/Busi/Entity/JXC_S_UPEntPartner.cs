/*
 * Pairs a list of jxc_s_EntPartner records with a pageResponse for one page of results.
 */
using System.Collections.Generic;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 企业对外客户
    /// </summary>
   public class jxc_s_UPEntPartner
   {
       public List<jxc_s_EntPartner> entPartnerList { get; set; }
       public pageResponse pageResponse { get; set; }
   }
}
