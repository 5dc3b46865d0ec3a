/*
 * Card payload from an electronic-certificate read: the card info string and its region code.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiResponse
{
    /// <summary>
    /// 电子凭证 读IC返回result.Data json格式对应数据实力
    /// </summary>
    public class ReadCardResponseData
    {
        public string cardInfo { get; set; }
        public string regionCode { get; set; }
    }
}
