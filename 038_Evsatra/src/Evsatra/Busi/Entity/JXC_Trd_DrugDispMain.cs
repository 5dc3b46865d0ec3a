/*
 * Holds the header of a dispensing or sale document as a mutable object: patient and prescriber
 * details, the payment breakdown, the staff who sold, made and audited it, and reporting status.
 * Properties are plain get/set pairs over private fields with no validation, and none is computed
 * from another. The totals and payment amounts therefore agree only if the caller makes them
 * agree. Construction sets DrugDispTime to the local time at creation, IsInnerRcp and ClientSex to
 * true, and Times to 1; every other field starts at its type default.
 */
using System;

namespace Evsatra.Busi.Entity
{
    public class JXC_Trd_DrugDispMain
    {
        /// <summary>
        /// 进货单号
        /// </summary>
        private string _drugdispno;
        /// <summary>
        /// Line items repeat this number in their own DrugDispNo, which ties them to this header.
        /// </summary>
        public string DrugDispNo { get { return _drugdispno; } set { _drugdispno = value; } }

        /// <summary>
        /// 销售时间
        /// </summary>
        private DateTime _drugdisptime = DateTime.Now;
        /// <summary>
        /// Set from DateTime.Now when the object is created. A header built now and saved later
        /// still carries its creation time unless reassigned.
        /// </summary>
        public DateTime DrugDispTime { get { return _drugdisptime; } set { _drugdisptime = value; } }

        /// <summary>
        /// 处方编号
        /// </summary>
        private string _notepaperno;
        public string NotepaperNo { get { return _notepaperno; } set { _notepaperno = value; } }

        /// <summary>
        /// 门诊否
        /// </summary>
        private bool _isinnerrcp = true;
        /// <summary>
        /// Defaults to true rather than false, so the flag is already set if the caller never
        /// assigns it.
        /// </summary>
        public bool IsInnerRcp { get { return _isinnerrcp; } set { _isinnerrcp = value; } }

        /// <summary>
        /// 顾客（门诊：姓名    处方：身份证号）
        /// </summary>
        private string _client;
        public string Client { get { return _client; } set { _client = value; } }

        /// <summary>
        /// 病人性别（处方时：1 男  0 女  门诊时为空）
        /// </summary>
        private bool _clientsex = true;
        /// <summary>
        /// Defaults to true, which its comment's code list reads as 1. Being a plain bool, it
        /// always holds either true or false.
        /// </summary>
        public bool ClientSex { get { return _clientsex; } set { _clientsex = value; } }

        /// <summary>
        /// 病人年龄
        /// </summary>
        private int _clientage;
        /// <summary>
        /// A plain int, so 0 is both the default and a possible age. The class does not record
        /// whether it was set.
        /// </summary>
        public int ClientAge { get { return _clientage; } set { _clientage = value; } }

        /// <summary>
        /// 病人社保号
        /// </summary>
        private string _clientcard;
        public string ClientCard { get { return _clientcard; } set { _clientcard = value; } }

        /// <summary>
        /// 处方医院
        /// </summary>
        private string _hospital;
        public string Hospital { get { return _hospital; } set { _hospital = value; } }

        /// <summary>
        /// 开具科室ID
        /// </summary>
        private int? _deptid;
        public int? DeptID { get { return _deptid; } set { _deptid = value; } }

        /// <summary>
        /// 开具科室名称
        /// </summary>
        private string _deptname;
        public string DeptName { get { return _deptname; } set { _deptname = value; } }

        /// <summary>
        /// 开具医生ID
        /// </summary>
        private int? _doctid;
        public int? DoctID { get { return _doctid; } set { _doctid = value; } }

        /// <summary>
        /// 开具医生名称
        /// </summary>
        private string _doctname;
        public string DoctName { get { return _doctname; } set { _doctname = value; } }

        /// <summary>
        /// 是否应该计入当前销售当中区
        /// </summary>
        private bool _issale;
        public bool IsSale { get { return _issale; } set { _issale = value; } }

        /// <summary>
        /// 期数
        /// </summary>
        private int _times = 1;
        /// <summary>
        /// Starts at 1, not 0, for every new header.
        /// </summary>
        public int Times { get { return _times; } set { _times = value; } }

        /// <summary>
        /// 销售总金额
        /// </summary>
        private decimal _totalamt;
        /// <summary>
        /// TotalAmt and the payment amounts below are independent. For example, TotalAmt 100 with
        /// SBPayAmt 60 does not set PerPayAmt to 40; the caller must assign it.
        /// </summary>
        public decimal TotalAmt { get { return _totalamt; } set { _totalamt = value; } }

        /// <summary>
        /// 社保支付金额
        /// </summary>
        private decimal _sbpayamt;
        public decimal SBPayAmt { get { return _sbpayamt; } set { _sbpayamt = value; } }

        /// <summary>
        /// 自付金额
        /// </summary>
        private decimal _perpayamt;
        public decimal PerPayAmt { get { return _perpayamt; } set { _perpayamt = value; } }

        /// <summary>
        /// 现金支付金额(也可为其它类型支付)
        /// </summary>
        private decimal _cashpayamt;
        /// <summary>
        /// CashPayAmt and CardPayAmt are stored separately from PerPayAmt and Payment. A split such
        /// as 25 cash and 15 card has to be written to each field.
        /// </summary>
        public decimal CashPayAmt { get { return _cashpayamt; } set { _cashpayamt = value; } }

