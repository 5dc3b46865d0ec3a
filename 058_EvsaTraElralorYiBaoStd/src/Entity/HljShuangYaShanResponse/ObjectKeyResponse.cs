/*
 * Carries one string property, ObjectKey, and nothing else at all.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
    public class ObjectKeyResponse
    {
        public string ObjectKey { get; set; }
    }


}
