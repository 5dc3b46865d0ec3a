/*
 * Wraps a single Stmtinfo object under the stmtinfo property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    public class StatementResponse3201
    {
        public Stmtinfo stmtinfo { get; set; }
    }
}
