namespace Evsatra.Common.SysCommon
{
    /// <summary>
    /// 下拉选项：代码及其名称 (053 coupon settings, 051 user-defined report parameters)
    /// </summary>
    public class KeyValueClass
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
