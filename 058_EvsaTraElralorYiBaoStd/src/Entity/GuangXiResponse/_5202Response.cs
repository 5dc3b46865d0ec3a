/*
 * Its diseInfo array binds to a list of DiseInfo5202 entries, which stays null if the key is
 * absent.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    using System.Collections.Generic;
    /// <summary>
    /// 疾病诊断信息重传（事后审核）
    /// </summary>
    public class _5202Response
    {
        public List<DiseInfo5202> diseInfo { get; set; }
    }
}
