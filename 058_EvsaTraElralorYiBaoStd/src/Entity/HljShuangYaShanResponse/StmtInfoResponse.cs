/*
 * Wraps a single Stmtinfo object in the stmtinfo property, nothing more.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
    public class StmtInfoResponse
    {
        public Stmtinfo stmtinfo { get; set; }

    }

    
}
