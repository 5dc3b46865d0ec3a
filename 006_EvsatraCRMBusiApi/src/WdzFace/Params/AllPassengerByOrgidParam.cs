/*
 * Holds the request parameter classes for passenger-flow, device, shop, age and gender queries.
 * Every field is a string, page numbers, page sizes and times included, so callers must format
 * numbers and dates themselves. Several classes share one shape, yet stay separate types:
 * Fr3DeviceParam matches AllPassengerShopsParam, and AgeDataParam matches GenderDataParam.
 */
using Evsatra.CRM.Busi.Api.WdzFace.Result;

namespace Evsatra.CRM.Busi.Api.WdzFace.Params
{
    /// <summary>
    /// Holds paging plus orgid only, with no department or time filter.
    /// </summary>
    public class AllHotspotShops
    {
        public string orgid { get; set; }
        public string pageNumber { get; set; }
        public string pageSize { get; set; }
    }

    public class AllPassengerByOrgidParam
    {
        public string orgid { get; set; }
        public string starttime { get; set; }
        public string endtime { get; set; }
    }

    public class AllPassengerShopsParam
    {
        public string orgid { get; set; }
        public string depId { get; set; }
        public string pageNumber { get; set; }
        public string pageSize { get; set; }
    }

    public class Fr3DeviceParam
    {
        public string orgid { get; set; }
        public string depId { get; set; }
        public string pageNumber { get; set; }
        public string pageSize { get; set; }
    }

    public class Fr3DailyPassengersParam
    {
        public string orgid { get; set; }
        public string deviceMac { get; set; }
        public string depId { get; set; }
        public string time { get; set; }
        public string pageNumber { get; set; }
        public string pageSize { get; set; }
    }

    /// <summary>
    /// This is the only Fr3 daily class with no paging fields.
    /// </summary>
    public class Fr3ShopDailyPassengersParam
    {
        public string orgid { get; set; }
        public string depId { get; set; }
        public string time { get; set; }
    }

    /// <summary>
    /// Takes deviceMacs, plural, where Fr3DailyPassengersParam takes a single deviceMac, so one
    /// cannot be copied into the other without mapping.
    /// </summary>
    public class Fr3SelectDailyPassengersParam
    {
        public string orgid { get; set; }
        public string deviceMacs { get; set; }
        public string depId { get; set; }
        public string time { get; set; }
        public string pageNumber { get; set; }
        public string pageSize { get; set; }
    }

    public class Fr3PassengersParam
    {
        public string orgid { get; set; }
        public string deviceMac { get; set; }
        public string depId { get; set; }
        public string starttime { get; set; }
        public string endtime { get; set; }
        public string pageNumber { get; set; }
        public string pageSize { get; set; }
    }

    /// <summary>
    /// Names its range stime and etime, where AllPassengerByOrgidParam and Fr3PassengersParam use
    /// starttime and endtime.
    /// </summary>
    public class AgeDataParam
    {
        public string orgid { get; set; }
        public string depId { get; set; }
        public string stime { get; set; }
        public string etime { get; set; }
    }

    public class GenderDataParam
    {
        public string orgid { get; set; }
        public string depId { get; set; }
        public string stime { get; set; }
        public string etime { get; set; }
    }
}
