/*
 * Holds the header of one suspended sale: when it was held and retrieved, by which operators and
 * register, the item count and total, a reason, and the sale numbers involved. Every property is a
 * plain field accessor with no checks. Before retrieval, RmvSpdTime reads DateTime.MinValue,
 * RmvSpdSaleNo reads null and RmvSpdOperID reads 0, since only the string can be null.
 */
using System;
using Evsatra.Base.Utility;
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 数据库中 与挂单主表 JXC_Trd_SuspendMain 相对应的实体类
    /// </summary>
    public class JXC_Trd_SuspendMain
    {
        private string _spdseqno;
        /// <summary>
        /// 挂单序列号
        /// </summary>
        public string SpdSeqNo
        {
            get { return _spdseqno; }
            set { _spdseqno = value; }
        }
        private DateTime _handuptime;
        /// <summary>
        /// 挂单时间
        /// </summary>
        public DateTime HandUpTime
        {
            get { return _handuptime; }
            set { _handuptime = value; }
        }
        /// <summary>
        /// GoodQty and TotalAmt are stored, not summed from JXC_Trd_SuspendList lines; two lines of
        /// quantity 2 and 3 give GoodQty 5 only if the caller writes it.
        /// </summary>
        private int _goodqty;
        /// <summary>
        /// 商品总数
        /// </summary>
        public int GoodQty
        {
            get { return _goodqty; }
            set { _goodqty = value; }
        }
        private decimal _totalamt;
        /// <summary>
        /// 合计应收
        /// </summary>
        public decimal TotalAmt
        {
            get { return _totalamt; }
            set { _totalamt = value; }
        }
        /// <summary>
        /// Non-nullable, so a header that was never retrieved reads DateTime.MinValue here rather
        /// than null.
        /// </summary>
        private DateTime _rmvspdtime;
        /// <summary>
        /// 取出挂单时间
        /// </summary>
        public DateTime RmvSpdTime
        {
            get { return _rmvspdtime; }
            set { _rmvspdtime = value; }
        }
        /// <summary>
        /// A bool that starts false; the property itself gives neither value a meaning.
        /// </summary>
        private bool _state;
        /// <summary>
        /// 状态
        /// </summary>
        public bool State
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// Int defaulting to 0, so an unset register number cannot be told apart from a register
        /// numbered 0.
        /// </summary>
        private int _spdcashno;
        /// <summary>
        /// 挂单收银机号
        /// </summary>
        public int SpdCashNo
        {
            get { return _spdcashno; }
            set { _spdcashno = value; }
        }
        private string _spdrsn;
        /// <summary>
        /// 挂单原因
        /// </summary>
        public string SpdRsn
        {
            get { return _spdrsn; }
            set { _spdrsn = value; }
        }
        /// <summary>
        /// OSaleNo and RmvSpdSaleNo are independent strings; nothing here checks that either names
        /// an existing JXC_Trd_SaleMain.
        /// </summary>
        private string _osaleno;
        /// <summary>
        /// 挂单销售单号
        /// </summary>
        public string OSaleNo
        {
            get { return _osaleno; }
            set { _osaleno = value; }
        }
        private string _rmvspdsaleno;
        /// <summary>
        /// 取出挂单的销售单号
        /// </summary>
        public string RmvSpdSaleNo
        {
            get { return _rmvspdsaleno; }
            set { _rmvspdsaleno = value; }
        }
        private int _sellerid;
        /// <summary>
        /// 营业员ID
        /// </summary>
        public int SellerID
        {
            get { return _sellerid; }
            set { _sellerid = value; }
        }
        private int _memberid;
        /// <summary>
        /// 会员卡ID
        /// </summary>
        public int MemberID
        {
            get { return _memberid; }
            set { _memberid = value; }
        }
        private int _spdoperid;
        /// <summary>
        /// 挂单操作员ID
        /// </summary>
        public int SpdOperID
        {
            get { return _spdoperid; }
            set { _spdoperid = value; }
        }
        private int _rmvspdoperid;
        /// <summary>
        /// 取出挂单操作员ID
        /// </summary>
        public int RmvSpdOperID
        {
            get { return _rmvspdoperid; }
            set { _rmvspdoperid = value; }
        }
    }
}
