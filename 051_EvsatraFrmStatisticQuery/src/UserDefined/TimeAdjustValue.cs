namespace Evsatra.Frm.StatisticQuery.UserDefined
{
    /// <summary>
    /// 时间调节参数
    /// </summary>
    public class TimeAdjustValue
    {
        /// <summary>
        /// 时间长度
        /// </summary>
        public int TimeLength { get; set; }

        /// <summary>
        /// 时间演算
        /// </summary>
        public string TimeMesure { get; set; }

        /// <summary>
        /// 时间单位
        /// </summary>
        public string TimeUnit { get; set; }
    }
}
