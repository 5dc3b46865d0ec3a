using System;
using System.Threading;

namespace EvsaTra.Elralor.YiBao.Std
{
    /// <summary>
    /// 医保全局配置：connection string and organisation set by the host, and the sign-in business
    /// cycle (签到编号) that sign-in saves and every later request and sign-out send.
    /// </summary>
    public class GlobalConfig
    {
        public static GlobalConfig Instance { get; } = new GlobalConfig();

        int serial;

        public string CnnStr { get; set; }

        public OrgInfo Org { get; set; } = new OrgInfo();

        /// <summary>签到编号</summary>
        public string BusiCycle { get; set; }

        /// <summary>
        /// 报文流水号：organisation code, time and a running number, new at each read.
        /// </summary>
        public string BusiSerial
        {
            get
            {
                int n = Interlocked.Increment(ref serial) % 10000;
                return (Org?.OrgCode ?? "") + DateTime.Now.ToString("yyyyMMddHHmmss") + n.ToString("0000");
            }
        }
    }
}
