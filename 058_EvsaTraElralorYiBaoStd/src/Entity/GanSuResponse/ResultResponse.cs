namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    /// <summary>
    /// 响应参数
    /// </summary>
    public class ResultResponse
    {
        /// <summary>
        /// 参数
        /// </summary>
        public ResultInfo result { get; set; }
    }
}
