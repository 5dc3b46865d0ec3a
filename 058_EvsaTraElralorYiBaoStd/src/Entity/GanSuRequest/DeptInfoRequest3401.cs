/*
 * Public wrapper carrying one deptinfo3401 value under the property deptinfo.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class DeptInfoRequest3401
    {
        public deptinfo3401 deptinfo { get; set; }
    }
}
