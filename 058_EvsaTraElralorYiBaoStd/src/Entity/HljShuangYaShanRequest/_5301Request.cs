/*
 * EligibilityRequest wraps Data5301, whose only field is the person number psn_no.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class EligibilityRequest
    {
        public Data5301 data { get; set; }
    }

    /// <summary>
    /// 双鸭山人员出院结算提交
    /// </summary>
    public class Data5301
    {
        public string psn_no { get; set; }
    }
}
