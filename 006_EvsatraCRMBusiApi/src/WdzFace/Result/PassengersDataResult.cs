/*
 * Holds row types whose in and out counts are plain ints, unlike the nullable Fr3 counts.
 * DailyPassengersData and PassengersData have identical fields.
 */
namespace Evsatra.CRM.Busi.Api.WdzFace.Result
{public class DailyPassengersData
    {
        public int outCount { get; set; }
        public int inCount { get; set; }
        public string deviceMac { get; set; }
        public string deviceName { get; set; }
        public string time { get; set; }
    }

    public class PassengersData
    {
        public int outCount { get; set; }
        public int inCount { get; set; }
        public string deviceMac { get; set; }
        public string deviceName { get; set; }
        public string time { get; set; }
    }

    /// <summary>
    /// Carries only the two counts, with no device or time.
    /// </summary>
    public class SelectDailyPassengersData
    {
        public int outCount { get; set; }
        public int inCount { get; set; }
    }

    /// <summary>
    /// Keeps the in count and the time but has no out count.
    /// </summary>
    public class ShopDailyPassengersData
    {
        public int inCount { get; set; }
        public string time { get; set; }
    }
}
