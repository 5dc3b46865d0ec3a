/*
 * Holds the header of a retail return as settable properties with no logic beyond two defaults. It
 * covers the return number and time, receipt and invoice numbers, the client, staff ids and names,
 * review and filing state, member and points data, and the ID document given. RtnTime starts at
 * the local time when the object is created, and IsMonCode starts at false. Detail rows are
 * separate objects that share RtnNo; this class holds no collection of them and does not total
 * their amounts. JXC_Trd_RtnInMainByIO adds licence, company type, area, address, import flag and
 * company supervision code.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 零售退货单 Entity
    /// </summary>
    public class JXC_Trd_RtnInMain
    {
        private string _rtnno;
        /// <summary>
        /// 零售退货单号
        /// </summary>
        public string RtnNo
        {
            get { return _rtnno; }
            set { _rtnno = value; }
        }

        /// <summary>
        /// Evaluated once at construction, so RtnTime is the local clock time when the header
        /// object was made. Later steps do not update it; overwrite it to record another time.
        /// </summary>
        private DateTime _rtntime = DateTime.Now;
        /// <summary>
        /// 零售退货时间
        /// </summary>
        public DateTime RtnTime
        {
            get { return _rtntime; }
            set { _rtntime = value; }
        }

        /// <summary>
        /// InvoiceNo and BillFileNo are unvalidated strings, and both start null.
        /// </summary>
        private string _invoiceno;
        /// <summary>
        /// 小票号
        /// </summary>
        public string InvoiceNo
        {
            get { return _invoiceno; }
            set { _invoiceno = value; }
        }

        private string _billfileno;
        /// <summary>
        /// 凭证上号（发票号）
        /// </summary>
        public string BillFileNo
        {
            get { return _billfileno; }
            set { _billfileno = value; }
        }

        /// <summary>
        /// This is a nullable int, unlike the string SupplierID of the outbound header. Code that
        /// copies between the two kinds of header has to convert it.
        /// </summary>
        private int? _clientid;
        /// <summary>
        /// 供应商内码
        /// </summary>
        public int? ClientID
        {
            get { return _clientid; }
            set { _clientid = value; }
        }

        private string _clientname;
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string ClientName
        {
            get { return _clientname; }
            set { _clientname = value; }
        }

        /// <summary>
        /// Stored as given; the rows' TotalAmt values are not summed into it. A header with two
        /// rows of 10.00 and 5.50 still reads 0 until TotalAmt is set to 15.50.
        /// </summary>
        private decimal _totalamt;
        /// <summary>
        /// 零售退货总金额
        /// </summary>
        public decimal TotalAmt
        {
            get { return _totalamt; }
            set { _totalamt = value; }
        }

        /// <summary>
        /// Each staff role keeps a nullable id next to a free-text name, and the two are not kept
        /// in step. Changing SManID leaves SManName as it was.
        /// </summary>
        private int? _smanid;
        /// <summary>
        /// 业务员内码
        /// </summary>
        public int? SManID
        {
            get { return _smanid; }
            set { _smanid = value; }
        }

        private string _smanname;
        /// <summary>
        /// 业务员
        /// </summary>
        public string SManName
        {
            get { return _smanname; }
            set { _smanname = value; }
        }

        private int? _operid;
        /// <summary>
        /// 操作员内码
        /// </summary>
        public int? OperID
        {
            get { return _operid; }
            set { _operid = value; }
        }

        private string _opername;
        /// <summary>
        /// 操作员
        /// </summary>
        public string OperName
        {
            get { return _opername; }
            set { _opername = value; }
        }

        private int? _inspectorid;
        /// <summary>
        /// 验货员内码
        /// </summary>
        public int? InspectorID
        {
            get { return _inspectorid; }
            set { _inspectorid = value; }
        }

        private string _inspectorname;
        /// <summary>
        /// 验货员
        /// </summary>
        public string InspectorName
        {
            get { return _inspectorname; }
            set { _inspectorname = value; }
        }

        /// <summary>
        /// A plain flag. It does not set AuditorID, AuditorName or FirstChkTime, and setting those
        /// does not set it.
        /// </summary>
        private bool _chkstate;
        /// <summary>
        /// 本单据是否审核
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

        private int? _makerid;
        /// <summary>
        /// 制单人内码
        /// </summary>
        public int? MakerID
        {
            get { return _makerid; }
            set { _makerid = value; }
        }

        private string _makername;
        /// <summary>
        /// 制单人名称
        /// </summary>
        public string MakerName
        {
            get { return _makername; }
            set { _makername = value; }
        }

        /// <summary>
        /// MakeTime has no initializer, unlike RtnTime, so an unset header reads DateTime.MinValue
        /// here.
        /// </summary>
        private DateTime _maketime;
        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime MakeTime
        {
            get { return _maketime; }
            set { _maketime = value; }
        }

        private int? _auditorid;
        /// <summary>
        /// 审核人内码
        /// </summary>
        public int? AuditorID
        {
            get { return _auditorid; }
            set { _auditorid = value; }
        }

        private string _auditorname;
        /// <summary>
        /// 审核人名称
        /// </summary>
        public string AuditorName
        {
            get { return _auditorname; }
            set { _auditorname = value; }
        }

        private DateTime _firstchktime;
        /// <summary>
        /// 首次审批时间
        /// </summary>
        public DateTime FirstChkTime
        {
            get { return _firstchktime; }
            set { _firstchktime = value; }
        }

        private DateTime _adjsubmittime;
        /// <summary>
        /// 最近修改时间
        /// </summary>
        public DateTime AdjSubmitTime
        {
            get { return _adjsubmittime; }
            set { _adjsubmittime = value; }
        }

        /// <summary>
        /// The header's filing state is separate from each detail row's RptStatus. Nothing here
        /// passes a change in one to the other.
        /// </summary>
        private int _rptstatus;
        /// <summary>
        /// 当前申报状态（-1._不申报$0.上传正式库$1._已申报）
        /// </summary>
        public int RptStatus
        {
            get { return _rptstatus; }
            set { _rptstatus = value; }
        }

        private string _rptfilename;
        /// <summary>
        /// 上报文件名
        /// </summary>
        public string RptFileName
        {
            get { return _rptfilename; }
            set { _rptfilename = value; }
        }

        private int _rptbeforestatus;
        /// <summary>
        /// 上一次申报状态
        /// </summary>
        public int RptBeforeStatus
        {
            get { return _rptbeforestatus; }
            set { _rptbeforestatus = value; }
        }

        /// <summary>
        /// IsBuildMCDFile and RptFileName are independent. Setting the flag does not fill in the
        /// file name.
        /// </summary>
        private bool _isbuildmcdfile;
        /// <summary>
        /// 是否制作上报文件
        /// </summary>
        public bool IsBuildMCDFile
        {
            get { return _isbuildmcdfile; }
            set { _isbuildmcdfile = value; }
        }
        /// <summary>
        /// 会员编号
        /// </summary>

        private int _memberID;
        /// <summary>
        /// A non-nullable int, so a return with no member reads 0. TotalIntegral is likewise not
        /// summed from the rows' Integral.
        /// </summary>
        public int MemberID
        {
            get { return _memberID; }
            set { _memberID = value; }
        }
        /// <summary>
        /// 会员名字
        /// </summary>

        private string _memberName;
        public string MemberName
        {
            get { return _memberName; }
            set { _memberName = value; }
        }
        /// <summary>
        /// 该单据产生的总积分数量
        /// </summary>

        private decimal _totalIntegral;
        public decimal TotalIntegral
        {
            get { return _totalIntegral; }
            set { _totalIntegral = value; }
        }
        /// <summary>
        /// 购物退货方式(-1: 未知 0: 不能退货 1: 只能退当日) 
        /// </summary>
        private int? _returntype;
        /// <summary>
        /// Nullable, so null is a fourth state beside the -1, 0 and 1 its summary lists. The
        /// outbound header's ReturnType uses a different set of values, so the two cannot be
        /// compared directly.
        /// </summary>
        public int? ReturnType
        {
            get { return _returntype; }
            set { _returntype = value; }
        }
        /// <summary>
        /// 证件类型 
        /// </summary>
        private int? _idtype;
        /// <summary>
        /// IDType and IDNum are stored separately and are not checked against each other. Either
        /// may be null.
        /// </summary>
        public int? IDType
        {
            get { return _idtype; }
            set { _idtype = value; }
        }

        // <summary>
        // 证件号 
        // </summary>
        private string _idnum;
        public string IDNum
        {
            get { return _idnum; }
            set { _idnum = value; }
        }
        /// <summary>
        /// 是否监管零售
        /// </summary>
        private bool _isMonCode = false;
        /// <summary>
        /// The explicit false matches the bool default, so new headers start as not supervised.
        /// </summary>
        public bool IsMonCode
        {
            get { return _isMonCode; }
            set { _isMonCode = value; }
        }
    }

    /// <summary>
    /// Adds licence, company type, area, address, import flag and company supervision code to the
    /// header. As a subclass, its RtnTime still defaults to the creation time.
    /// </summary>
    public class JXC_Trd_RtnInMainByIO : JXC_Trd_RtnInMain
    {
        private string _licensename;
        /// <summary>
        /// 营业执照名称
        /// </summary>
        public string LicenseName
        {
            get { return _licensename; }
            set { _licensename = value; }
        }

        private string _corpstyle;
        /// <summary>
        /// 企业类型编码，参考COMPANYTYPE
        /// </summary>
        public string CorpStyle
        {
            get { return _corpstyle; }
            set { _corpstyle = value; }
        }

        private string _areacode;
        /// <summary>
        /// 地区编码
        /// </summary>
        public string AreaCode
        {
            get { return _areacode; }
            set { _areacode = value; }
        }

        private string _corpaddresss;
        /// <summary>
        /// 企业地址
        /// </summary>
        public string CorpAddresss
        {
            get { return _corpaddresss; }
            set { _corpaddresss = value; }
        }

        /// <summary>
        /// This header-level import flag is independent of the IsImport on each
        /// JXC_Trd_RtnInListByIO row. Neither is derived from the other.
        /// </summary>
        private bool _isImport;
        /// <summary>
        /// 是否进口
        /// </summary>
        public bool IsImport
        {
            get { return _isImport; }
            set { _isImport = value; }
        }

        private string _corpMonCode;
        /// <summary>
        /// 企业监管码 
        /// </summary>
        public string CorpMonCode
        {
            get { return _corpMonCode; }
            set { _corpMonCode = value; }
        }
    }
}
