/*
 * Carries the pharmacy's insurance settings as settable properties, which other code reads through
 * GlobalConfig.Instance.Org. In the shown senders, Flag picks the province classes in YbFactory,
 * YbRequestUrl is where StdYbClient.Post sends every request, and CenterCode becomes
 * insuplc_admdvs in each envelope. All strings start null and Flag starts at the enum's zero
 * value, and each is read as it stands at the moment of the call.
 */
namespace EvsaTra.Elralor.YiBao.Std
{
    /// <summary>
    /// 医保机构信息：the pharmacy's settings with the insurance centre, as the sale front (044) fills them.
    /// </summary>
    public class OrgInfo
    {
        /// <summary>操作员编码</summary>
        public string OperatorCode { get; set; }
        /// <summary>操作员姓名</summary>
        public string Operator { get; set; }
        /// <summary>定点机构编码</summary>
        public string OrgCode { get; set; }
        /// <summary>定点机构名称</summary>
        public string OrgName { get; set; }
        public string AppKey { get; set; }
        public string AppSecret { get; set; }
        /// <summary>医保类型（省市）</summary>
        public YbAccessType Flag { get; set; }
        /// <summary>医保中心接口地址</summary>
        public string YbRequestUrl { get; set; }
        /// <summary>就医地医保区划</summary>
        public string CenterCode { get; set; }
        /// <summary>接口版本号</summary>
        public string Infver { get; set; }
        public string YbCardInitUrl { get; set; }
        public string YbEAuthUrl { get; set; }
        public string SM2Private { get; set; }
        public string SM2Public { get; set; }
        public string SM4Secret { get; set; }
        /// <summary>药师编码/姓名</summary>
        public string YbDrugCode { get; set; }
        public string YbDrugName { get; set; }
        /// <summary>医师编码/姓名</summary>
        public string YbDoctorCode { get; set; }
        public string YbDoctorName { get; set; }
    }
}
