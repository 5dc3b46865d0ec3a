// Stand-in for DrugSuperviseAPI.BillInterface, the drug-supervision network SDK (not served by any
// registry). The SDK works only through the enterprise's security key (a USB device) and the remote
// supervision service, neither of which is here: initialising answers that no security device is
// present, and every service call answers with an empty reply, which callers treat as a failure.
namespace DrugSuperviseAPI
{
    public class BillInterface
    {
        /// <summary>
        /// Result code of Init, InitSkey and InitUkey when no security device is present.
        /// </summary>
        public const int NoDevice = 1001;

        private const string NoDeviceMessage = "未检测到安全设备";

        public static int Init(string uKey, string sKey, ref string errMsg)
        {
            errMsg = NoDeviceMessage;
            return NoDevice;
        }

        public static int InitSkey(string password, ref string skey, ref string error)
        {
            skey = "";
            error = NoDeviceMessage;
            return NoDevice;
        }

        public static int InitUkey(string password, ref string ukey, ref string error)
        {
            ukey = "";
            error = NoDeviceMessage;
            return NoDevice;
        }

        public static string actSKEY(string inputJson)
        {
            return "";
        }

        public static string deleteMyEntPartner(string inputJson)
        {
            return "";
        }

        public static string modMyEntPartner(string inputJson)
        {
            return "";
        }

        public static string queryAllEntPartnerList(string inputJson)
        {
            return "";
        }

        public static string queryBillProcess(string inputJson)
        {
            return "";
        }

        public static string queryDrugInfoFromCodeList(string inputJson)
        {
            return "";
        }

        public static string queryMyEntDetailInfo(string inputJson)
        {
            return "";
        }

        public static string queryMyEntPartnerDetail(string inputJson)
        {
            return "";
        }

        public static string queryMyEntPartnerList(string inputJson)
        {
            return "";
        }

        public static string uploadInOutBillInfo(string inputJson)
        {
            return "";
        }
    }
}
