/*
 * Holds one supplier record as plain data: names and address parts, contacts, licence and
 * certification numbers with their dates, bank and tax details, and a staged approval record. It
 * also keeps audit fields, status flags and licence images as byte arrays. Every property is a
 * direct get/set over a field or an auto-property, with no validation or computed value. A new
 * instance gets its ID from CommonUtil.CreateGUID and IsMatch set to true. All other fields start
 * at their type defaults. The nested class _ supplies string constants for building query
 * conditions.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 供应商表实体
    /// </summary>
    public class JXC_B_Seller
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public JXC_B_Seller() { }

        /// <summary>
        /// Initialised per instance before the constructor body runs, so every new supplier already
        /// holds whatever CommonUtil.CreateGUID returned. Code that assigns ID afterwards
        /// overwrites it.
        /// </summary>
        private string _id = CommonUtil.CreateGUID();
        private string _suppliername;
        private string _orgdeptno;
        private string _suppliertype;
        private string _areacode;
        private string _suppliershotname;
        private string _street;
        private string _building;
        private string _fulladdress;
        private string _address;
        private string _contactperson;
        /// <summary>
        /// Phone, fax and email are unvalidated strings, so any text, including null, is stored as
        /// given.
        /// </summary>
        private string _mobilenumber;
        private string _telephone;
        private string _faxnumber;
        private string _email;
        private string _businesslicensecode;
        private string _businesslicenseorg;
        /// <summary>
        /// Unset DateTime fields hold DateTime.MinValue, so a missing date must be detected by
        /// comparing against that value rather than null. No issue and expiry pair in this class is
        /// checked for order.
        /// </summary>
        private DateTime _businesslicensedate;
        private DateTime _businesslicensevalidity;
        private string _registeredcapital;
        private string _bank;
        private string _bankaccount;
        /// <summary>
        /// An int, so only whole-number rates can be held; a fractional rate cannot be stored here.
        /// </summary>
        private int _taxrate;
        private string _taxcode;
        private string _certificationcode;
        private DateTime _certificationdate;
        private DateTime _certificationvalidity;
        private string _druplicensecode;
        private string _licensename;
        private string _druglicenseorg;
        private DateTime _drugliensedate;
        private DateTime _licensevalidity;
        /// <summary>
        /// A numeric code whose meanings are not defined in this class; the setter accepts any int.
        /// </summary>
        private int _settlement;
        private string _remark;
        private string _rx;
        private bool _isfirstapvtable;
        private string _rptdept;
        private string _rptperson;
        private DateTime _rptdate;
        private string _legaler;
        private string _opertype;
        private string _legalattorney;
        private string _idnum;
        private string _jobcard;
        /// <summary>
        /// The setters keep the array reference passed in, so later changes to that array show
        /// through these properties. Both start null.
        /// </summary>
        private byte[] _businesslicensepic;
        private byte[] _druglicensepic;
        private string _gspcertify;
        private bool _ispostgsp;
        private bool _ispostgmp;
        /// <summary>
        /// Each approval stage keeps its own view, person and date. Nothing here enforces the order
        /// of the stages or requires a date once a view is set.
        /// </summary>
        private string _businessviews;
        private string _businessmanager;
        private DateTime _businessreportdate;
        private string _qualitycredit;
        private string _qualitycreditperson;
        private DateTime _qualitycreditdate;
        private string _qualityaudit;
        private string _qualityauditperson;
        private DateTime _qualityauditdate;
        private string _managerviews;
        private string _managerperson;
        private DateTime _managerdate;
        /// <summary>
        /// Nullable ids let an unknown creator or editor read as null. The audit DateTime fields
        /// cannot be null and start at DateTime.MinValue instead.
        /// </summary>
        private int? _createrid;
        private string _creatername;
        private DateTime _createtime;
        private int? _edituserid;
        private string _editusername;
        private DateTime _edittime;
        /// <summary>
        /// A plain int status with no listed codes. It is separate from the bool ChkState, and
        /// setting one does not change the other.
        /// </summary>
        private int _state;
        private string _corpmoncode;
        /// <summary>
        /// A bool here, while the price-adjustment entities use an int ChkState, so the values
        /// cannot be copied between them without a conversion.
        /// </summary>
        private bool _chkstate;
        /// <summary>
        /// A plain int, so an unset auditor reads 0, unlike the nullable creator and editor ids.
        /// </summary>
        private int _auditorID;
        private string _auditorName;
        private DateTime _firstChkTime;
        private string _openBankName;
        private DateTime _orgDeptNovalidity;
        private bool _isAgreeVal;

        /// <summary>
        /// Replaces the generated value entirely. Nothing checks format or emptiness, so null or an
        /// empty string is stored as given.
        /// </summary>
        public string ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// Starts false, so only records a caller explicitly marks as imported read true.
        /// </summary>
        private bool isImport = false;
        /// <summary>
        /// 是否是导入数据
        /// </summary>
        public bool IsImport
        {
            get { return isImport; }
            set { isImport = value; }
        }
        /// <summary>
        /// The only flag here with a non-default starting value: a new supplier reads as an exact
        /// match until a caller sets it to false.
        /// </summary>
        private bool isMatch = true;
        /// <summary>
        /// 是否精确匹配
        /// </summary>
        public bool IsMatch
        {
            get { return isMatch; }
            set { isMatch = value; }
        }

        /// <summary>
        /// Apart from ID, this is the only property that the nested _ class also names as a query
        /// field.
        /// </summary>
        public string SupplierName
        {
            set { _suppliername = value; }
            get { return _suppliername; }
        }

        /// <summary>
        /// 机构编号
        /// </summary>
        public string OrgDeptNo
        {
            set { _orgdeptno = value; }
            get { return _orgdeptno; }
        }

        public string SupplierType
        {
            set { _suppliertype = value; }
            get { return _suppliertype; }
        }

        /// <summary>
        /// Only the code is kept here. JXC_B_SellerEX adds a separate AreaName that is not derived
        /// from it.
        /// </summary>
        public string AreaCode
        {
            set { _areacode = value; }
            get { return _areacode; }
        }

        public string SupplierShotName
        {
            set { _suppliershotname = value; }
            get { return _suppliershotname; }
        }

        public string Street
        {
            set { _street = value; }
            get { return _street; }
        }

        public string Building
        {
            set { _building = value; }
            get { return _building; }
        }

        /// <summary>
        /// Stored independently of Street, Building and Address and never assembled from them. A
        /// caller that updates the parts must update this value too.
        /// </summary>
        public string FullAddress
        {
            set { _fulladdress = value; }
            get { return _fulladdress; }
        }

        public string Address
        {
            set { _address = value; }
            get { return _address; }
        }

        public string ContactPerson
        {
            set { _contactperson = value; }
            get { return _contactperson; }
        }

        /// <summary>
        /// 手机号码
        /// </summary>
        public string MobileNumber
        {
            set { _mobilenumber = value; }
            get { return _mobilenumber; }
        }

        public string Telephone
        {
            set { _telephone = value; }
            get { return _telephone; }
        }

        public string FaxNumber
        {
            set { _faxnumber = value; }
            get { return _faxnumber; }
        }

        public string Email
        {
            set { _email = value; }
            get { return _email; }
        }

        /// <summary>
        /// 营业执照编号
        /// </summary>
        public string BusinessLicenseCode
        {
            set { _businesslicensecode = value; }
            get { return _businesslicensecode; }
        }

        /// <summary>
        /// 营业执照发证机关
        /// </summary>
        public string BusinessLicenseOrg
        {
            set { _businesslicenseorg = value; }
            get { return _businesslicenseorg; }
        }

        /// <summary>
        /// 营业执照发证日期
        /// </summary>
        public DateTime BusinessLicenseDate
        {
            set { _businesslicensedate = value; }
            get { return _businesslicensedate; }
        }

        /// <summary>
        /// 营业执照有效期
        /// </summary>
        public DateTime BusinessLicenseValidity
        {
            set { _businesslicensevalidity = value; }
            get { return _businesslicensevalidity; }
        }

        /// <summary>
        /// Kept as text rather than a number, so no arithmetic or range check applies to it.
        /// </summary>
        public string RegisteredCapital
        {
            set { _registeredcapital = value; }
            get { return _registeredcapital; }
        }

        /// <summary>
        /// 开户银行
        /// </summary>
        public string Bank
        {
            // Bank and OpenBankName are separate fields with the same description; setting one
            // leaves the other unchanged.
            set { _bank = value; }
            get { return _bank; }
        }

        /// <summary>
        /// 银行账号
        /// </summary>
        public string BankAccount
        {
            set { _bankaccount = value; }
            get { return _bankaccount; }
        }

        /// <summary>
        /// 增值税率
        /// </summary>
        public int TaxRate
        {
            set { _taxrate = value; }
            get { return _taxrate; }
        }

        public string TaxCode
        {
            set { _taxcode = value; }
            get { return _taxcode; }
        }

        /// <summary>
        /// GSP证书编号
        /// </summary>
        public string CertificationCode
        {
            set { _certificationcode = value; }
            get { return _certificationcode; }
        }

        /// <summary>
        /// GSP认证日期
        /// </summary>
        public DateTime CertificationDate
        {
            set { _certificationdate = value; }
            get { return _certificationdate; }
        }

        /// <summary>
        /// 证 书截止日期
        /// </summary>
        public DateTime CertificationValidity
        {
            set { _certificationvalidity = value; }
            get { return _certificationvalidity; }
        }

        /// <summary>
        /// 药品经营许可证编号
        /// </summary>
        public string DrupLicenseCode
        {
            set { _druplicensecode = value; }
            get { return _druplicensecode; }
        }

        /// <summary>
        /// 许可证名称
        /// </summary>
        public string LicenseName
        {
            set { _licensename = value; }
            get { return _licensename; }
        }

        /// <summary>
        /// 药品经营许可证发证机关
        /// </summary>
        public string DrugLicenseOrg
        {
            set { _druglicenseorg = value; }
            get { return _druglicenseorg; }
        }

        /// <summary>
        /// 药品经营许可证发证日期
        /// </summary>
        public DateTime DrugLienseDate
        {
            set { _drugliensedate = value; }
            get { return _drugliensedate; }
        }

        /// <summary>
        /// 药品经营许可证有效期
        /// </summary>
        public DateTime LicenseValidity
        {
            set { _licensevalidity = value; }
            get { return _licensevalidity; }
        }

        /// <summary>
        /// 结算方式
        /// </summary>
        public int Settlement
        {
            set { _settlement = value; }
            get { return _settlement; }
        }

        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }

        /// <summary>
        /// 经营范围
        /// </summary>
        public string RX
        {
            get { return _rx; }
            set { _rx = value; }
        }

        /// <summary>
        /// Defaults to false. It is a flag only and does not create or link any approval record.
        /// </summary>
        public bool IsFirstApvTable
        {
            set { _isfirstapvtable = value; }
            get { return _isfirstapvtable; }
        }

        /// <summary>
        /// 报批部门
        /// </summary>
        public string RptDept
        {
            set { _rptdept = value; }
            get { return _rptdept; }
        }

        /// <summary>
        /// 报批人
        /// </summary>
        public string RptPerson
        {
            set { _rptperson = value; }
            get { return _rptperson; }
        }

        /// <summary>
        /// 报批日期
        /// </summary>
        public DateTime RptDate
        {
            set { _rptdate = value; }
            get { return _rptdate; }
        }

        /// <summary>
        /// 法定代表人
        /// </summary>
        public string Legaler
        {
            set { _legaler = value; }
            get { return _legaler; }
        }

        /// <summary>
        /// 企业类型
        /// </summary>
        public string OperType
        {
            set { _opertype = value; }
            get { return _opertype; }
        }

        /// <summary>
        /// 委托书编号
        /// </summary>
        public string LegalAttorney
        {
            set { _legalattorney = value; }
            get { return _legalattorney; }
        }

        /// <summary>
        /// 身份证号码
        /// </summary>
        public string IDNum
        {
            set { _idnum = value; }
            get { return _idnum; }
        }

        public string JobCard
        {
            set { _jobcard = value; }
            get { return _jobcard; }
        }

        /// <summary>
        /// 营业执照图片
        /// </summary>
        public byte[] BusinessLicensePic
        {
            set { _businesslicensepic = value; }
            get { return _businesslicensepic; }
        }

        /// <summary>
        /// 经营许可证图片
        /// </summary>
        public byte[] DrugLicensePic
        {
            set { _druglicensepic = value; }
            get { return _druglicensepic; }
        }

        public string GSPCertify
        {
            set { _gspcertify = value; }
            get { return _gspcertify; }
        }

        /// <summary>
        /// 是否上传GSP证书复印件
        /// </summary>
        public bool IsPostGsp
        {
            // These upload flags are not tied to whether GSPCertify or the image arrays hold data;
            // each is set on its own.
            set { _ispostgsp = value; }
            get { return _ispostgsp; }
        }

        /// <summary>
        /// 是否GMP证明文件
        /// </summary>
        public bool IsPostGMP
        {
            set { _ispostgmp = value; }
            get { return _ispostgmp; }
        }

        /// <summary>
        /// 业务部门负责人
        /// </summary>
        public string BusinessViews
        {
            set { _businessviews = value; }
            get { return _businessviews; }
        }

        /// <summary>
        /// 业务部门负责人姓名
        /// </summary>
        public string BusinessManager
        {
            set { _businessmanager = value; }
            get { return _businessmanager; }
        }

        public DateTime BusinessReportDate
        {
            set { _businessreportdate = value; }
            get { return _businessreportdate; }
        }

        /// <summary>
        /// 质量管理部意见
        /// </summary>
        public string QualityCredit
        {
            set { _qualitycredit = value; }
            get { return _qualitycredit; }
        }

        /// <summary>
        /// 质量部负责人
        /// </summary>
        public string QualityCreditPerson
        {
            set { _qualitycreditperson = value; }
            get { return _qualitycreditperson; }
        }

        /// <summary>
        /// 质量部负责人日期
        /// </summary>
        public DateTime QualityCreditDate
        {
            set { _qualitycreditdate = value; }
            get { return _qualitycreditdate; }
        }

        /// <summary>
        /// 质量审核意见
        /// </summary>
        public string QualityAudit
        {
            set { _qualityaudit = value; }
            get { return _qualityaudit; }
        }

        /// <summary>
        /// 质量管理负责人姓名
        /// </summary>
        public string QualityAuditPerson
        {
            set { _qualityauditperson = value; }
            get { return _qualityauditperson; }
        }

        /// <summary>
        /// 质量部负责人日期
        /// </summary>
        public DateTime QualityAuditDate
        {
            set { _qualityauditdate = value; }
            get { return _qualityauditdate; }
        }

        /// <summary>
        /// 总经理审批意见
        /// </summary>
        public string ManagerViews
        {
            set { _managerviews = value; }
            get { return _managerviews; }
        }

        /// <summary>
        /// 总经理审批意见
        /// </summary>
        public string ManagerPerson
        {
            set { _managerperson = value; }
            get { return _managerperson; }
        }

        /// <summary>
        /// 总经理日期
        /// </summary>
        public DateTime ManagerDate
        {
            set { _managerdate = value; }
            get { return _managerdate; }
        }

        public int? CreaterID
        {
            set { _createrid = value; }
            get { return _createrid; }
        }

        public string CreaterName
        {
            set { _creatername = value; }
            get { return _creatername; }
        }

        /// <summary>
        /// Not set on construction, so a new instance reads DateTime.MinValue here until a caller
        /// assigns a time, even though its ID is already generated.
        /// </summary>
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }

        public int? EditUserID
        {
            set { _edituserid = value; }
            get { return _edituserid; }
        }

        public string EditUserName
        {
            set { _editusername = value; }
            get { return _editusername; }
        }

        /// <summary>
        /// Not updated automatically when other properties change; it changes only when a caller
        /// sets it.
        /// </summary>
        public DateTime EditTime
        {
            set { _edittime = value; }
            get { return _edittime; }
        }

        public int State
        {
            set { _state = value; }
            get { return _state; }
        }

        /// <summary>
        /// 业务编码
        /// </summary>
        public string CorpMonCode
        {
            get { return _corpmoncode; }
            set { _corpmoncode = value; }
        }

        /// <summary>
        /// 包含审核、批准流程,审核状态
        /// </summary>
        public bool ChkState
        {
            get { return _chkstate; }
            set { _chkstate = value; }
        }
        /// <summary>
        /// 质检部门
        /// </summary>
        public int AuditorID
        {
            get { return _auditorID; }
            set { _auditorID = value; }
        }
        /// <summary>
        /// 质量负责人
        /// </summary>
        public string AuditorName
        {
            get { return _auditorName; }
            set { _auditorName = value; }
        }
        /// <summary>
        /// 质量负责人批示时间
        /// </summary>
        public DateTime FirstChkTime
        {
            get { return _firstChkTime; }
            set { _firstChkTime = value; }
        }
        /// <summary>
        /// 开户银行
        /// </summary>
        public string OpenBankName
        {
            get { return _openBankName; }
            set { _openBankName = value; }
        }
        /// <summary>
        /// 机构代码证或三证合一证效期
        /// </summary>
        public DateTime OrgDeptNovalidity
        {
            // Stored apart from OrgDeptNo, and no check ties the number to this expiry date.
            get { return _orgDeptNovalidity; }
            set { _orgDeptNovalidity = value; }
        }

        public bool IsAgreeVal
        {
            get { return _isAgreeVal; }
            set { _isAgreeVal = value; }
        }

        /// <summary>
        /// 云端客户ID
        /// </summary>
        public string DranenixCusId { get; set; }
        /// <summary>
        /// 是否隐藏
        /// </summary>
        public bool IsHide { get; set; }

        /// <summary>
        /// 字段名(拼查询条件用)
        /// </summary>
        public static class _
        {
            /// <summary>
            /// These are plain string constants, so renaming the ID or SupplierName properties does
            /// not change them. DoCode has no property of that name in this class, and And holds
            /// the keyword placed between conditions.
            /// </summary>
            public const string ID = "ID";
            public const string SupplierName = "SupplierName";
            public const string DoCode = "DoCode";
            public const string And = "AND";
        }
    }
}
