/*
 * Wraps one deptinfo3402 object under deptinfo, the same shape as DeptAddRequest but with a
 * different inner type.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    /// <summary>
    /// 3402-医疗机构个性化科室信息修改
    /// </summary>
    public class DeptUpdateRequest  
    {
        public deptinfo3402 deptinfo { get; set; }
    }
}
