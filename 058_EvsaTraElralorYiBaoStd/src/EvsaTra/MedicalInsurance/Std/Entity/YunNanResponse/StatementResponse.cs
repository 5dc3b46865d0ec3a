/*
 * Holds one Stmtinfo object under the stmtinfo property.
 */
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class StatementResponse
    {
        public Stmtinfo stmtinfo { get; set; }
    }
}
