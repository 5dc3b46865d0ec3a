/*
 * Holds one customer count and one worker count for a single time label, not a list.
 */
using Evsatra.Base.Utility;

namespace Evsatra.CRM.Busi.Api.WdzFace.Result
{
    public class Fr3ShopDailyPassengersResult
    {
        public int? customerNum { get; set; }
        public int? workerNum { get; set; }
        public string time { get; set; }
    }
}
