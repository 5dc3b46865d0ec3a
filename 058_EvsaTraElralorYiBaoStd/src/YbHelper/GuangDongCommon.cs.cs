/*
 * Connect sends the first MAC entry, the local IP and the operator code to I9001 and, only on
 * success, keeps the returned string in GlobalConfig.Instance.BusiCycle; Disconnect sends whatever
 * the last successful Connect stored, plus the operator code, to I9002.
 */
using System;
using System.Linq;
using EvsaTra.Elralor.YiBao.Std.Entity;
using EvsaTra.Elralor.YiBao.Std.Util;

namespace EvsaTra.Elralor.YiBao.Std.YbHelper {
    class GuangDongCommon : IYbBase {

        public Tuple<bool, string> Connect() {
            // The ?. turns a null list into a null macsn, but an empty list makes First throw
            // InvalidOperationException.
            var macsn = HardInfoHelper.GetMacSn()?.First();
            var ip = HardInfoHelper.GetLocalIP();
            var param = new DeviceRequest<DeviceInfo<string, string, string>>(
                new DeviceInfo<string, string, string>(macsn, ip, GlobalConfig.Instance.Org.OperatorCode));
            var res = GuangDongHelper.I9001(param);
            if (res.Item1 == true)
                GlobalConfig.Instance.BusiCycle = res.Item2;
            return res;
        }

        public Tuple<bool, string> Disconnect() {
            var param = new BusiCycleRequest<BusiCycleParams<string, string>>(
                new BusiCycleParams<string, string>(GlobalConfig.Instance.BusiCycle, GlobalConfig.Instance.Org.OperatorCode));
            return GuangDongHelper.I9002(param);
        }
    }
}
