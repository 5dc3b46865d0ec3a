namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengRequest
{
    /// <summary>
    /// 门诊登记接口
    /// </summary>
    public class _2601Request
    {
        /// <summary>
        /// 收费员
        /// </summary>
        public string param1 { get; set; }
        /// <summary>
        /// 就诊类型（1 门诊；2 慢病）
        /// </summary>
        public string param2 { get; set; }
        /// <summary>
        /// 挂号序号（收费员登记的诊疗信息前端自动生成）
        /// </summary>
        public string param3 { get; set; }

    }
}
