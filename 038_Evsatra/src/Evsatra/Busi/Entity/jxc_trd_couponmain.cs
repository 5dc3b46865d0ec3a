/*
 * Describes a coupon definition: its amount and minimum spend, issuance limits and counts,
 * validity window, payment, person and product restrictions, stop details, points exchange,
 * member-period rules, and settings for building coupon codes (prefix, suffix, length, padding
 * character, start number, step, min/max code). It shares several property names with
 * jxc_trd_couponlist. Every property stores its value as given; no relation between the fields,
 * such as the counts against the limit or start time against end time, is checked here. The
 * [Serializable] attribute covers the private fields.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// JxcTrdCouponmain实体类
    /// </summary>
    [Serializable]
    public class jxc_trd_couponmain
    {
        /// <summary>
        /// The constructor is empty; the private fields start at null, 0, false or 0m.
        /// </summary>
        public jxc_trd_couponmain()
        { }
        #region Model
        private string _couponno;
        private decimal? _amount;
        private decimal? _minsaleamount;
        /// <summary>
        /// MaxCreateCount and CreatedCount are both nullable and independent, so an unset limit
        /// reads as null. Nothing here prevents CreatedCount from exceeding MaxCreateCount.
        /// </summary>
        private int? _maxcreatecount;
        private int? _createdcount;
        private int? _singleorderusecount;
        private DateTime? _starttime;
        private DateTime? _endtime;
        private string _permitpay;
        private string _permitperson;
        private string _permitpersontype;
        private string _permitproduct;
        private string _permitproductvalue;
        /// <summary>
        /// Non-nullable, unlike StopUserId, so a definition with no creator set reads as 0 and not
        /// null.
        /// </summary>
        private int _createuserid;
        private string _createusername;
        private DateTime? _createtime;
        /// <summary>
        /// Defaults to false. StopTime, StopUserId and StopUserName are separate fields and are not
        /// set automatically when IsStop changes.
        /// </summary>
        private bool _isstop;
        private DateTime? _stoptime;
        private int? _stopuserid;
        private string _stopusername;
        private int? _integralexchangevalue;
        private int? _integralexchangecount;
        private string _permitmemberperiodtype;
        private int? _permitmemberperiodvalue;
        private int? _permitmembercount;
        /// <summary>
        /// This field and the ten after it hold the code-generation settings. The class only stores
        /// them; how a code is built from them is decided elsewhere.
        /// </summary>
        private int _codeCreateType;
        private int _codeStartNum;
        private string _couMinCode;
        private string _couMaxCode;
        private string _codePrefix;
        private string _codeSuffix;
        private int _codeCouLen;
        private string _leftChar;
        private int _codeCouAddNum;
        private string _couSendType;
        private decimal _couSendTypeValue;
        private string _couCodes;
        /// <summary>
        /// 优惠券卡号
        /// </summary>
        public string CouponNo
        {
            set { _couponno = value; }
            get { return _couponno; }
        }
        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal? Amount
        {
            set { _amount = value; }
            get { return _amount; }
        }
        /// <summary>
        /// 最低消费金额
        /// </summary>
        public decimal? MinSaleAmount
        {
            set { _minsaleamount = value; }
            get { return _minsaleamount; }
        }
        /// <summary>
        /// 最多生成张数
        /// </summary>
        public int? MaxCreateCount
        {
            set { _maxcreatecount = value; }
            get { return _maxcreatecount; }
        }
        /// <summary>
        /// 已创建张数
        /// </summary>
        public int? CreatedCount
        {
            set { _createdcount = value; }
            get { return _createdcount; }
        }
        /// <summary>
        /// 单笔订单使用数量
        /// </summary>
        public int? SingleOrderUseCount
        {
            set { _singleorderusecount = value; }
            get { return _singleorderusecount; }
        }

        /// <summary>
        /// A non-nullable int that reads 0 when unset, unlike CreatedCount, which reads null.
        /// </summary>
        public int UsedCount { get { return _usedCount; } set { _usedCount = value; } }
        private int _usedCount;

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTime
        {
            set { _starttime = value; }
            get { return _starttime; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTime
        {
            set { _endtime = value; }
            get { return _endtime; }
        }
        /// <summary>
        /// 是否允许支付方式
        /// </summary>
        public string PermitPay
        {
            set { _permitpay = value; }
            get { return _permitpay; }
        }
        /// <summary>
        /// 通过人员Guid  ,间隔
        /// </summary>
        public string PermitPerson
        {
            set { _permitperson = value; }
            get { return _permitperson; }
        }
        /// <summary>
        /// 允许人员类型 1店员；2会员 
        /// </summary>
        public string PermitPersonType
        {
            set { _permitpersontype = value; }
            get { return _permitpersontype; }
        }
        /// <summary>
        ///  通过商品类型  1商品  ；2商品类型
        /// </summary>
        public string PermitProduct
        {
            set { _permitproduct = value; }
            get { return _permitproduct; }
        }
        /// <summary>
        /// 通过商品   商品编码(大类 1 例外..,用于全场（目前)
        /// </summary>
        public string PermitProductValue
        {
            set { _permitproductvalue = value; }
            get { return _permitproductvalue; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public int CreateUserId
        {
            set { _createuserid = value; }
            get { return _createuserid; }
        }
        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string CreateUserName
        {
            set { _createusername = value; }
            get { return _createusername; }
        }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 是否已终止(手工终止)
        /// </summary>
        public bool IsStop
        {
            set { _isstop = value; }
            get { return _isstop; }
        }
        /// <summary>
        /// 终止时间
        /// </summary>
        public DateTime? StopTime
        {
            set { _stoptime = value; }
            get { return _stoptime; }
        }
        /// <summary>
        /// 终止人ID
        /// </summary>
        public int? StopUserId
        {
            set { _stopuserid = value; }
            get { return _stopuserid; }
        }
        /// <summary>
        /// 终止人姓名
        /// </summary>
        public string StopUserName
        {
            set { _stopusername = value; }
            get { return _stopusername; }
        }
        /// <summary>
        /// 积分兑换值
        /// </summary>
        public int? IntegralExchangeValue
        {
            set { _integralexchangevalue = value; }
            get { return _integralexchangevalue; }
        }
        /// <summary>
        /// 积分兑换数量
        /// </summary>
        public int? IntegralExchangeCount
        {
            set { _integralexchangecount = value; }
            get { return _integralexchangecount; }
        }
        /// <summary>
        /// A string with no listed values; it is stored as given next to the nullable
        /// PermitMemberPeriodValue and PermitMemberCount.
        /// </summary>
        public string PermitMemberPeriodType
        {
            set { _permitmemberperiodtype = value; }
            get { return _permitmemberperiodtype; }
        }
        /// <summary>
        /// 吸引新会员，生日会员，年度会员  1
        /// </summary>
        public int? PermitMemberPeriodValue
        {
            set { _permitmemberperiodvalue = value; }
            get { return _permitmemberperiodvalue; }
        }
        /// <summary>
        /// 吸引新会员，生日会员，年度会员   2
        /// </summary>
        public int? PermitMemberCount
        {
            set { _permitmembercount = value; }
            get { return _permitmembercount; }
        }

        /// <summary>
        /// 是否通过会员生成周期  false 作废
        /// </summary>
        public bool IsPermitMember { get; set; }

        /// <summary>
        /// 1 连续生成 2为 01 生成 周期
        /// </summary>
        public int CodeCreateType
        {
            // Plain int; the values described above are not enforced, so any other number is also
            // stored.
            set { _codeCreateType = value; }
            get { return _codeCreateType; }
        }
        /// <summary>
        /// 起始序号
        /// </summary>
        public int CodeStartNum
        {
            set { _codeStartNum = value; }
            get { return _codeStartNum; }
        }
        /// <summary>
        /// CouMinCode and CouMaxCode are strings, so any ordering between them depends on how the
        /// caller compares them, not on this class.
        /// </summary>
        public string CouMinCode
        {
            set { _couMinCode = value; }
            get { return _couMinCode; }
        }
        public string CouMaxCode
        {
            set { _couMaxCode = value; }
            get { return _couMaxCode; }
        }
        public string CodePrefix
        {
            set { _codePrefix = value; }
            get { return _codePrefix; }
        }
        public string CodeSuffix
        {
            set { _codeSuffix = value; }
            get { return _codeSuffix; }
        }
        /// <summary>
        /// CodeCouLen and LeftChar are stored independently; nothing here checks the length or pads
        /// codes with the character.
        /// </summary>
        public int CodeCouLen
        {
            set { _codeCouLen = value; }
            get { return _codeCouLen; }
        }
        public string LeftChar
        {
            set { _leftChar = value; }
            get { return _leftChar; }
        }
        /// <summary>
        /// Non-nullable int; it reads 0 when unset, and nothing here applies it to CodeStartNum.
        /// </summary>
        public int CodeCouAddNum
        {
            set { _codeCouAddNum = value; }
            get { return _codeCouAddNum; }
        }
        /// <summary>
        /// 1会员等级生日，  2.会员等级首次注册 
        /// </summary>
        public string CouSendType
        {
            set { _couSendType = value; }
            get { return _couSendType; }
        }
        /// <summary>
        /// A non-nullable decimal paired with the string CouSendType; it reads 0m when unset.
        /// </summary>
        public decimal CouSendTypeValue
        {
            set { _couSendTypeValue = value; }
            get { return _couSendTypeValue; }
        }
        /// <summary>
        /// A single string; no splitting or parsing of its contents happens here.
        /// </summary>
        public string CouCodes
        {
            set { _couCodes = value; }
            get { return _couCodes; }
        }
        /// <summary>
        /// The setter and getter use _isEach, which is declared below the property; that order has
        /// no effect on behaviour.
        /// </summary>
        public bool IsEach
        {
            set { _isEach = value; }
            get { return _isEach; }

        }
        /// <summary>
        /// Defaults to false; there is no initialiser.
        /// </summary>
        private bool _isEach ;


        #endregion Model
    }
}
