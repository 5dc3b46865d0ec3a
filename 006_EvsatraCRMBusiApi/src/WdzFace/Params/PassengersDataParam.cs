/*
 * PassengerflowParam holds the shared org, device, department and paging fields. PassengersParam
 * adds a start-to-end range, and DailyPassengersParam adds a single time.
 */
using Evsatra.CRM.Busi.Api.WdzFace.Result;

namespace Evsatra.CRM.Busi.Api.WdzFace.Params
{
    public class PassengersParam : PassengerflowParam
    {
        public string starttime { get; set; }
        public string endtime { get; set; }
    }

    public class DailyPassengersParam : PassengerflowParam
    {
        public string time { get; set; }
    }
    public class PassengerflowParam
    {
        public string orgid { get; set; }
        public string deviceMac { get; set; }
        public string depId { get; set; }
        public string pageNumber { get; set; }
        public string pageSize { get; set; }
    }

    /// <summary>
    /// Redeclaring deviceMac hides the inherited property. A value set through a PassengerflowParam
    /// reference therefore lands in a different property from one set here.
    /// </summary>
    public class SelectDailyPassengersParam : PassengersParam
    {
        public string deviceMac { get; set; }
        public string time { get; set; }
    }

    public class ShopDailyPassengersParam
    {
        public string orgid { get; set; }
        public string depId { get; set; }
        public string time { get; set; }
        public string pageNumber { get; set; }
        public string pageSize { get; set; }
    }
}
