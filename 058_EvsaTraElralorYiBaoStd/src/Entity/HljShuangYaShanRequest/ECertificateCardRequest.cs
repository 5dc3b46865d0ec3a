/*
 * Request envelope for an electronic-certificate query: transType starts as "ec.query" unless a
 * caller sets it, and the payload goes under data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    /// <summary>
    /// 根据电子凭证凭证令牌或二维码查询参保人信息 token
    /// </summary>
    public class ECertificateCardRequest
    {
        public string transType { get; set; } = "ec.query";
        public string orgId { get; set; }
        public ECCDataRequest data { get; set; }
        public string extra { get; set; }
    }
}
