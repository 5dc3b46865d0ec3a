/*
 * Carries one data2601 object through its single settable data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class MedicalRecordRequest
    {
        public data2601 data { get; set; }
    }
}
