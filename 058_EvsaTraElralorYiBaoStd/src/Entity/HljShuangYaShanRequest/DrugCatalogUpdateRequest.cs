/*
 * Declares another empty request class, with no properties or behavior.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class  DrugCatalogUpdateRequest
    {
    }
}
