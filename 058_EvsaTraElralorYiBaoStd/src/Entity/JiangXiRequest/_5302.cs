/*
 * Treatment-application request body: Data5302 sends psn_no together with biz_appy_type. Both
 * values are plain strings.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiRequest
{
    public class ApplyTypeRequest
    {
        public Data5302 data { get; set; }
    }

    public class Data5302 {

        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 待遇申请类型
        /// </summary>
        public string biz_appy_type { get; set; }
    }
}
