/*
 * Factory for the two interfaces. GetInstance lazily creates one shared HisFaceUtility and
 * afterwards returns it whatever area code is passed, while SGetInstance builds a fresh
 * SiInterfaceUtility on each call.
 */
namespace Evsatra.Common.YBHisface
{
    using System;
    using System.Runtime.CompilerServices;

    public class YBUtility
    {
        private static IBaseUtility instance;
        private static ISiInterfaceUtility sinstance;

        public static IBaseUtility GetInstance(string areaCode)
        {
            if (instance == null)
            {
                // Only 65000000 is accepted, and only on the first call.
                if (areaCode != "65000000")
                {
                    throw new Exception("此地区暂不支持医保刷卡");
                }
                //医保前置机: appSettings HisfaceHost, this machine when unset
                instance = new HisFaceUtility(System.Configuration.ConfigurationManager.AppSettings["HisfaceHost"] ?? "127.0.0.1", 80);
            }
            return instance;
        }

        public static ISiInterfaceUtility SGetInstance()
        {
            sinstance = new SiInterfaceUtility();
            return sinstance;
        }
    }
}
