/*
 * Holds the header of a prescription sale as a plain mutable record whose properties read and
 * write private fields with no validation and no derived values. A few fields get non-default
 * values at construction: MakeRcpTime takes DateTime.Now, IsInnerRcp and ClientSex start true, and
 * Times starts at 1. All other members keep their type defaults. The payment fields are
 * independent of TotalAmt, so any rule about how they add up lives with the caller. The reporting
 * fields repeat those on JXC_Trd_RcpList, and nothing here copies values between a header and its
 * lines.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 处方管理
    /// </summary>
	public  class JXC_Trd_RcpMain
	{
        /// <summary>
        /// Has no initializer, unlike the ID of JXC_Trd_RcpList, so a new header has a null RcpNo
        /// until the caller assigns one. This class holds no list of lines, and JXC_Trd_RcpList
        /// carries an RcpNo of the same type, so that shared string is the only link between them
        /// within these classes.
        /// </summary>
        private string _rcpno;
        /// <summary>
        /// 处方编号
        /// </summary>
        public string RcpNo
        {
            get { return _rcpno; }
            set { _rcpno = value; }
        }
        /// <summary>
        /// Set from DateTime.Now when the object is constructed, not when it is saved. An object
        /// built at 09:58 and saved at 10:03 still reports 09:58 unless the setter is called.
        /// </summary>
        private DateTime _makercptime = DateTime.Now;
        /// <summary>
        /// 开方时间
        /// </summary>
        public DateTime MakeRcpTime
        {
            get { return _makercptime; }
            set { _makercptime = value; }
        }
        private string _notepaperno;
        /// <summary>
        /// 传送处方单编码
        /// </summary>
        public string NotepaperNo
        {
            get { return _notepaperno; }
            set { _notepaperno = value; }
        }
        /// <summary>
        /// Defaults to true, while jxc_trd_rcpforsale.IsInnerRcp defaults to false. Code that
        /// builds one from the other should set this explicitly rather than rely on either default.
        /// </summary>
        private bool _isinnerrcp = true;
        /// <summary>
        /// 自开方处方
        /// </summary>
        public bool IsInnerRcp
        {
            get { return _isinnerrcp; }
            set { _isinnerrcp = value; }
        }
        private string _client;
        /// <summary>
        /// 病人姓名
        /// </summary>
        public string Client
        {
            get { return _client; }
            set { _client = value; }
        }
        /// <summary>
        /// Starts true. The class gives no meaning to true or false, so the code that reads and
        /// writes this property decides which sex each value stands for.
        /// </summary>
        private bool _clientsex = true;
        /// <summary>
        /// 病人性别
        /// </summary>
        public bool ClientSex
        {
            get { return _clientsex; }
            set { _clientsex = value; }
        }
        /// <summary>
        /// A plain int, so an unknown age cannot be told apart from 0. jxc_trd_rcpforsale.Age is
        /// nullable for that case.
        /// </summary>
        private int _clientage;
        /// <summary>
        /// 顾客年龄
        /// </summary>
        public int ClientAge
        {
            get { return _clientage; }
            set { _clientage = value; }
        }
        private string _clientcard;
        /// <summary>
        /// 病人身份证
        /// </summary>
        public string ClientCard
        {
            get { return _clientcard; }
            set { _clientcard = value; }
        }
        private string _hospital;
        /// <summary>
        /// 医院
        /// </summary>
        public string Hospital
        {
            get { return _hospital; }
            set { _hospital = value; }
        }
        /// <summary>
        /// DeptID and DoctID are nullable and sit next to separate name strings. Setting an ID
        /// neither looks up nor updates the matching name, so a pair can disagree if only one side
        /// is assigned.
        /// </summary>
        private int? _deptid;
        /// <summary>
        /// 科室Id
        /// </summary>
        public int? DeptID
        {
            get { return _deptid; }
            set { _deptid = value; }
        }
        private string _deptname;
        /// <summary>
        /// 科室名称
        /// </summary>
        public string DeptName
        {
            get { return _deptname; }
            set { _deptname = value; }
        }
        private int? _doctid;
        /// <summary>
        /// 医生Id
        /// </summary>
        public int? DoctID
        {
            get { return _doctid; }
            set { _doctid = value; }
        }
        private string _doctname;
        /// <summary>
        /// 医生姓名
        /// </summary>
        public string DoctName
        {
            get { return _doctname; }
            set { _doctname = value; }
        }
        private bool _issale;
        /// <summary>
        /// 是否售出
        /// </summary>
        public bool IsSale
        {
            get { return _issale; }
            set { _issale = value; }
        }
        /// <summary>
        /// Starts at 1, so a new header counts as one sale without any assignment. Nothing in this
        /// class increments it.
        /// </summary>
        private int _times = 1;
        /// <summary>
        /// 销售次数
        /// </summary>
        public int Times
        {
            get { return _times; }
            set { _times = value; }
        }
        /// <summary>
        /// None of the amounts are derived. With TotalAmt 100 and FavorableAmt 10, SBPayAmt,
        /// PerPayAmt, CashPayAmt and CardPayAmt still read 0 until set, and no check ties their sum
        /// to TotalAmt.
        /// </summary>
        private decimal _totalamt;
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal TotalAmt
        {
            get { return _totalamt; }
            set { _totalamt = value; }
        }
        private decimal _sbpayamt;
        /// <summary>
        /// 医保支付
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
        private decimal _cashpayamt;
        /// <summary>
        /// 现金支付
        /// </summary>
        public decimal CashPayAmt
        {
            get { return _cashpayamt; }
            set { _cashpayamt = value; }
        }
        private decimal _cardpayamt;
        /// <summary>
        /// 刷卡支付
        /// </summary>
        public decimal CardPayAmt
        {
            get { return _cardpayamt; }
            set { _cardpayamt = value; }
        }
        private string _cardtype;
        /// <summary>
        /// 刷卡类型
        /// </summary>
        public string CardType
        {
            get { return _cardtype; }
            set { _cardtype = value; }
        }
        private string _cardno;
        /// <summary>
        /// 刷卡卡号
        /// </summary>
        public string CardNo
        {
            get { return _cardno; }
            set { _cardno = value; }
        }
        /// <summary>
        /// A plain bool that starts false. It is separate from the per-line ChkState on
        /// JXC_Trd_RcpList, and setting one does not change the other.
        /// </summary>
        private bool _chkstate;
        /// <summary>
        /// 处方
        /// </summary>
        public bool ChkState
        {
            get { return _chkstate; }
            set { _chkstate = value; }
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
        /// <summary>
        /// SellerID, MemberID, MakerID and AuditorID are nullable, so null means nothing was
        /// assigned. Their name strings are set separately.
        /// </summary>
        private int? _sellerid;
        /// <summary>
        /// 销售员Id
        /// </summary>
        public int? SellerID
        {
            get { return _sellerid; }
            set { _sellerid = value; }
        }
        private string _sellername;
        /// <summary>
        /// 销售员姓名
        /// </summary>
        public string SellerName
        {
            get { return _sellername; }
            set { _sellername =value; }
        }
        private int? _memberid;
        /// <summary>
        /// 会员ID
        /// </summary>
        public int? MemberID
        {
            get { return _memberid; }
            set { _memberid = value; }
        }
        private string _membername;
        /// <summary>
        /// 会员名称
        /// </summary>
        public string MemberName
        {
            get { return _membername; }
            set { _membername = value; }
        }
        private int? _makerid;
        /// <summary>
        /// 操作员Id
        /// </summary>
        public int? MakerID 
        {
            get { return _makerid; }
            set { _makerid = value; }
        }
        private string _makername;
        /// <summary>
        /// 操作员名称
        /// </summary>
        public string MakerName
        {
            get { return _makername; }
            set { _makername = value; }
        }
        /// <summary>
        /// Has no initializer, unlike MakeRcpTime, so it reads DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _maketime;
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime MakeTime
        {
            get { return _maketime; }
            set { _maketime = value; }
        }
        private int? _auditorid;
        /// <summary>
        /// 审核员
        /// </summary>
        public int? AuditorID
        {
            get { return _auditorid; }
            set { _auditorid = value; }
        }
        private string _auditorname;
        /// <summary>
        /// 审核员名称
        /// </summary>
        public string AuditorName
        {
            get { return _auditorname; }
            set { _auditorname = value; }
        }
        /// <summary>
        /// The same non-nullable timestamp and int status fields as on JXC_Trd_RcpList. Here too an
        /// unset time reads DateTime.MinValue and an unset status reads 0.
        /// </summary>
        private DateTime _firstchktime;
        /// <summary>
        /// 上传时间
        /// </summary>
        public DateTime FirstChkTime
        {
            get { return _firstchktime; }
            set { _firstchktime = value; }
        }
        private DateTime _adjsubmittime;
        /// <summary>
        /// 调整提交时间
        /// </summary>
        public DateTime AdjSubmitTime
        {
            get { return _adjsubmittime; }
            set { _adjsubmittime = value; }
        }
        private int _rptstatus;
        /// <summary>
        /// 上传状态
        /// </summary>
        public int RptStatus
        {
            get { return _rptstatus; }
            set { _rptstatus= value; }
        }
        private string _rptfilename;
        /// <summary>
        /// 文件名
        /// </summary>
        public string RptFileName
        {
            get { return _rptfilename; }
            set { _rptfilename = value; }
        }
        private int _rptbeforestatus;
        /// <summary>
        /// 上传之前状态
        /// </summary>
        public int RptBeforeStatus
        {
            get { return _rptbeforestatus; }
            set { _rptbeforestatus = value; }
        }
        private decimal _favorableamt;
        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal FavorableAmt
        {
            get { return _favorableamt; }
            set { _favorableamt = value; }
        }
        /// <summary>
        /// Stored as given; it is not computed from the paid amounts and TotalAmt.
        /// </summary>
        private decimal _payment;
        /// <summary>
        /// 找零
        /// </summary>
        public decimal Payment
        {
            get { return _payment; }
            set { _payment = value; }
        }
        /// <summary>
        /// An int with no fixed set of values defined here, so an untouched header reports 0.
        /// </summary>
        private int _paytype;
        /// <summary>
        /// 付款类型
        /// </summary>
        public int PayType
        {
            get { return _paytype; }
            set { _paytype = value; }
        }
        /// <summary>
        /// Unlike the line class, this Integral is backed by a field of the same name.
        /// </summary>
        private decimal _integral;
        /// <summary>
        /// 积分
        /// </summary>
        public decimal Integral
        {
            get { return _integral; }
            set { _integral = value; }
        }
        private bool _isbuildmcdfile;
        /// <summary>
        /// 生成修订同步
        /// </summary>
        public bool IsBuildMCDFile
        {
            get { return _isbuildmcdfile; }
            set { _isbuildmcdfile = value; }
        }
        /// <summary>
        /// Nullable, so null stays distinct from any numeric value.
        /// </summary>
        private int? _idtype;
        /// <summary>
        /// 处方年龄类型
        /// </summary>
        public int? IDType
        {
            get { return _idtype; }
            set { _idtype = value; }
        }
        /// <summary>
        /// DeployID and DeployName match the fields added by JXC_Trd_RcpListInheritance, but
        /// nothing here copies them to or from any line.
        /// </summary>
        private int? _deployID;
        /// <summary>
        /// 导药台Id
        /// </summary>
        public int? DeployID
        {
            get { return _deployID; }
            set { _deployID = value; }
        }
        private string _deployName;
        /// <summary>
        /// 导药台名称
        /// </summary>
        public string DeployName
        {
            get { return _deployName; }
            set { _deployName = value; }
        }
	}
}
