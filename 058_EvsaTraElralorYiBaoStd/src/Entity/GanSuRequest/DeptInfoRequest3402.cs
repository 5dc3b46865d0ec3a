/*
 * Public wrapper carrying one deptinfo3402 value under the property deptinfo.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class DeptInfoRequest3402
    {
        public deptinfo3402 deptinfo { get; set; }
    }
}
