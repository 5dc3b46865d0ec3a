/*
 * Holds a paged reply of per-device customer and worker counts. Its time is a string, while
 * Fr3SelectDailyPassengersData types time as a nullable int.
 */
using System.Collections.Generic;

namespace Evsatra.CRM.Busi.Api.WdzFace.Result
{
    public class Fr3PassengersResult
    {
        public int? total { get; set; }
        public int? all { get; set; }
        public int? pageNumber { get; set; }
        public int? pageSize { get; set; }
        public List<Fr3PassengersData> list { get; set; }
    }

    public class Fr3PassengersData
    {
        public int? customerNum { get; set; }
        public int? workerNum { get; set; }
        public string deviceMac { get; set; }
        public string deviceName { get; set; }
        public string time { get; set; }
    }
}
