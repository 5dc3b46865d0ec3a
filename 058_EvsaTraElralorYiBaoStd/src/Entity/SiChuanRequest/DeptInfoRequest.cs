/*
 * Wrapper holding one deptinfo3401 payload under the property named deptinfo.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    /// <summary>
    /// 3401. 科室目录对照信息新增/维护
    /// </summary>
    public class DeptInfoRequest
    {
        public deptinfo3401 deptinfo { get; set; }
    }
}
