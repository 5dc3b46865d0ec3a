/*
 * Update counterpart wrapper, holding one deptinfo3402 payload under deptinfo.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class DeptInfoUpdateRequest
    {
        public deptinfo3402 deptinfo { get; set; }
    }
}
