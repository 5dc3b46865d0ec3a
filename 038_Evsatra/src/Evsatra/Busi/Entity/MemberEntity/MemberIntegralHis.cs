using System;

namespace Evsatra.Busi.Entity.MemberEntity
{
    /// <summary>
    /// 会员历史积分
    /// </summary>
    public class MemberIntegralHis
    {
        public MemberIntegralHis() { }
        //ID
        public long Id { get; set; }
        //公司本店

        public string CorpCode { get; set; }
        //Local_ID
        public long LocalId { get; set; }
        //Jxc_Member_ID
        public int JxcMemberId { get; set; }
        //初始积分
        public decimal? InitialIntegral { get; set; }
        //累计积分
        public decimal? TotalIntegral { get; set; }
        //已用积分
        public decimal? UsedIntegral { get; set; }
        //原来剩余积分
        public decimal? CurrIntegralFormer { get; set; }
        //变更积分
        public decimal? ChangePoint { get; set; }
        //当前剩余积分

        public decimal? CurrIntegral { get; set; }
        //操作人
        public string Operator { get; set; }
        //操作时间
        public DateTime? OperaTime { get; set; }
        //操作类型
        /// <summary>
        /// 发积分，//退货,//关闭会员卡,//激活会员
        /// </summary>
        public string OperaType { get; set; }
    }
    /// <summary>
    /// 会员余额变更历史
    /// </summary>
    public class MemberMoneyHis
    {
        public MemberMoneyHis() { }
        //ID
        public int Id { get; set; }
        //公司本店

        public string CorpCode { get; set; }
        //Local_ID
        public string LocalId { get; set; }
        //会员id
        public int MemID { get; set; }
        //交易时间
        public DateTime? TrdTime { get; set; }
        //交易金额
        public decimal? TotalAmt { get; set; }
        //交易类型
        public byte? TrdType { get; set; }
        //充值金额
        public decimal? RecharAmt { get; set; }
        //积了金额
        public decimal? PreAmt { get; set; }
        /// <summary>
        /// 交易单号
        /// </summary>
        public string SaleNo { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 交易前余额
        /// </summary>
        public decimal BalanceBefore { get; set; }
        /// <summary>
        /// 交易后余额
        /// </summary>
        public decimal BalanceAfter { get; set; }
        /// <summary>
        /// 变动积分
        /// </summary>
        public decimal? ChangeIntegral { get; set; }
    }
    /// <summary>
    /// 会员礼金领用记录
    /// </summary>
    public class MemberPrizeHis
    {

        /// <summary>
        /// Gift-claim record. Non-nullable times default to DateTime.MinValue when unset.
        /// </summary>
        public MemberPrizeHis() { }
        //ID
        public long ID { get; set; }

        //公司本店

        public string CorpCode { get; set; }
        //Local_ID
        public long LocalId { get; set; }
        // Jxc_Member_Id 对应会员的本地ID
        public long JxcMemberId { get; set; }
        //会员ID
        public long MemberID { get; set; }
        //会员名称
        public string MemberName { get; set; }
        //领取方式
        public int PrizeMode { get; set; }
        //领取时间
        public DateTime PrizeTime { get; set; }
        //卡号
        public string CardNo { get; set; }
        //商品名称
        public string PrizeGoodName { get; set; }
        //商品编码
        public string PrizeGoodCode { get; set; }
        //商品面值
        public decimal SinglePrdvalue { get; set; }
        //领用张数
        public int PrizeQty { get; set; }
        //领取总面值
        public decimal PrizeTotalAmt { get; set; }
        //积分扣除
        public decimal DedIntegral { get; set; }
        //添加时间
        public DateTime CreateTime { get; set; }
        //更新时间
        public DateTime EditTime { get; set; }
        //操作人ID
        public int EditUserID { get; set; }
        //操作人名称
        public string EditUserName { get; set; }
        /// <summary>
        /// 领取总份数
        /// </summary>
        public int PrizeGoodQty { get; set; }
        //状态
        public int PrizeState { get; set; }
        //备注
        public string Remark { get; set; }
        // 公司编号
        public string CorpMainCode { get; set; }
    }
}
