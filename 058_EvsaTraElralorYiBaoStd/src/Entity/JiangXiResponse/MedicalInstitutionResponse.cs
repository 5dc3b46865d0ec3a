/*
 * Wraps the returned medical institution records in one list, which stays null until something
 * assigns it.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiResponse
{
    using System.Collections.Generic;

    public class MedicalInstitutionResponse
    {
        /// <summary>
        /// 医药机构信息分组（对应交易格式对应项：医药机构信息域）
        /// </summary>
        public List<Medinsinfo_rp> medinsinfo { get; set; }
    }
}
