namespace Evsatra.Frm.TradeManage.Coupon
{
    /// <summary>
    /// 下拉选项：代码及其名称
    /// </summary>
    public class KeyValueClass
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
