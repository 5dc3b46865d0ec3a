/*
 * Wrapper that carries a single data2601 payload in its data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    /// <summary>
    /// 2601. 医保目录匹配信息上传
    /// </summary>
    public class DrugCatalogRequest2
    {
        public data2601 data { get; set; }
    }
}
