using EvsaTra.Elralor.YiBao.Std;

namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    /// <summary>
    /// 日结算清单
    /// </summary>
    public class jxc_trd_salelist
    {

        /// <summary>
        ///西药
        /// </summary>
        public string western { get; set; }
        /// <summary>
        ///中成药
        /// </summary>
        public string officinal { get; set; }
        /// <summary>
        ///中药饮片
        /// </summary>
        public string decoctionpieces { get; set; }
        /// <summary>
        ///账户支付费用
        /// </summary>
        public string AccountPayAmt { get; set; }
        /// <summary>
        /// 统筹金额
        /// </summary>
        public string TongchouAmt { get; set; }
        /// <summary>
        /// 个人现金金额
        /// </summary>
        public string GerenRMBAmt { get; set; }
        /// <summary>
        /// 就诊总天数
        /// </summary>
        public string Count { get; set; }
        /// <summary>
        ///  地区代码
        /// </summary>
        public string AreaName { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public string BeginTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime { get; set; }
        /// <summary>
        /// 医药机构名称
        /// </summary>
        public string name { get; set; } = GlobalConfig.Instance.Org.OrgName;
        /// <summary>
        /// 医药机构代码
        /// </summary>
        public string Code { get; set; } = GlobalConfig.Instance.Org.OrgCode;
    }
}
