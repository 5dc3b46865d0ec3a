namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengRequest
{
    /// <summary>
    /// Common request envelope. InputParam is a plain string, so the business payload must be
    /// serialized separately before it is placed here. ConnectionFlag starts as "1" and the other
    /// fields stay null until set.
    /// </summary>
    public class RequestParam
    {
        /// <summary>
        /// 业务标识
        /// </summary>
        public string BusiNo { get; set; }
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string FixmedinsCode { get; set; }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public string OperatorCode { get; set; }
        /// <summary>
        /// 业务周期号 系统内码(0算法生成)
        /// </summary>
        public string BusiCycleNo { get; set; }
        /// <summary>
        /// 业务流水号
        /// </summary>
        public string BusiSerialNo { get; set; }
        /// <summary>
        /// 统筹区编号
        /// </summary>
        public string CenterNo { get; set; }
        /// <summary>
        /// 输入参数
        /// </summary>
        public string InputParam { get; set; }
        /// <summary>
        /// 联网标志
        /// </summary>
        public string ConnectionFlag { get; set; } = "1";
    }
}
