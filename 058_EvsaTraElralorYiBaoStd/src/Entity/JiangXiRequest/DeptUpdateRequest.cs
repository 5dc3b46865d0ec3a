/*
 * Department update body carrying one deptinfo3402 value in its deptinfo property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiRequest
{
    public class DeptUpdateRequest
    {
        public deptinfo3402 deptinfo { get; set; }
    }
}
