/*
 * Holds one member record: identity and contact data, card and pricing settings, stored-value
 * balances and key dates, plus properties after the model region for top-up amounts, special-day
 * pricing and monthly balances. Every property simply stores what is assigned to its backing field
 * or auto-property, with no validation and no property derived from another. Consistency between
 * related values, such as the balance fields or the numeric and display card types, therefore
 * rests on whoever fills the object. Only _sex has an explicit initial value; all other fields
 * start at their type defaults.
 */
using System;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// jxc_b_Member。
    /// </summary>
    public class JXC_B_Member
    {
        #region Model "jxc_b_Member" 的属性。

        /// <summary>
        /// Starts at 0 and is never assigned inside this class.
        /// </summary>
        private int _id;
        /// <summary>
        /// 说明：会员UID，自动编码。
        /// 类型：int。
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;
        /// <summary>
        /// 说明：会员名称。
        /// 类型：string。
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// The format in the comment below is not checked; any string, including null, is accepted.
        /// </summary>
        private string _docode;
        /// <summary>
        /// 说明：会员编号，字母开头+4位流水号。
        /// 类型：string。
        /// </summary>
        public string DoCode
        {
            get { return _docode; }
            set { _docode = value; }
        }
        /// <summary>
        /// Initialized to the literal "男", so a new instance reports that value until overwritten;
        /// it is the only field in the class with a non-default initializer.
        /// </summary>
        private string _sex = "男";
        /// <summary>
        /// 说明：性别。
        /// 类型：string。
        /// </summary>
        public string sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        /// <summary>
        /// Non-nullable, so an unknown birthday reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _birthday;
        /// <summary>
        /// 说明：生日。
        /// 类型：DateTime。
        /// </summary>
        public DateTime Birthday
        {
            get { return _birthday; }
            set { _birthday = value; }
        }

        /// <summary>
        /// The setter accepts any int, including values outside the listed codes 0–4; a new
        /// instance holds 0, the first listed code.
        /// </summary>
        private int _certificatetype;
        /// <summary>
        /// 说明：证件类型,0身份证，1 学生证,2护照，3 港澳通行证,4台湾通行证。
        /// 类型：int。
        /// </summary>
        public int CertificateType
        {
            get { return _certificatetype; }
            set { _certificatetype = value; }
        }

        private string _certificateno;
        /// <summary>
        /// 说明：证件号码。
        /// 类型：string。
        /// </summary>
        public string CertificateNo
        {
            get { return _certificateno; }
            set { _certificateno = value; }
        }

        private string _address;
        /// <summary>
        /// 说明：会员地址。
        /// 类型：string。
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        private string _mobileno;
        /// <summary>
        /// 说明：手机号码。
        /// 类型：string。
        /// </summary>
        public string MobileNo
        {
            get { return _mobileno; }
            set { _mobileno = value; }
        }

        private string _phoneno;
        /// <summary>
        /// 说明：固定电话号码。
        /// 类型：string。
        /// </summary>
        public string PhoneNo
        {
            get { return _phoneno; }
            set { _phoneno = value; }
        }

        private string _cardno;
        /// <summary>
        /// 说明：会员卡号。
        /// 类型：string。
        /// </summary>
        public string CardNo
        {
            get { return _cardno; }
            set { _cardno = value; }
        }

        /// <summary>
        /// Numeric card type, kept apart from the SHOWCardType string further down; setting one
        /// does not update the other.
        /// </summary>
        private int _cardtype;
        /// <summary>
        /// 说明：卡类型。
        /// 类型：int。
        /// </summary>
        public int CardType
        {
            get { return _cardtype; }
            set { _cardtype = value; }
        }

        /// <summary>
        /// Starts at 0 with no range check, so values below 0 or above 1 are stored as given.
        /// </summary>
        private decimal _discountrate;
        /// <summary>
        /// 说明：会员折扣率。
        /// 类型：decimal。
        /// </summary>
        public decimal DiscountRate
        {
            get { return _discountrate; }
            set { _discountrate = value; }
        }

        private int _getpricemethod;
        /// <summary>
        /// 说明：价格体系选择。
        /// 类型：int。
        /// </summary>
        public int GetPriceMethod
        {
            get { return _getpricemethod; }
            set { _getpricemethod = value; }
        }

        private int _integralfbackmode;
        /// <summary>
        /// 说明：积分方式。
        /// 类型：int。
        /// </summary>
        public int IntegralFbackMode
        {
            get { return _integralfbackmode; }
            set { _integralfbackmode = value; }
        }

        /// <summary>
        /// Unlike the decimal money fields this is a float, so percentages such as 0.1 are held as
        /// binary approximations and may not compare exactly.
        /// </summary>
        private float _cashconvmode;
        /// <summary>
        /// 说明：现金折扣方式（%）。
        /// 类型：float。
        /// </summary>
        public float CashConvMode
        {
            get { return _cashconvmode; }
            set { _cashconvmode = value; }
        }

        private decimal _initialintegral;
        /// <summary>
        /// 说明：卡初始金额（分）。
        /// 类型：decimal。
        /// </summary>
        public decimal InitialIntegral
        {
            get { return _initialintegral; }
            set { _initialintegral = value; }
        }

        private decimal _totalintegral;
        /// <summary>
        /// 说明：累计充值金额。充值金额(CashConvRatio)在退货时，会部分抵退；积分(IntegralFbackRatio)在退货时并不会。
        /// 类型：decimal。
        /// </summary>
        public decimal TotalIntegral
        {
            get { return _totalintegral; }
            set { _totalintegral = value; }
        }

        private decimal _usedintegral;
        /// <summary>
        /// 说明：历史总计使用充值金额。充值金额(CashConvRatio)在退货时，会部分抵退；积分(IntegralFbackRatio)在退货时并不会。
        /// 类型：decimal。
        /// </summary>
        public decimal UsedIntegral
        {
            get { return _usedintegral; }
            set { _usedintegral = value; }
        }

        /// <summary>
        /// The setter stores the given value and does not compute it; for TotalIntegral 500 and
        /// UsedIntegral 120 it holds 380 only if the caller assigns 380.
        /// </summary>
        private decimal _currintegral;
        /// <summary>
        /// 说明：当前可使用充值金额。库存计算：CurrIntegral=TotalIntegral-UsedIntegral。
        /// 类型：decimal。
        /// </summary>
        public decimal CurrIntegral
        {
            get { return _currintegral; }
            set { _currintegral = value; }
        }

        private DateTime _recentbuytime;
        /// <summary>
        /// 说明：最近消费日期。
        /// 类型：DateTime。
        /// </summary>
        public DateTime RecentBuyTime
        {
            get { return _recentbuytime; }
            set { _recentbuytime = value; }
        }

        private DateTime _recentprizetime;
        /// <summary>
        /// 说明：'最后退货日期'。
        /// 类型：DateTime。
        /// </summary>
        public DateTime RecentPrizeTime
        {
            get { return _recentprizetime; }
            set { _recentprizetime = value; }
        }

        /// <summary>
        /// A new instance holds 0, which by the listed codes is 待停用, not the in-use state 1, until
        /// State is set explicitly.
        /// </summary>
        private int _state;
        /// <summary>
        /// 说明：会员状态：1使用，0待停用，2终止会员。
        /// 类型：int。
        /// </summary>
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// Non-nullable, so a member that has not been terminated reads as DateTime.MinValue here.
        /// </summary>
        private DateTime _offtime;
        /// <summary>
        /// 说明：会员终止时间。
        /// 类型：DateTime。
        /// </summary>
        public DateTime OffTime
        {
            get { return _offtime; }
            set { _offtime = value; }
        }

        private string _remark;
        /// <summary>
        /// 说明：备注。
        /// 类型：string。
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        private DateTime _createtime;
        /// <summary>
        /// 说明：创建时间。
        /// 类型：DateTime。
        /// </summary>
        public DateTime CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }

        private DateTime _edittime;
        /// <summary>
        /// 说明：编辑时间。
        /// 类型：DateTime。
        /// </summary>
        public DateTime EditTime
        {
            get { return _edittime; }
            set { _edittime = value; }
        }

        /// <summary>
        /// Plain int starting at 0, so 0 cannot be told apart from "no editor"; the Cambist model
        /// uses int? for the same field.
        /// </summary>
        private int _edituserid;
        /// <summary>
        /// 说明：编辑人员UID。
        /// 类型：int。
        /// </summary>
        public int EditUserID
        {
            get { return _edituserid; }
            set { _edituserid = value; }
        }

        private string _editusername;
        /// <summary>
        /// 说明：编辑人员姓名。
        /// 类型：string。
        /// </summary>
        public string EditUserName
        {
            get { return _editusername; }
            set { _editusername = value; }
        }
        #endregion

        /// <summary>
        /// v3.23 临时充值信息
        /// </summary>
        public decimal AddMoney { get; set; }
        /// <summary>
        /// Auto-property starting at 0 and kept separate from AddMoney; neither one changes
        /// TotalIntegral or CurrIntegral.
        /// </summary>
        public decimal GiveMoney { get; set; }
        private string _SHOWCardType;

        public string SHOWCardType
        {
            get { return _SHOWCardType; }
            set { _SHOWCardType = value; }
        }

        /// <summary>
        /// Stored as one raw string; no splitting or date parsing happens here, so separator
        /// handling and date format are left to the code that reads it.
        /// </summary>
        private string _spePriDays;
        /// <summary>
        /// 特殊日期（逗号分开）
        /// </summary>
        public string SpePriDays
        {
            get { return _spePriDays; }
            set { _spePriDays = value; }
        }
        /// <summary>
        /// Decimal starting at 0 and independent of DiscountRate; setting one never changes the
        /// other.
        /// </summary>
        private decimal _speDaysPriRate;
        /// <summary>
        /// 特殊日期会员（会员折扣率）
        /// </summary>
        public decimal SpeDaysPriRate
        {
            get { return _speDaysPriRate; }
            set { _speDaysPriRate = value; }
        }
        /// <summary>
        /// String form kept apart from RecentMonInTime; assigning either one leaves the other
        /// unchanged.
        /// </summary>
        public string StrRecentMonInTime { set; get; }
        /// <summary>
        /// Starts at 0 and is not tied to CurrIntegral or the other balance fields.
        /// </summary>
        private decimal _monbalance;
        /// <summary>
        /// 月结余额
        /// </summary>
        public decimal MonBalance
        {
            get { return _monbalance; }
            set { _monbalance = value; }
        }
        private DateTime _recentmonintime;
        public DateTime RecentMonInTime
        {
            get { return _recentmonintime; }
            set { _recentmonintime = value; }
        }
        /// <summary>
        /// Non-nullable, so a member with no recorded monthly outflow reads as DateTime.MinValue.
        /// </summary>
        private DateTime _recentmonouttime;
        public DateTime RecentMonOutTime
        {
            get { return _recentmonouttime; }
            set { _recentmonouttime = value; }
        }
        /// <summary>
        /// Separate from SpePriDays; both are raw strings with no parsing in this class.
        /// </summary>
        public string MemPriDays { get; set; }
        /// <summary>
        /// Starts as null; the getter returns the stored reference itself.
        /// </summary>
        public jxc_b_Member Ybm { get; set; }
        public string Pwb { get; set; }
    }
}
