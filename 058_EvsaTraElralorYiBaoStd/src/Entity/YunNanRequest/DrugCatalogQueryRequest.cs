/*
 * Carries one data2103YN object through its single settable data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    /// <summary>
    /// 药品目录信息删除 2103
    /// </summary>
    public class DrugCatalogQueryRequest
    {
        public data2103YN data { get; set; }
    }
}
