/*
 * Describes one redemption rule: a point threshold, a validity window, the prize goods with price,
 * unit and quantity, and audit fields. Properties are plain storage, so the class does not check
 * that PrizeStartTime precedes PrizeEndTime or that IntegralQty is positive. It also does not
 * check that TotalAmt matches SalePrc times Quantity; the code that saves or applies a rule has to
 * keep these consistent.
 */
using System;

namespace Evsatra.Busi.Entity
{
    //兑奖积分设定
    public class JXC_B_IntegralSet
    {
        /// <summary>
        /// The ID is an int that defaults to 0 until assigned. No identifier is generated here.
        /// </summary>
        private int _id;
        /// <summary>
        /// 编号
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// As a decimal, the threshold can hold fractional points. Zero and negative values are
        /// accepted.
        /// </summary>
        private decimal _integralqty;
        /// <summary>
        /// 积分条件
        /// </summary>
        public decimal IntegralQty
        {
            get { return _integralqty; }
            set { _integralqty = value; }
        }
        /// <summary>
        /// Both ends of the window are non-nullable. An unset end reads as DateTime.MinValue, which
        /// is earlier than any real date.
        /// </summary>
        private DateTime _prizestarttime;
        /// <summary>
        /// 兑奖有效期开始时间
        /// </summary>
        public DateTime PrizeStartTime
        {
            get { return _prizestarttime; }
            set { _prizestarttime = value; }
        }
        private DateTime _prizeendtime;
        /// <summary>
        /// 兑奖有效期结束时间
        /// </summary>
        public DateTime PrizeEndTime
        {
            get { return _prizeendtime; }
            set { _prizeendtime = value; }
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
        private string _goodcode;
        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodCode
        {
            get { return _goodcode; }
            set { _goodcode = value; }
        }

        /// <summary>
        /// // 商品名称
        /// </summary>
        private string _goodname;
        public string GoodName
        {
            get { return _goodname; }
            set { _goodname = value; }
        }
        /// <summary>
        ///   型号
        /// </summary>
        /// 
        private string _style;
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }
        //生产地址
        private string _factoryaddr;
        public string FactoryAddr
        {
            get { return _factoryaddr; }
            set { _factoryaddr = value; }
        }
        private decimal _saleprc;
        /// <summary>
        /// 单价
        /// </summary>
        public decimal SalePrc
        {
            get { return _saleprc; }
            set { _saleprc = value; }
        }
        private string _unit;
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        /// <summary>
        /// This flag defaults to false, and nothing ties it to the Unit text.
        /// </summary>
        private bool _isretailunit;
        /// <summary>
        /// 是否散装
        /// </summary>
        public bool IsRetailUnit
        {
            get { return _isretailunit; }
            set { _isretailunit = value; }
        }
        private int _quantity;
        /// <summary>
        /// 数量
        /// </summary>
        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        /// <summary>
        /// The total is not computed. For SalePrc 2.50 and Quantity 4, the caller must store 10.00
        /// itself, because the getter returns only what was assigned.
        /// </summary>
        private decimal _totalamt;
        /// <summary>
        /// 总额
        /// </summary>
        public decimal TotalAmt
        {
            get { return _totalamt; }
            set { _totalamt = value; }
        }
        /// <summary>
        /// This flag defaults to false and changes only when a caller sets it.
        /// </summary>
        private bool _issale;
        /// <summary>
        /// 是否限购商品
        /// </summary>
        public bool IsSale
        {
            get { return _issale; }
            set { _issale = value; }
        }
        private string _contentdesp;
        /// <summary>
        /// 兑奖内容描述
        /// </summary>
        public string ContentDesp
        {
            get { return _contentdesp; }
            set { _contentdesp = value; }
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
        /// This ID is nullable, so a rule with no recorded editor reads as null.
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
    }
}
