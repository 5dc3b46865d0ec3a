/*
 * Holds a member account: identity and contact data, card settings, point balances, a stored-value
 * balance and audit fields. Each property reads and writes its own value with no checks and no
 * cross-updates, so balances such as CurrIntegral or MonBalance change only when a caller assigns
 * them. The only non-default starting value is sex, which begins as true. Ybm refers to an object
 * of the separate MemberEntity.jxc_b_Member type and is null until set.
 */
using System;

namespace Evsatra.Busi.Entity
{
    public class JXC_B_Member
    {
        private int _id;
        /// <summary>
        /// 编号
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name;
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _docode;
        /// <summary>
        /// 保健证
        /// </summary>
        public string DoCode
        {
            get { return _docode; }
            set { _docode = value; }
        }
        /// <summary>
        /// The field is initialized to true, so a member created without setting sex reads as true
        /// rather than the bool default of false.
        /// </summary>
        private bool _sex=true;
        /// <summary>
        /// 性別
        /// </summary>
        public bool sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        private DateTime _birthday;
        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime Birthday
        {
            get { return _birthday; }
            set { _birthday = value; }
        }
        /// <summary>
        /// CertificateType is a plain integer. The meaning of each value is not defined in this
        /// class, and no range is checked.
        /// </summary>
        private int _certificatetype;
        /// <summary>
        /// 证件类型
        /// </summary>
        public int CertificateType
        {
            get { return _certificatetype; }
            set { _certificatetype = value; }
        }
        private string _certificateno;
        /// <summary>
        /// 证件号码
        /// </summary>
        public string CertificateNo
        {
            get { return _certificateno; }
            set { _certificateno = value; }
        }
        private string _address;
        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        private string _mobileno;
        /// <summary>
        /// 手机号码
        /// </summary>
        public string MobileNo
        {
            get { return _mobileno; }
            set { _mobileno = value; }
        }
        private string _phoneno;
        /// <summary>
        /// 电话
        /// </summary>
        public string PhoneNo
        {
            get { return _phoneno; }
            set { _phoneno = value; }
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
        /// <summary>
        /// The int accepts any value, including ones outside the list in the comment above. An
        /// unset card type reads as 0.
        /// </summary>
        private int _cardtype;
        /// <summary>
        /// 卡类型(0=普通客户 1=打折客户 2=积分客户 3=打折积分客户 4=公司客户）
        /// </summary>
        public int CardType
        {
            get { return _cardtype; }
            set { _cardtype = value; }
        }
        /// <summary>
        /// No range check is applied, and the class does not fix whether the rate is a fraction or
        /// a percentage.
        /// </summary>
        private decimal _discountrate;
        /// <summary>
        /// 折扣率
        /// </summary>
        public decimal DiscountRate
        {
            get { return _discountrate; }
            set { _discountrate = value; }
        }
        private int _getpricemethod;
        /// <summary>
        /// 领取账单方式
        /// </summary>
        public int GetPriceMethod
        {
            get { return _getpricemethod; }
            set { _getpricemethod = value; }
        }
        private int _integralfbackmode;
        /// <summary>
        /// 积分返回方式
        /// </summary>
        public int IntegralFbackMode
        {
            get { return _integralfbackmode; }
            set { _integralfbackmode = value; }
        }
        /// <summary>
        /// This is a float, unlike the decimal money and point fields. Values such as 0.1 are not
        /// held exactly, which can matter if it is combined with decimal amounts.
        /// </summary>
        private float _cashconvmode;
        /// <summary>
        /// 现金转换方式
        /// </summary>
        public float CashConvMode
        {
            get { return _cashconvmode; }
            set { _cashconvmode = value; }
        }
        private decimal _initialintegral;
        /// <summary>
        /// 初始积分
        /// </summary>
        public decimal InitialIntegral
        {
            get { return _initialintegral; }
            set { _initialintegral = value; }
        }
        private decimal _totalintegral;
        /// <summary>
        /// 积分总额
        /// </summary>
        public decimal TotalIntegral
        {
            get { return _totalintegral; }
            set { _totalintegral = value; }
        }
        private decimal _usedintegral;
        /// <summary>
        /// 已用积分
        /// </summary>
        public decimal UsedIntegral
        {
            get { return _usedintegral; }
            set { _usedintegral = value; }
        }
        /// <summary>
        /// InitialIntegral, TotalIntegral, UsedIntegral and CurrIntegral are stored independently.
        /// For example, with TotalIntegral 500 and UsedIntegral 120, the class does not produce
        /// CurrIntegral 380; the caller must set it.
        /// </summary>
        private decimal _currintegral;
        /// <summary>
        /// 当前积分
        /// </summary>
        public decimal CurrIntegral
        {
            get { return _currintegral; }
            set { _currintegral = value; }
        }
        /// <summary>
        /// An unset purchase or redemption time reads as DateTime.MinValue, because these dates
        /// cannot be null.
        /// </summary>
        private DateTime _recentbuytime;
        /// <summary>
        /// 最近购货时间
        /// </summary>
        public DateTime RecentBuyTime
        {
            get { return _recentbuytime; }
            set { _recentbuytime = value; }
        }
        private DateTime _recentprizetime;
        /// <summary>
        /// 最近兑奖时间
        /// </summary>
        public DateTime RecentPrizeTime
        {
            get { return _recentprizetime; }
            set { _recentprizetime = value; }
        }
        /// <summary>
        /// The int accepts any value, and an unset State reads as 0, which is one of the values the
        /// comment above lists.
        /// </summary>
        private int _state;
        /// <summary>
        /// 用户状态（1=正常 0=停用)
        /// </summary>
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// OffTime is not set when State changes. Callers must update both together.
        /// </summary>
        private DateTime _offtime;
        /// <summary>
        /// 停用时间
        /// </summary>
        public DateTime OffTime
        {
            get { return _offtime; }
            set { _offtime = value; }
        }
        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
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
        /// This ID is non-nullable, unlike in JXC_B_MediKInd or JXC_B_Position, so an unset editor
        /// reads as 0 rather than null.
        /// </summary>
        private Int32  _edituserid;
        /// <summary>
        /// 修改操作员编号
        /// </summary>
        public Int32  EditUserID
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
        /// <summary>
        /// SpePriDays is stored as raw text and is not parsed here. Its format is whatever callers
        /// agree on.
        /// </summary>
        private string _spePriDays;
        /// <summary>
        /// 优惠日设置
        /// </summary>
        public string SpePriDays
        {
            get { return _spePriDays; }
            set { _spePriDays = value; }
        }

        /// <summary>
        /// This rate is stored independently of DiscountRate, and the class does not choose between
        /// the two.
        /// </summary>
        private decimal _speDaysPriRate;
        /// <summary>
        /// 优惠日折扣
        /// </summary>
        public decimal SpeDaysPriRate
        {
            get { return _speDaysPriRate; }
            set { _speDaysPriRate = value; }
        }
        /// <summary>
        /// 本月余额
        /// </summary>
        private decimal _monbalance;

        /// <summary>
        /// The balance can go negative, because nothing checks it. RecentMonInTime and
        /// RecentMonOutTime are not updated when it changes.
        /// </summary>
        public decimal MonBalance
        {
            get { return _monbalance; }
            set { _monbalance = value; }
        }
        private DateTime _recentmonintime;
        /// <summary>
        /// 最近储值时间
        /// </summary>
        public DateTime RecentMonInTime
        {
            get { return _recentmonintime; }
            set { _recentmonintime = value; }
        }
        private DateTime _recentmonouttime;
        /// <summary>
        /// 最近消费时间
        /// </summary>
        public DateTime RecentMonOutTime
        {
            get { return _recentmonouttime; }
            set { _recentmonouttime = value; }
        }

        /// <summary>
        /// 会员优惠日
        /// </summary>
        public string MemPriDays { get; set; }
        /// <summary>
        /// 会员密码
        /// </summary>
        public string Pwb { get; set; }

        /// <summary>
        /// 来源会员(医保会员)
        /// </summary>
        public MemberEntity.jxc_b_Member Ybm { get; set; }
    }
}
