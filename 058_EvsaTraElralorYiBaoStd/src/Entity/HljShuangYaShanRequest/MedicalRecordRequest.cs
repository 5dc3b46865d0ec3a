/*
 * Request envelope holding one MedicalRecordData payload in its data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class MedicalRecordRequest
    {
        public MedicalRecordData data { get; set; }
    }
}