        /// <summary>
        /// 借记卡支付金额
        /// </summary>
        private decimal _cardpayamt;
        public decimal CardPayAmt { get { return _cardpayamt; } set { _cardpayamt = value; } }

        /// <summary>
        /// 卡类型
        /// </summary>
        private string _cardtype;
        public string CardType { get { return _cardtype; } set { _cardtype = value; } }

        /// <summary>
        /// 卡号
        /// </summary>
        private string _cardno;
        public string CardNo { get { return _cardno; } set { _cardno = value; } }

        /// <summary>
        /// 完成状态（0 未完成  1 完成）
        /// </summary>
        private bool _chkstate;
        public bool ChkState { get { return _chkstate; } set { _chkstate = value; } }

        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;
        public string Remark { get { return _remark; } set { _remark = value; } }

        /// <summary>
        /// 营业员ID
        /// </summary>
        private int? _sellerid;
        public int? SellerID { get { return _sellerid; } set { _sellerid = value; } }

        /// <summary>
        /// 营业员姓名
        /// </summary>
        private string _sellername;
        public string SellerName { get { return _sellername; } set { _sellername = value; } }

        /// <summary>
        /// 促销员ID
        /// </summary>
        private int? _memberid;
        public int? MemberID { get { return _memberid; } set { _memberid = value; } }

        /// <summary>
        /// 促销员名称
        /// </summary>
        private string _membername;
        public string MemberName { get { return _membername; } set { _membername = value; } }
        
        /// <summary>
        /// 制单人
        /// </summary>
        private int? _makerid;
        public int? MakerID { get { return _makerid; } set { _makerid = value; } }

        /// <summary>
        /// 制单人姓名
        /// </summary>
        private string _makername;
        public string MakerName { get { return _makername; } set { _makername = value; } }

        /// <summary>
        /// 制单日期时间
        /// </summary>
        private DateTime _maketime;
        public DateTime MakeTime { get { return _maketime; } set { _maketime = value; } }

        /// <summary>
        /// 审核人
        /// </summary>
        private int? _auditorid;
        public int? AuditorID { get { return _auditorid; } set { _auditorid = value; } }

        /// <summary>
        /// 审核人姓名
        /// </summary>
        private string _auditorname;
        public string AuditorName { get { return _auditorname; } set { _auditorname = value; } }

        /// <summary>
        /// 首次检查时间
        /// </summary>
        private DateTime _firstchktime;
        public DateTime FirstChkTime { get { return _firstchktime; } set { _firstchktime = value; } }

        /// <summary>
        /// 调整提交时间
        /// </summary>
        private DateTime _adjsubmittime;
        public DateTime AdjSubmitTime { get { return _adjsubmittime; } set { _adjsubmittime = value; } }

        /// <summary>
        /// 上报状态（0 未传  1 已传  2 上传成功  3 上传失败  4 撤销成功  5 撤销失败）
        /// </summary>
        private int _rptstatus;
        /// <summary>
        /// Starts at 0, the first listed status. RptBeforeStatus shares the code list and is not
        /// updated when this one changes.
        /// </summary>
        public int RptStatus { get { return _rptstatus; } set { _rptstatus = value; } }

        /// <summary>
        /// 上报文件
        /// </summary>
        private string _rptfilename;
        public string RptFileName { get { return _rptfilename; } set { _rptfilename = value; } }

        /// <summary>
        /// 上报之前的状态（0 未传  1 已传  2 上传成功  3 上传失败  4 撤销成功  5 撤销失败）
        /// </summary>
        private int _rptbeforestatus;
        public int RptBeforeStatus { get { return _rptbeforestatus; } set { _rptbeforestatus = value; } }

        /// <summary>
        /// 优惠金额（是从顾客处直接收到的钱，采购商视为折扣处理）
        /// </summary>
        private decimal _favorableamt;
        /// <summary>
        /// Stored independently of TotalAmt and Payment, and nothing here subtracts it from any
        /// total.
        /// </summary>
        public decimal FavorableAmt { get { return _favorableamt; } set { _favorableamt = value; } }

        /// <summary>
        /// 收银金额（一般均为顾客需要支付的现金金额（除去预支付的款项，如社保等））
        /// </summary>
        private decimal _payment;
        public decimal Payment { get { return _payment; } set { _payment = value; } }

        /// <summary>
        /// 顾客付款方式
        /// </summary>
        private int _paytype;
        /// <summary>
        /// Defaults to 0 when unassigned. This class does not define what each value means.
        /// </summary>
        public int PayType { get { return _paytype; } set { _paytype = value; } }

        /// <summary>
        /// 积分
        /// </summary>
        private decimal _integral;
        public decimal Integral { get { return _integral; } set { _integral = value; } }

        /// <summary>
        /// 是否已生成报表文件
        /// </summary>
        private bool _isbuildmcdfile;
        /// <summary>
        /// False until assigned. Nothing here sets it when RptFileName is filled.
        /// </summary>
        public bool IsBuildMCDFile { get { return _isbuildmcdfile; } set { _isbuildmcdfile = value; } }

        /// <summary>
        /// 身份类型
        /// </summary>
        private int? _idtype;
        /// <summary>
        /// Nullable, so an unset identity type reads null rather than 0.
        /// </summary>
        public int? IDType { get { return _idtype; } set { _idtype = value; } }
    }
}
