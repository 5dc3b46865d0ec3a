/*
 * Wraps a data3262 payload, whose only field is the string clr_appy_sn.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class ClaimApplicationRequest
    {
        public data3262 data { get; set; }
    }
    public class data3262
    {
        public string clr_appy_sn { get; set; }
    }
}
