/*
 * Connect sends the first MAC address, the local IP and the operator code through I9001 and, on
 * success, keeps the returned text as the shared GlobalConfig.Instance.BusiCycle. Disconnect sends
 * that BusiCycle and the operator code through I9002, so it relies on an earlier successful
 * Connect.
 */
using System;
using System.Linq;
using EvsaTra.Elralor.YiBao.Std.Entity;
using EvsaTra.Elralor.YiBao.Std.Util;

namespace EvsaTra.Elralor.YiBao.Std.YbHelper
{
    class GuangXiCommon : IYbBase
    {
        #region 签到签退
        public Tuple<bool, string> Connect()
        {
            // The ?. operator leaves mac null when GetMacSn returns null, but First throws if it
            // returns an empty sequence.
            var mac = HardInfoHelper.GetMacSn()?.First();
            var ip = HardInfoHelper.GetLocalIP();

            var ext = new DeviceRequest<DeviceInfo<string, string, string>>(new DeviceInfo<string, string, string>(mac, ip, GlobalConfig.Instance.Org.OperatorCode));

            var rst = GuangXiHelper.I9001(ext);

            if (rst.Item1)
            {
                GlobalConfig.Instance.BusiCycle = rst.Item2;
            }

            return rst;
        }

        public Tuple<bool, string> Disconnect()
        {
            var ext = new BusiCycleRequest<BusiCycleParams<string, string>>(new BusiCycleParams<string, string>(GlobalConfig.Instance.BusiCycle, GlobalConfig.Instance.Org.OperatorCode));

            var rst = GuangXiHelper.I9002(ext);

            return rst;
        }

        #endregion 
    }
}
