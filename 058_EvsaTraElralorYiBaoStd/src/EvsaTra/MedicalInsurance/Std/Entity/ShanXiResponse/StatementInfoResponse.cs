/*
 * Wraps one Stmtinfo record, which stays null until it is assigned.
 */
namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    public class StatementInfoResponse
    {
        public Stmtinfo stmtinfo { get; set; }
    }
}
