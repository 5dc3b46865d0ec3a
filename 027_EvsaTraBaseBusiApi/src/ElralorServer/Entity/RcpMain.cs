using System;

namespace EvsaTra.Base.Busi.Api.ElralorServer.Entity
{
    /// <summary>
    /// Prescription header. Every field starts as null or the type default, since the constructor
    /// sets nothing.
    /// </summary>
    public class RcpMain
    {
        public RcpMain()
        {
        }

        /// <summary>
        /// Key that RcpList rows use to join to this header.
        /// </summary>
        public string RcpNo { get; set; }

        /// <summary>
        /// 回头客账户
        /// </summary>
        public string RegCode { get; set; }

        /// <summary>
        /// 回头客中的昵称
        /// </summary>
        public string RegName { get; set; }

        /// <summary>
        /// 纸质处方编码
        /// </summary>
        public string NotepaperNo { get; set; }

        /// <summary>
        /// 医院
        /// </summary>
        public string Hospital { get; set; }

        /// <summary>
        /// 科室
        /// </summary>
        public int? DeptID { get; set; }

        /// <summary>
        /// 科室名称
        /// </summary>
        public string DeptName { get; set; }

        /// <summary>
        /// 次数
        /// </summary>
        public int? Times { get; set; }

        /// <summary>
        /// 备注 输液、门诊单号、就诊号码、挂号等等
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 审方医生
        /// </summary>
        public int? DoctId { get; set; }

        /// <summary>
        /// Name kept beside DoctId. Nothing here keeps the two in step.
        /// </summary>
        public string DoctName { get; set; }

        /// <summary>
        /// 主服药人
        /// </summary>
        public int? MemberId { get; set; }

        public string MemberName { get; set; }

        /// <summary>
        /// 客户姓名
        /// </summary>
        public string Client { get; set; }

        /// <summary>
        /// 性别 1男 2女
        /// </summary>
        public bool? ClientSex { get; set; }

        /// <summary>
        /// Decimal, so an age with a fraction can be stored.
        /// </summary>
        public decimal? ClientAge { get; set; }

        /// <summary>
        /// 证件类型
        /// </summary>
        public int? IDType { get; set; }

        /// <summary>
        /// 证件编码
        /// </summary>
        public string ClientCard { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string ClientTel { get; set; }

        /// <summary>
        /// 联系地址
        /// </summary>
        public string ClientAddr { get; set; }

        /// <summary>
        /// 是否有药物过敏史
        /// </summary>
        public bool? IsClientHasAllergy { get; set; }

        /// <summary>
        /// 药品过敏
        /// </summary>
        public string ClientAllergy { get; set; }

        /// <summary>
        /// 既往病史
        /// </summary>
        public string ClientClinical { get; set; }

        /// <summary>
        /// 临床诊断
        /// </summary>
        public string Diagnosis { get; set; }

        /// <summary>
        /// 终端设备
        /// </summary>
        public string DocDevice { get; set; }

        /// <summary>
        /// 状态：10、已开方（审方中）；13、待打包、15、已驳回，25、已配用药指导， 35调配中（配货中） 25待取货（50配货完成），60配送中 、65配送被拒收、 70已完成
        /// </summary>
        public int? State { get; set; }

        /// <summary>
        /// 开方时间
        /// </summary>
        public DateTime? MakeRcpTime { get; set; }

        /// <summary>
        /// 审方通过时间
        /// </summary>
        public DateTime? DocAuditTime { get; set; }

        /// <summary>
        /// 取货时间
        /// </summary>
        public DateTime? PickTime { get; set; }

        /// <summary>
        /// 配货师
        /// </summary>
        public int? SellerId { get; set; }

        public string SellerName { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        public Decimal? TotalAmt { get; set; }

        /// <summary>
        /// One of three payment amounts. Nothing here checks that they add up to TotalAmt.
        /// </summary>
        public Decimal? SBPayAmt { get; set; }

        public Decimal? PerPayAmt { get; set; }

        public Decimal? CardPayAmt { get; set; }

        public string CardType { get; set; }

        public string CardNo { get; set; }

        /// <summary>
        /// Nullable check flag. Null means the check has not been set.
        /// </summary>
        public bool? ChkState { get; set; }

        public int? MakeRcpID { get; set; }

        public string MakeRcpMan { get; set; }

        /// <summary>
        /// 患者体重
        /// </summary>
        public Decimal? CustomerWeight { get; set; }

        /// <summary>
        /// 患者身高
        /// </summary>
        public Decimal? CustomerHeight { get; set; }

        /// <summary>
        /// 处方图片id
        /// </summary>
        public long? RcpImgId { get; set; }

        /// <summary>
        /// 处方图片路径
        /// </summary>
        public string RcpImgUrl { get; set; }
    }
}
