/*
 * StatementResponse wraps one Stmtinfo object, which starts null until assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class StatementResponse
    {
        public Stmtinfo stmtinfo { get; set; }
    }
}
