/*
 * Response holder exposing one medinsinfo property with the institution details.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    /// <summary>
    /// 获取医药机构信息
    /// </summary>
    public class MedicalInstitutionResponse
    {
        public Medinsinfo_rp medinsinfo { get; set; }
    }
}
