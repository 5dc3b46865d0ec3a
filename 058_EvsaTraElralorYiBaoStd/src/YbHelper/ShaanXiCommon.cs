/*
 * Signs the operator in and out with the remote service through ShaanXiHelper. Connect sends the
 * first MAC entry, the local IP and the operator code. Disconnect sends back the BusiCycle value
 * that a successful Connect stored, so Connect must succeed first.
 */
using System;
using System.Linq;
using EvsaTra.Elralor.YiBao.Std.Entity;
using EvsaTra.Elralor.YiBao.Std.Util;

namespace EvsaTra.Elralor.YiBao.Std.YbHelper
{
    /// <summary>
    /// 常规接口实现 
    /// </summary>
    class ShaanXiCommon: IYbBase
    {
        /// <summary>
        /// 签到
        /// </summary>
        public Tuple<bool, string> Connect()
        {
            // The payload nests its fields under a single signIn property.
            var param = new
            {
                signIn = new
                {
                    mac = HardInfoHelper.GetMacSn()?.First(),
                    ip = HardInfoHelper.GetLocalIP(),
                    opter = GlobalConfig.Instance.Org.OperatorCode
                }
            };
            var res = ShaanXiHelper.I9001(param);
            if (res.Item1)
            {
                // Only a successful result is stored. On failure, BusiCycle keeps its earlier
                // value and the failed tuple goes back to the caller unchanged.
                GlobalConfig.Instance.BusiCycle = res.Item2;
            }
            return res;
        }

        /// <summary>
        /// 签退
        /// </summary>
        public Tuple<bool, string> Disconnect()
        {
            var param = new
            {
                signOut = new
                {
                    busicycle = GlobalConfig.Instance.BusiCycle,
                    opter = GlobalConfig.Instance.Org.OperatorCode
                }
            };
            return ShaanXiHelper.I9002(param);
        }
    }
}
