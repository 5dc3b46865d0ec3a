/*
 * Wraps a single MedicalRecordData payload in the Data3101Payload property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class Request3101
    {
        public MedicalRecordData Data3101Payload { get; set; }
    }
}
