/*
 * Wraps a single JXC_S_EntPartnerDetail in entPartnerDetail for upload.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 企业客户信息上传对象
    /// </summary>
    public class JXC_S_EntPartnerDetailUp
    {
        public JXC_S_EntPartnerDetail entPartnerDetail { get; set; }
    }
}
