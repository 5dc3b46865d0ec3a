/*
 * Describes one redemption entry for a member: the member and card, the prize goods, the
 * quantities, the amounts and the points deducted. Every property is plain storage, and none is
 * computed from another. Amount and point fields use decimal, while quantities use int. The code
 * that fills the object has to keep related values, such as PrizeTotalAmt, SinglePrdvalue and
 * PrizeQty, consistent with each other.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 兑奖积分列表
    /// </summary>
    public class JXC_B_IntegralList
    {
        private string _id;
        /// <summary>
        /// 记录编号
        /// </summary>
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _memberid;
        /// <summary>
        /// 会员编号
        /// </summary>
        public string MemberID
        {
            get { return _memberid; }
            set { _memberid = value; }
        }
        private string _membername;
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string MemberName
        {
            get { return _membername; }
            set { _membername = value; }
        }
        private string _cardno;
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo
        {
            get { return _cardno; }
            set { _cardno = value; }
        }
        private int _prizemode;
        /// <summary>
        /// 兑奖模式
        /// </summary>
        public int PrizeMode
        {
            get { return _prizemode; }
            set { _prizemode = value; }
        }
        private DateTime _prizetime;
        /// <summary>
        /// 兑奖时间
        /// </summary>
        public DateTime PrizeTime
        {
            get { return _prizetime; }
            set { _prizetime = value; }
        }
        private string _prizegoodname;
        /// <summary>
        /// 兑奖商品名称
        /// </summary>
        public string PrizeGoodName
        {
            get { return _prizegoodname; }
            set { _prizegoodname = value; }
        }
        /// <summary>
        /// This total is stored, not derived. With SinglePrdvalue 12.50 and PrizeQty 3, the getter
        /// still returns only what was assigned, so it reads 37.50 only if the caller set it.
        /// </summary>
        private decimal _prizetotalamt;

        /// <summary>
        /// 单条记录兑奖总金额
        /// </summary>
        public decimal PrizeTotalAmt
        {
            get { return _prizetotalamt; }
            set { _prizetotalamt = value; }
        }
        /// <summary>
        /// The deducted points are not checked against any member balance. A negative or zero
        /// deduction is accepted.
        /// </summary>
        private decimal _dedintegral;
        /// <summary>
        /// 本次积分扣除额
        /// </summary>
        public decimal DedIntegral
        {
            get { return _dedintegral; }
            set { _dedintegral = value; }
        }
        private string _prizegoodcode;
        /// <summary>
        /// 兑奖商品编码
        /// </summary>
        public string PrizeGoodCode
        {
            get { return _prizegoodcode; }
            set { _prizegoodcode = value; }
        }
        private decimal _singleprdvalue;
        /// <summary>
        /// 单个商品兑奖总额
        /// </summary>
        public decimal SinglePrdvalue
        {
            get { return _singleprdvalue; }
            set { _singleprdvalue = value; }
        }
        /// <summary>
        /// PrizeQty and PrizeGoodQty are separate counters. Setting one does not change the other.
        /// </summary>
        private int _prizeqty;
        /// <summary>
        /// 兑奖数量
        /// </summary>
        public int PrizeQty
        {
            get { return _prizeqty; }
            set { _prizeqty = value; }
        }
        private DateTime _createtime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        private DateTime _edittime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime EditTime
        {
            get { return _edittime; }
            set { _edittime = value; }
        }
        /// <summary>
        /// This ID is nullable, so an entry with no editor recorded reads as null rather than 0.
        /// </summary>
        private int ? _edituserid;
        /// <summary>
        /// 修改操作员编号
        /// </summary>
        public int ?  EditUserID
        {
            get { return _edituserid; }
            set { _edituserid = value; }
        }
        private string _editusername;
        /// <summary>
        /// 修改操作员姓名
        /// </summary>
        public string EditUserName
        {
            get { return _editusername; }
            set { _editusername = value; }
        }
        private int _prizegoodqty;
        public int PrizeGoodQty
        {
            get { return _prizegoodqty; }
            set { _prizegoodqty = value; }
        }
        private string _unit;
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        /// <summary>
        /// This auto-property has a compiler-generated backing field. It defaults to false like the
        /// other flags.
        /// </summary>
        public bool IsRetail { get; set; }
    }
}
