/*
 * Request envelope whose payload property is named InData and holds InHospitalInData.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
   public class InHospitalRequest
    {
        public InHospitalInData InData { get; set; }
    }
}
