/*
 * Request envelope for an electronic-certificate password call: transType defaults to
 * "cn.nhsa.ec.pwd", and the payload sits under data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    /// <summary>
    /// 电子凭证密码请求
    /// </summary>
    public class ECertificatePwdRequest
    {
        public string transType { get; set; } = "cn.nhsa.ec.pwd";
        public string orgId { get; set; }
        public ECCDataPwdRequest data { get; set; }
        public string extra { get; set; }
    }
}
