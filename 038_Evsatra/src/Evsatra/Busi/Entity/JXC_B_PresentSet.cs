/*
 * Holds one gift-promotion rule as a mutable record: the purchased item, the gift item, the period
 * the offer runs, a favorable price, and creation and last-edit audit fields. Each public property
 * reads and writes only its own private backing field, with no checks, conversion or shared state.
 * A value is returned exactly as it was set, and properties may be assigned in any order.
 */
using System;
using Evsatra.Busi.Entity;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 赠送商品设置表
    /// </summary>
    public class JXC_B_PresentSet
    {
        #region Model
        private int _id;
        /// <summary>
        /// The start and end dates are stored separately. Nothing here requires the start to come
        /// before the end, and both stay DateTime.MinValue until they are assigned.
        /// </summary>
        private DateTime _startdate;
        private DateTime _enddated;
        /// <summary>
        /// The string fields start as null, not empty, so a caller that reads a property it never
        /// set gets null.
        /// </summary>
        private string _goodcode;
        private string _goodname;
        private string _factoryaddr;
        /// <summary>
        /// Decimal prices default to 0 and take negative values without complaint. A 0 therefore
        /// cannot tell "free" apart from "never set".
        /// </summary>
        private decimal _saleprc;
        private bool _isretail;
        private string _style;
        /// <summary>
        /// The quantities are plain ints with no lower bound, so 0 or a negative count is kept as
        /// given.
        /// </summary>
        private int _buyqty;
        private string _buygoodunit;
        private string _giftname;
        private string _giftcode;
        private string _giftaddr;
        private decimal _giftsaleprc;
        private bool _giftisretail;
        private string _giftstyle;
        private int _presentqty;
        private string _giftunit;
        private decimal _favorableprice;
        private string _remark;
        private DateTime _createtime;
        private DateTime _edittime;
        /// <summary>
        /// This is the only nullable field. A record can say it has no editor (null) while
        /// _edittime, a plain DateTime, still reads DateTime.MinValue if it was never set.
        /// </summary>
        private int? _edituserid;
        private string _editusername;
        /// <summary>
        /// 主键
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 优惠开始时间
        /// </summary>
        public DateTime StartDate
        {
            set { _startdate = value; }
            get { return _startdate; }
        }
        /// <summary>
        /// 优惠结束时间
        /// </summary>
        public DateTime EndDated
        {
            set { _enddated = value; }
            get { return _enddated; }
        }
        /// <summary>
        /// 样品编码
        /// </summary>
        public string GoodCode
        {
            set { _goodcode = value; }
            get { return _goodcode; }
        }
        /// <summary>
        /// 样品名
        /// </summary>
        public string GoodName
        {
            set { _goodname = value; }
            get { return _goodname; }
        }
        /// <summary>
        /// 样品产地
        /// </summary>
        public string FactoryAddr
        {
            set { _factoryaddr = value; }
            get { return _factoryaddr; }
        }
        /// <summary>
        /// 样品售价
        /// </summary>
        public decimal SalePrc
        {
            set { _saleprc = value; }
            get { return _saleprc; }
        }
        /// <summary>
        /// IsRetail and GiftIsRetail are separate flags that both start as false. Setting one never
        /// changes the other.
        /// </summary>
        public bool IsRetail
        {
            set { _isretail = value; }
            get { return _isretail; }
        }
        /// <summary>
        /// 样品规格
        /// </summary>
        public string Style
        {
            set { _style = value; }
            get { return _style; }
        }
        /// <summary>
        /// 每件数量
        /// </summary>
        public int BuyQty
        {
            // The setter stores the value directly. If the quantity must be positive, whoever
            // fills the object has to enforce it.
            set { _buyqty = value; }
            get { return _buyqty; }
        }
        /// <summary>
        /// 样品单位
        /// </summary>
        public string BuyGoodUnit
        {
            set { _buygoodunit = value; }
            get { return _buygoodunit; }
        }
        /// <summary>
        /// 赠送商品名
        /// </summary>
        public string GiftName
        {
            set { _giftname = value; }
            get { return _giftname; }
        }
        /// <summary>
        /// 赠送商品编码
        /// </summary>
        public string GiftCode
        {
            set { _giftcode = value; }
            get { return _giftcode; }
        }
        /// <summary>
        /// 赠送商品产地
        /// </summary>
        public string GiftAddr
        {
            set { _giftaddr = value; }
            get { return _giftaddr; }
        }
        /// <summary>
        /// 赠送商品售价
        /// </summary>
        public decimal GiftSalePrc
        {
            // The gift price is kept apart from SalePrc. Neither value is derived from the other,
            // and the class compares no prices.
            set { _giftsaleprc = value; }
            get { return _giftsaleprc; }
        }
        public bool GiftIsRetail
        {
            set { _giftisretail = value; }
            get { return _giftisretail; }
        }
        /// <summary>
        /// 赠送商品规格
        /// </summary>
        public string GiftStyle
        {
            set { _giftstyle = value; }
            get { return _giftstyle; }
        }
        /// <summary>
        /// 赠送商品的数量
        /// </summary>
        public int PresentQty
        {
            // PresentQty is not tied to BuyQty. For example, BuyQty 3 and PresentQty 1 are stored
            // as 3 and 1, and any ratio between them is worked out outside this class.
            set { _presentqty = value; }
            get { return _presentqty; }
        }
        /// <summary>
        /// 赠送商品的单位
        /// </summary>
        public string GiftUnit
        {
            set { _giftunit = value; }
            get { return _giftunit; }
        }
        /// <summary>
        /// 每次购买款项
        /// </summary>
        public decimal FavorablePrice
        {
            // The class computes nothing from the prices or quantities into this value. Any link
            // between FavorablePrice and the other amounts must be kept by the code that sets
            // them.
            set { _favorableprice = value; }
            get { return _favorableprice; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            // CreateTime and EditTime are not stamped automatically, so both stay
            // DateTime.MinValue unless the caller assigns them.
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime EditTime
        {
            set { _edittime = value; }
            get { return _edittime; }
        }
        /// <summary>
        /// 修改人ID
        /// </summary>
        public int? EditUserID
        {
            // Assigning null clears the editor ID. Reading it back gives null, and HasValue is
            // false.
            set { _edituserid = value; }
            get { return _edituserid; }
        }
        /// <summary>
        /// 修改人名称
        /// </summary>
        public string EditUserName
        {
            // The editor name is not kept in step with EditUserID, so the two can disagree if they
            // are set separately.
            set { _editusername = value; }
            get { return _editusername; }
        }
        #endregion Model
    }
}
