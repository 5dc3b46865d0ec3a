/*
 * Describes one device by id, MAC and name, all as text.
 */
namespace Evsatra.CRM.Busi.Api.WdzFace.Result
{
    public class DeviceResult
    {
        public string deviceId { get; set; }
        public string deviceMac { get; set; }
        public string deviceName { get; set; }
    }
}
