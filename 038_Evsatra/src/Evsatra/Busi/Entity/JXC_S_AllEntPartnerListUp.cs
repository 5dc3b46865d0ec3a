/*
 * Wraps one page of results: the entBriefInfo list of JXC_S_AllEntPartnerList records plus its
 * pageResponse.
 */
using System.Collections.Generic;

namespace Evsatra.Busi.Entity
{
    public  class JXC_S_AllEntPartnerListUp
    {
          public List<JXC_S_AllEntPartnerList> entBriefInfo { get; set; }
          public pageResponse  pageResponse { get; set; }
    }
}
