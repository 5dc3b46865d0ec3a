/*
 * Reconciliation query response that carries one statement-info object under stmtinfo.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanResponse
{
    /// <summary>
    /// 对账信息查询
    /// </summary>
    public class StatementResponse
    {
        public Stmtinfo stmtinfo { get; set; }
    }
}
