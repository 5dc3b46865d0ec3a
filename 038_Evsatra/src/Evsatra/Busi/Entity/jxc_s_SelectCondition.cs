namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// IsUser and Index are non-nullable ints and default to 0 when not set.
    /// </summary>
    public class jxc_s_SelectCondition
    {
        /// <summary>
        /// 代码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 大类
        /// </summary>
        public string ParentCode { get; set; }
        /// <summary>
        /// 1为自定义配置项(大类下面的 1 不算)
        /// </summary>
        public int IsUser { get; set; }

        public int Index { get; set; }
    }


}
