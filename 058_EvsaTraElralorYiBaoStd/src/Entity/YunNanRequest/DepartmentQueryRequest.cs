/*
 * Carries one data3403 object through its single settable data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class DepartmentQueryRequest
    {
        public data3403 data { get; set; }
    }
}
