/*
 * Three public response classes with no members, so bound payloads keep no fields.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    public class HospitalFeeResponse
    {
    }

    public class HospitalFeeDetailResponse
    {
    }

    public class HospitalFeeSummaryResponse
    {
    }
}
