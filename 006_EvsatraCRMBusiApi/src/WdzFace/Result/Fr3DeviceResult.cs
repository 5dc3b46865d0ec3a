/*
 * Holds a paged device reply: page counters plus a list of departments, each with a device count
 * and its devices. Counts and ids are nullable ints, so an absent value reads as null, not zero.
 */
using System.Collections.Generic;

namespace Evsatra.CRM.Busi.Api.WdzFace.Result
{

    public class Fr3DeviceResult
    {
        public int? total { get; set; }
        public int? all { get; set; }
        public int? pageNumber { get; set; }
        public int? pageSize { get; set; }
        public List<Fr3DeviceInfo> list { get; set; }
    }
    
    public class Fr3DeviceInfo
    {
        public int? depId { get; set; }
        public string depName { get; set; }
        public int? nums { get; set; }
        public List<Fr3DeviceData> devices { get; set; }
    }

    public class Fr3DeviceData
    {
        public int? online { get; set; }
        public string deviceName { get; set; }
        public string deviceUrl { get; set; }
        public string mac { get; set; }
    }
}
