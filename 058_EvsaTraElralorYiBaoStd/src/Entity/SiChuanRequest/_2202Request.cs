/*
 * MdtrtQueryRequest wraps MdtrtQueryData, which holds three strings, psn_no, mdtrt_id and
 * ipt_otp_no, each null until set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class MdtrtQueryRequest
    {
        public MdtrtQueryData data { get; set; }
    }

    public class MdtrtQueryData
    {
        public string psn_no { get; set; }
        public string mdtrt_id { get; set; }
        public string ipt_otp_no { get; set; }
    }
}
