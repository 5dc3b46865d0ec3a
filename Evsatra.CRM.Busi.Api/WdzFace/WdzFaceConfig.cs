// Missing own code of 006, written from its callers (UcPassengerflow, WdzFaceApi): the passenger-flow cloud's
// settings, read from appSettings (WdzFaceUrl defaults to this machine).
using System.Configuration;

namespace Evsatra.CRM.Busi.Api.WdzFace
{
    public static class WdzFaceConfig
    {
        public static string Url { get { return ConfigurationManager.AppSettings["WdzFaceUrl"] ?? "http://127.0.0.1:8091"; } }
        public static string Orgid { get { return ConfigurationManager.AppSettings["WdzFaceOrgid"] ?? ""; } }
        public static string DepID { get { return ConfigurationManager.AppSettings["WdzFaceDepID"] ?? ""; } }
        public static string DeviceMacs { get { return ConfigurationManager.AppSettings["WdzFaceDeviceMacs"] ?? ""; } }
    }
}
