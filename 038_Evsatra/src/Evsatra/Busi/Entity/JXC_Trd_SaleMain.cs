/*
 * Holds the header of one sale as a mutable property bag, with each property backed by its own
 * field and no validation or derived values. The money fields DueAmt, FavorableAmt, Payment,
 * SBPayAmt, PerPayAmt, Discount, MalingAmt and RevAmt are independent decimals, so any arithmetic
 * relation between them must be kept by the caller. Unlike JXC_Trd_SaleList, no ID is generated at
 * construction, so a new header has no identifier until SaleNo is set. JXC_Trd_SaleMainByIO
 * extends this class.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    public class JXC_Trd_SaleMain
    {
        #region 实体类属性

        private string _saleno;
        /// <summary>
        /// 销售编号
        /// </summary>
        public string SaleNo
        {
            get { return _saleno; }
            set { _saleno = value; }
        }

        /// <summary>
        /// Int defaulting to 0; JXC_Trd_SaleList has its own DealType, and nothing here copies one
        /// to the other.
        /// </summary>
        private int _dealtype;
        /// <summary>
        /// 业务类型
        /// </summary>
        public int DealType
        {
            get { return _dealtype; }
            set { _dealtype = value; }
        }

        /// <summary>
        /// Non-nullable, so an unset trade time reads as DateTime.MinValue rather than null.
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

        private string _rcpno;
        /// <summary>
        /// 销售单号
        /// </summary>
        public string RcpNo
        {
            get { return _rcpno; }
            set { _rcpno = value; }
        }

        private decimal _dueamt;
        /// <summary>
        /// 商品应收
        /// </summary>
        public decimal DueAmt
        {
            get { return _dueamt; }
            set { _dueamt = value; }
        }

        private decimal _favorableamt;
        /// <summary>
        /// 惠让金额
        /// </summary>
        public decimal FavorableAmt
        {
            get { return _favorableamt; }
            set { _favorableamt = value; }
        }

        /// <summary>
        /// Stored, not computed: with DueAmt 100 and FavorableAmt 5, Payment stays 0 until the
        /// caller assigns 95.
        /// </summary>
        private decimal _payment;
        /// <summary>
        /// 商品实收
        /// </summary>
        public decimal Payment
        {
            get { return _payment; }
            set { _payment = value; }
        }

        /// <summary>
        /// A single int, while JXC_Trd_SalePay carries a PayCode string per payment row; nothing
        /// here converts between the two.
        /// </summary>
        private int _paytype;
        /// <summary>
        /// 收费方式
        /// </summary>
        public int PayType
        {
            get { return _paytype; }
            set { _paytype = value; }
        }

        /// <summary>
        /// SBPayAmt and PerPayAmt are independent decimals, and their sum is not checked against
        /// Payment or RevAmt.
        /// </summary>
        private decimal _sbpayamt;
        /// <summary>
        /// 社保支付
        /// </summary>
        public decimal SBPayAmt
        {
            get { return _sbpayamt; }
            set { _sbpayamt = value; }
        }

        private decimal _perpayamt;
        /// <summary>
        /// 个人支付
        /// </summary>
        public decimal PerPayAmt
        {
            get { return _perpayamt; }
            set { _perpayamt = value; }
        }

        /// <summary>
        /// Reads 0 when no member is assigned; ClientCard and MemberName are separate properties
        /// and are not looked up from this ID.
        /// </summary>
        private int _memberid;
        /// <summary>
        /// 会员卡Id
        /// </summary>
        public int MemberID
        {
            get { return _memberid; }
            set { _memberid = value; }
        }

        private int _operid;
        /// <summary>
        /// 操作人ID
        /// </summary>
        public int OperID
        {
            get { return _operid; }
            set { _operid = value; }
        }
        private string _opername;
        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string OperName
        {
            get { return _opername; }
            set { _opername = value; }
        }

        private DateTime _opertime;
        /// <summary>
        /// 业务日期
        /// </summary>
        public DateTime OperTime
        {
            get { return _opertime; }
            set { _opertime = value; }
        }

        /// <summary>
        /// The int accepts any value; the setter does not restrict it to the states listed in its
        /// comment.
        /// </summary>
        private int _rptstatus;
        /// <summary>
        /// 上报状态:0代上报,1已上报
        /// </summary>
        public int RptStatus
        {
            get { return _rptstatus; }
            set { _rptstatus = value; }
        }

        private string _rptfilename;
        /// <summary>
        /// 上报批号
        /// </summary>
        public string RptFileName
        {
            get { return _rptfilename; }
            set { _rptfilename = value; }
        }

        private int _rptbeforestatus;
        /// <summary>
        /// 上一批上报状态:成功失败
        /// </summary>
        public int RptBeforeStatus
        {
            get { return _rptbeforestatus; }
            set { _rptbeforestatus = value; }
        }

        /// <summary>
        /// Float, unlike the decimal Integral on JXC_Trd_SaleList. Adding line values into it needs
        /// an explicit decimal-to-float cast, which can lose digits beyond about seven significant
        /// figures.
        /// </summary>
        private float _integral;
        /// <summary>
        /// 会员积分==用于和进销存
        /// </summary>
        public float Integral
        {
            get { return _integral; }
            set { _integral = value; }
        }

        private decimal _revamt;
        /// <summary>
        /// 实收金额
        /// </summary>
        public decimal RevAmt
        {
            get { return _revamt; }
            set { _revamt = value; }
        }       

        /// <summary>
        /// RxSaleName and IdentityCard are plain strings with no format check; JXC_Trd_SaleList has
        /// properties of the same names, and nothing copies values between them.
        /// </summary>
        private string _RxSaleName;
        public string RxSaleName
        {
            get { return _RxSaleName; }
            set { _RxSaleName = value; }
        }

        private string _IdentityCard;

        public string IdentityCard
        {
            get { return _IdentityCard; }
            set { _IdentityCard = value; }
        }

        private string ssNumber;
        /// <summary>
        /// 社保卡号==YB
        /// </summary>
        public string SsNumber
        {
            get { return ssNumber; }
            set { ssNumber = value; }
        }

        private string _busiNumber;
        /// <summary>
        /// 业务号
        /// </summary>
        public string BusiNumber
        {
            get { return _busiNumber; }
            set { _busiNumber = value; }
        }

        private int state;//0删除1有效
        /// <summary>
        /// A new header reads 0 from the int default, which the field's comment lists as the
        /// deleted state, so code creating a live sale has to set State explicitly.
        /// </summary>
        public int State
        {
            get { return state; }
            set { state = value; }
        }
        /// <summary>
        /// Nullable, so an unset document type is null rather than 0.
        /// </summary>
        private int? _idtype;
        /// <summary>
        /// 证件类型
        /// </summary>
        public int? IDType
        {
            get { return _idtype; }
            set { _idtype = value; }
        }

        private string _clientcard;
        /// <summary>
        /// 会员卡的实体卡
        /// </summary>
        public string ClientCard
        {
            get { return _clientcard; }
            set { _clientcard = value; }
        }

        /// <summary>
        /// The explicit false matches the bool default; it is not derived from the MonCode flags on
        /// the sale lines.
        /// </summary>
        private bool _ismoncode = false;
        /// <summary>
        /// 是否是拆零
        /// </summary>
        public bool IsMonCode
        {
            get { return _ismoncode; }
            set { _ismoncode = value; }
        }

        /// <summary>
        /// Decimal with no range check, so nothing here fixes whether it is stored as a fraction or
        /// a percentage; it is also not applied to any amount.
        /// </summary>
        private decimal _discount;
        /// <summary>
        /// 折扣
        /// </summary>
        public decimal Discount
        {
            get { return _discount; }
            set { _discount = value; }
        }

        private decimal _malingamt;//抹零
        /// <summary>
        /// 抹零
        /// </summary>
        public decimal MalingAmt
        {
            get { return _malingamt; }
            set { _malingamt = value; }
        }

        private string _hospitalnumber;
        /// <summary>
        /// 普通门诊费
        /// </summary>
        public string HospitalNumber
        {
            get { return _hospitalnumber; }
            set { _hospitalnumber = value; }
        }

        #endregion

        /// <summary>
        /// 会员姓名
        /// </summary>
        public string MemberName { get; set; }
    }
}
