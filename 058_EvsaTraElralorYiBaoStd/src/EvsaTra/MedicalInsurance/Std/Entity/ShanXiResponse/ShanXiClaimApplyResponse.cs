namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    /// <summary>
    /// 生育待遇保险待遇申报备案
    /// </summary>
    public class ShanXiClaimApplyResponse
    {
        /// <summary>
        /// 申报备案单编号
        /// </summary>
        public string clr_appy_sn { get; set; }

    }
}
