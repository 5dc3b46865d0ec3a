/*
 * Represents one issued coupon: its number and amount, validity window, the restrictions on
 * payment, person and product, stop details, points exchange, member, creation and use. Every
 * property is a plain pass-through to a private field except CouCode, which is an auto-property.
 * The [Serializable] attribute lets the private fields take part in runtime serialisation. Only
 * three fields have explicit defaults; the rest start as null or 0.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// JxcTrdCouponlist实体类
    /// </summary>
    [Serializable]
    public class jxc_trd_couponlist
    {
        /// <summary>
        /// The constructor is empty, so the initial state comes only from the field initialisers
        /// below.
        /// </summary>
        public jxc_trd_couponlist()
        { }
        #region Model
        /// <summary>
        /// A non-nullable int, so an unsaved coupon reads as 0.
        /// </summary>
        private int _id;
        private string _couponno;
        /// <summary>
        /// Amount and MinSaleAmount are nullable, so a missing value is null and not 0. Nothing
        /// here checks that Amount stays below MinSaleAmount.
        /// </summary>
        private decimal? _amount;
        private decimal? _minsaleamount;
        private DateTime? _starttime;
        private DateTime? _endtime;
        private string _permitpaytype;
        private string _permitperson;
        /// <summary>
        /// Defaults to the string "1" rather than null, so a new coupon already has a product-type
        /// value before anything assigns one.
        /// </summary>
        private string _permitproducttype = "1";
        private string _permitproductvalue;
        private DateTime? _stoptime;
        private int? _stopuserid;
        private string _stopusername;
        /// <summary>
        /// Explicitly false; IntegralExchangeValue and IntegralExchangeTime stay null until they
        /// are set, and no check ties them to this flag.
        /// </summary>
        private bool _isuseintegralexchange = false;
        private int? _integralexchangevalue;
        private DateTime? _integralexchangetime;
        private int? _memberid;
        private string _membername;
        private int? _createuserid;
        private string _createusername;
        private DateTime? _createtime;
        /// <summary>
        /// A new coupon starts as unused; UseTime, UseUserId, UseUserName and SaleNo stay null
        /// until they are assigned.
        /// </summary>
        private bool _isuse = false;
        private DateTime? _usetime;
        private int? _useuserid;
        private string _useusername;
        private string _saleno;
        /// <summary>
        /// Setters store values as given, and none of them raise change notifications.
        /// </summary>
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string CouponNo
        {
            set { _couponno = value; }
            get { return _couponno; }
        }
        public decimal? Amount
        {
            set { _amount = value; }
            get { return _amount; }
        }
        public decimal? MinSaleAmount
        {
            set { _minsaleamount = value; }
            get { return _minsaleamount; }
        }
        public DateTime? StartTime
        {
            set { _starttime = value; }
            get { return _starttime; }
        }
        public DateTime? EndTime
        {
            set { _endtime = value; }
            get { return _endtime; }
        }
        public string PermitPayType
        {
            set { _permitpaytype = value; }
            get { return _permitpaytype; }
        }
        public string PermitPerson
        {
            set { _permitperson = value; }
            get { return _permitperson; }
        }
        public string PermitProductType
        {
            set { _permitproducttype = value; }
            get { return _permitproducttype; }
        }
        public string PermitProductValue
        {
            set { _permitproductvalue = value; }
            get { return _permitproductvalue; }
        }
        public DateTime? StopTime
        {
            set { _stoptime = value; }
            get { return _stoptime; }
        }
        public int? StopUserId
        {
            set { _stopuserid = value; }
            get { return _stopuserid; }
        }
        public string StopUserName
        {
            set { _stopusername = value; }
            get { return _stopusername; }
        }
        public bool IsUseIntegralExchange
        {
            set { _isuseintegralexchange = value; }
            get { return _isuseintegralexchange; }
        }
        public int? IntegralExchangeValue
        {
            set { _integralexchangevalue = value; }
            get { return _integralexchangevalue; }
        }
        public DateTime? IntegralExchangeTime
        {
            set { _integralexchangetime = value; }
            get { return _integralexchangetime; }
        }
        public int? MemberId
        {
            set { _memberid = value; }
            get { return _memberid; }
        }
        /// <summary>
        /// The only property whose name starts with a lower-case letter, so reflection or binding
        /// that matches names case-sensitively must use memberName exactly.
        /// </summary>
        public string memberName
        {
            set { _membername = value; }
            get { return _membername; }
        }
        public int? CreateUserId
        {
            set { _createuserid = value; }
            get { return _createuserid; }
        }
        public string CreateUserName
        {
            set { _createusername = value; }
            get { return _createusername; }
        }
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        public bool IsUse
        {
            set { _isuse = value; }
            get { return _isuse; }
        }
        public DateTime? UseTime
        {
            set { _usetime = value; }
            get { return _usetime; }
        }
        public int? UseUserId
        {
            set { _useuserid = value; }
            get { return _useuserid; }
        }
        public string UseUserName
        {
            set { _useusername = value; }
            get { return _useusername; }
        }
        public string SaleNo
        {
            set { _saleno = value; }
            get { return _saleno; }
        }
        /// <summary>
        ///  优惠券编码
        /// </summary>
        public string CouCode { get; set; }
        #endregion Model
    }


}
