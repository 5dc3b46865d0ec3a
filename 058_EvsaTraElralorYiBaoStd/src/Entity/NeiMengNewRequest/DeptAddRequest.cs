/*
 * Holds one deptinfo3401 object under the property deptinfo, where most requests here use a
 * property named data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    /// <summary>
    /// 3401 医疗机构个性化科室信息上传
    /// </summary>
    public class DeptAddRequest 
    {
        public deptinfo3401 deptinfo { get; set; }
    }
}
