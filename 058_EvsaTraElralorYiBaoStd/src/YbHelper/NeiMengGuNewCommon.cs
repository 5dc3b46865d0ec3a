/*
 * Opens and closes a session with the remote service through NeiMengGuNewHelper. Connect sends
 * I9001 and, on success, stores the returned string in GlobalConfig.Instance.BusiCycle. Disconnect
 * sends that BusiCycle back through I9002, so Connect must succeed first.
 */
using System;
using System.Linq;
using EvsaTra.Elralor.YiBao.Std.Helper;
using EvsaTra.Elralor.YiBao.Std.Util;

namespace EvsaTra.Elralor.YiBao.Std.YbHelper
{
    /// <summary>
    /// 公共方法
    /// </summary>
    class NeiMengGuNewCommon : Entity.IYbBase
    {
        public Tuple<bool, string> Connect()
        {
            // The ?. guards only a null GetMacSn result; an empty sequence makes First throw.
            var inp = new { data = new { sn = HardInfoHelper.GetMacSn()?.First() ?? null, ip = HardInfoHelper.GetLocalIP(), operatorid = GlobalConfig.Instance.Org.OperatorCode } };
            var res = Helper.NeiMengGuNewHelper.I9001(inp);
            if (res.Item1)
            {
                GlobalConfig.Instance.BusiCycle = res.Item2;
            }
            return res;
        }



        public Tuple<bool, string> Disconnect()
        {
            var inp = new { data = new { busicycle = GlobalConfig.Instance.BusiCycle, operatorid = GlobalConfig.Instance.Org.OperatorCode } };
            return Helper.NeiMengGuNewHelper.I9002(inp);
        }
    }
}
