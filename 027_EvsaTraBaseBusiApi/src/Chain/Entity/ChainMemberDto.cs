using System;
using Evsatra.Busi.Entity.MemberEntity;

namespace EvsaTra.Base.Busi.Api.Chain.Entity
{
    /// <summary>
    /// 区块链会员基础传入参数，
    /// </summary>
    public class BaseMemberParam
    {
        /// <summary>
        /// 会员ID
        /// </summary>
        public long ElralorId { get; set; }
        /// <summary>
        /// 会员店内ID
        /// </summary>
        public int LocalId { get; set; }

        /// <summary>
        /// 会员码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 操作者
        /// </summary>
        public string Operator { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperaTime { get; set; }
    }

    /// <summary>
    /// 积分清零传入参数
    /// </summary>
    public class IntegralResetParam : BaseMemberParam
    {

    }

    /// <summary>
    /// 更新积分传入参数
    /// </summary>
    public class UpdateCurrIntegralParam : BaseMemberParam
    {
        /// <summary>
        /// 积分增加值
        /// </summary>
        public decimal CurrIntegraAdd { get; set; }
        /// <summary>
        /// 积分减少值
        /// </summary>
        public decimal CurrIntegralSub { get; set; }


        /// <summary>
        /// 积分备注
        /// </summary>
        public string IntegralRemark { get; set; }
    }

    /// <summary>
    /// 积分中奖入参
    /// </summary>

    public class IntegralPrizeParam : BaseMemberParam
    {
        /// <summary>
        /// 中奖记录
        /// </summary>
        public MemberPrizeHis MemPriHis { get; set; }
    }

    /// <summary>
    /// 更新消费码入参
    /// </summary>
    public class UpdatePwdParam : BaseMemberParam
    {
        /// <summary>
        /// 密码
        /// </summary>
        public string Pwd { get; set; }
    }

    /// <summary>
    /// 验证会员基础传入参数，
    /// </summary>
    public class ValidMemberParam : BaseMemberParam
    {
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CardNo { get; set; }

        /// <summary>
        /// 会员手机号
        /// </summary>
        public string MobileNo { get; set; }

        /// <summary>
        /// 会员证件号码
        /// </summary>
        public string CertificateNo { get; set; }

        /// <summary>
        /// 会员证件类型
        /// </summary>
        public int CertificateType { get; set; }
    }

    /// <summary>
    /// 删除会员
    /// </summary>
    public class DeleteMemberParam : BaseMemberParam
    {

    }

    /// <summary>
    /// Request for changing a member's stored-value balance by BalanceModify; the base fields
    /// identify the member and the operator.
    /// </summary>
    public class UpdateMonBalanceParam : BaseMemberParam
    {
        /// <summary>
        /// 储值余额变化
        /// </summary>
        public decimal BalanceModify { get; set; }
    }

    /// <summary>
    /// Request that carries one stored-value transaction record rather than a bare amount.
    /// </summary>
    public class UpdateMemMonParam : BaseMemberParam
    {
        /// <summary>
        /// 储值交易
        /// </summary>
        public MemberMoneyHis MemMonHis { get; set; }
    }
}
