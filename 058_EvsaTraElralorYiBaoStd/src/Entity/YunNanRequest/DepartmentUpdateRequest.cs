/*
 * Carries one deptinfo3402 object under its single settable deptinfo property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class DepartmentUpdateRequest
    {
        public deptinfo3402 deptinfo { get; set; }
    }
}
