using System.Collections.Generic;

namespace Evsatra.CRM.Busi.Api.WdzFace.Result
{
    /// <summary>
    /// Paged reply for selected devices on one day. The paging fields are nullable and stay null
    /// when the reply leaves them out.
    /// </summary>
    public class Fr3SelectDailyPassengersResult
    {
        public int? total { get; set; }
        public int? all { get; set; }
        public int? pageNumber { get; set; }
        public int? pageSize { get; set; }
        public List<Fr3SelectDailyPassengersData> list { get; set; }
    }

    /// <summary>
    /// One entry of the selected-devices reply. The count and time fields are nullable ints, so a
    /// value that is not a number will not deserialise into them; the device fields are text.
    /// </summary>
    public class Fr3SelectDailyPassengersData
    {
        public int? workerNum { get; set; }
        public int? customerNum { get; set; }
        public string deviceMac { get; set; }
        public string deviceName { get; set; }
        public int? time { get; set; }
    }

    /// <summary>
    /// Paged reply for daily counts. Its entries carry only worker and customer numbers, with no
    /// device or time.
    /// </summary>
    public class Fr3DailyPassengersResult
    {
        public int? total { get; set; }
        public int? all { get; set; }
        public int? pageNumber { get; set; }
        public int? pageSize { get; set; }
        public List<Fr3DailyPassengersData> list { get; set; }
    }

    /// <summary>
    /// Worker and customer counts, null when the service omits them.
    /// </summary>
    public class Fr3DailyPassengersData
    {
        public int? workerNum { get; set; }
        public int? customerNum { get; set; }
    }
}
