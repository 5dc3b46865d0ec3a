/*
 * Wraps a reply carrying a resultS2102 result object and a setldetailS2102 detail object.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    /// 入院登记（手工录入方式）
    /// </summary>
    public class _S2102Response
    {
        public resultS2102 result { get; set; }

        public setldetailS2102 setldetail { get; set; }
    }
}
