/*
 * Holds one line of a suspended sale: goods, batch, unit, quantity and price, seller and member,
 * points and commission, and several flags. Each new instance takes its ID from
 * CommonUtil.CreateGUID(), and every other property is a plain field accessor with language
 * defaults. SpdSeqNo has the same name and type as JXC_Trd_SuspendMain.SpdSeqNo, but nothing here
 * checks that a matching header exists. Many properties share names with JXC_Trd_SaleList, but
 * BatchNo here is stored as assigned.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 数据库中 与挂单明细表 JXC_Trd_SuspendList 相对应的实体类
    /// </summary>
    public class JXC_Trd_SuspendList
    {
        /// <summary>
        /// Filled when the object is built, so each line starts with its own CreateGUID() result;
        /// the setter can replace it with any string.
        /// </summary>
        private string _id = CommonUtil.CreateGUID();
        //唯一ID
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _spdseqno;
        /// <summary>
        /// 挂单序列号
        /// </summary>
        public string SpdSeqNo
        {
            get { return _spdseqno; }
            set { _spdseqno = value; }
        }
        /// <summary>
        /// Non-nullable, so an unset trade time reads as DateTime.MinValue.
        /// </summary>
        private DateTime _trdtime;
        /// <summary>
        /// 交易时间
        /// </summary>
        public DateTime TrdTime
        {
            get { return _trdtime; }
            set { _trdtime = value; }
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
        private string _goodname;
        /// <summary>
        /// 商品通用名
        /// </summary>
        public string GoodName
        {
            get { return _goodname; }
            set { _goodname = value; }
        }
        private string _style;
        /// <summary>
        /// 剂型
        /// </summary>
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }

        /// <summary>
        /// Kept as assigned, with no BatchNoOld or helper call; if the value is later copied into
        /// JXC_Trd_SaleList.BatchNo, it passes through that class's setter there.
        /// </summary>
        private string _batchno;
        /// <summary>
        /// 批号
        /// </summary>
        public string BatchNo
        {
            get { return _batchno; }
            set { _batchno = value; }
        }
        private bool _isretail;
        /// <summary>
        /// 是否拆零销售
        /// </summary>
        public bool IsRetail
        {
            get { return _isretail; }
            set { _isretail = value; }
        }
        private string _unit;
        /// <summary>
        /// 销售单位
        /// </summary>
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        /// <summary>
        /// Whole-number int; IsRetail and RetailRate are separate, and nothing here converts
        /// between pack and split-unit counts.
        /// </summary>
        private int _quantity;
        /// <summary>
        /// 销售数量
        /// </summary>
        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        private decimal _price;
        /// <summary>
        /// 销售单价
        /// </summary>
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// Stored, not computed: Quantity 3 at Price 12.50 leaves Payment 0 until the caller
        /// assigns 37.50.
        /// </summary>
        private decimal _payment;
        /// <summary>
        /// 实际金额
        /// </summary>
        public decimal Payment
        {
            get { return _payment; }
            set { _payment = value; }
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
        private string _saletype;
        /// <summary>
        /// 销售类型
        /// </summary>
        public string SaleType
        {
            get { return _saletype; }
            set { _saletype = value; }
        }
        private string _giftgoodcode;
        /// <summary>
        /// 赠品关联商品
        /// </summary>
        public string GiftGoodCode
        {
            get { return _giftgoodcode; }
            set { _giftgoodcode = value; }
        }
        private DateTime _opertime;
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperTime
        {
            get { return _opertime; }
            set { _opertime = value; }
        }
        private int _operid;
        /// <summary>
        /// 操作员ID
        /// </summary>
        public int OperID
        {
            get { return _operid; }
            set { _operid = value; }
        }
        /// <summary>
        /// Defaults to 0, so any caller dividing by it must handle an unset value first.
        /// </summary>
        private int _retailrate;
        /// <summary>
        /// 拆零比
        /// </summary>
        public int RetailRate
        {
            get { return _retailrate; }
            set { _retailrate = value; }
        }
        private int _lmtqty;//限购query
        /// <summary>
        /// Int defaulting to 0; the property does not compare it with Quantity, so any limit check
        /// belongs to the caller.
        /// </summary>
        public int LmtQty { get { return _lmtqty; } set { _lmtqty = value; } }
        private decimal _integral;//积分
        /// <summary>
        /// 积分
        /// </summary>
        public decimal Integral
        {
            get { return _integral; }
            set { _integral = value; }
        }
        private decimal _commamt;
        /// <summary>
        /// 营业员销售提成金额
        /// </summary>
        public decimal CommAmt
        {
            get { return _commamt; }
            set { _commamt = value; }
        }

        private bool _moncode;//判断是不是小包装
        public bool MonCode
        {
            get { return _moncode; }
            set { _moncode = value; }
        }

        /// <summary>
        /// The explicit false matches the bool default, so a line is not flagged until IsYBDrug is
        /// set.
        /// </summary>
        private bool isYBDrug = false;
        public bool IsYBDrug
        {
            get { return isYBDrug; }
            set { isYBDrug = value; }
        }

        /// <summary>
        /// SpecialDrgType and ProjectCode have no property of the same name on JXC_Trd_SaleList, so
        /// a name-by-name copy into that class leaves them behind.
        /// </summary>
        private int _specialdrgtype;
        public int SpecialDrgType
        {
            get { return _specialdrgtype; }
            set { _specialdrgtype = value; }
        }

        private string _projectCode;
        public string ProjectCode
        {
            get { return _projectCode; }
            set { _projectCode = value; }
        }
    }
}
