/*
 * Carries a signinoutb holding sign_no and a non-nullable sign_time, which is DateTime.MinValue
 * when it is left unset.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    public class _9001Response
    {
        public signinoutb signinoutb { get; set; }
    }
    public class signinoutb
    {
        public DateTime sign_time { get; set; }
        public string sign_no { get; set; }

    }
}
