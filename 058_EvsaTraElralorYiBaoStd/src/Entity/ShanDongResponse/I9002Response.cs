/*
 * Carries only a sign time, typed as DateTime, not string.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShanDongResponse
{
    class I9002Response
    {
        public DateTime sign_time { get; set; }
    }
}
