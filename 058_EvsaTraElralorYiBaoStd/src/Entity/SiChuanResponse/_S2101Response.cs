/*
 * Wraps a reply carrying a reultS2101 result object and a setldetailS2101 detail object.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    ///  3.1医保结算清单信息上传
    /// </summary>
    public class _S2101Response
    {
        public reultS2101 result { get; set; }
        public setldetailS2101 setldetail { get; set; }
    }
}
