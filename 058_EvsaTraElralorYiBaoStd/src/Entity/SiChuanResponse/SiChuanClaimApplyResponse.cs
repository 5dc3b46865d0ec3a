/*
 * Models a claim application reply: an outer object whose result member wraps a single string,
 * clr_appy_evt_id.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    /// 生育待遇申报评审业务申请
    /// </summary>
    public class SiChuanClaimApplyResponse
    {
        public SiChuanClaimApplyResData result { get; set; }
    }

    public class SiChuanClaimApplyResData
    {
        public string clr_appy_evt_id { get; set; }
    }
}
