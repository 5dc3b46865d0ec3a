/*
 * Query reply holding one Stmtinfo object, a type from Code.Entity.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    using Code.Entity;

    /// <summary>
    /// 医保结算单查询
    /// </summary>
    public class _3201Response
    {
        public Stmtinfo stmtinfo { get; set; }


    }
}
