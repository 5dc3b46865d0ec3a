/*
 * Carries one deptinfo3401 object under a deptinfo property, not data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class DepartmentRegisterRequest
    {
        public deptinfo3401 deptinfo { get; set; }
    }
}
