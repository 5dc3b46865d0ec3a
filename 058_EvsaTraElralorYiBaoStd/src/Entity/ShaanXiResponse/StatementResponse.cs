/*
 * Response holding a single Stmtinfo object under stmtinfo, null unless populated.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    public class StatementResponse
    {
        public Stmtinfo stmtinfo { get; set; }
    }


}
