/*
 * Department query body wrapping a single deptinfo3401 value in its deptinfo property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiRequest
{
    public class DeptQueryRequest
    {
        public deptinfo3401 deptinfo { get; set; }
    }
}
