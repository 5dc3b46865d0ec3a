/*
 * Holds one row of staff commission data as a plain property bag, and only SqlSugar's attribute
 * logic touches it directly. Almost every public property reads and writes its own private field,
 * while a few are auto-properties with no backing field. StaffCommissionId carries the only
 * SugarColumn attribute, marking it as an identity primary key. The members cover a sale line
 * (goods, batch, price, quantity, prescription state), commission settings and a staff user's
 * account and profile values. Only ID's default and the SellerName getter do more than store a
 * value, so no call order or shared state is involved.
 */
using SqlSugar;
using System;

namespace EvsaTra.Elralor.Wpf.Win.Models
{
    public class StaffCommissionList
    {
        /// <summary>
        /// 系统销售清单明细ID
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int StaffCommissionId { get; set; }
        /// <summary>
        /// 销售key
        /// </summary>
        private string _id = Guid.NewGuid().ToString().Replace("-", "");
        /// <summary>
        /// The _id initializer above runs once per new instance. Guid.NewGuid().ToString() gives 36
        /// characters in lowercase hex with four hyphens, and removing the hyphens leaves a
        /// 32-character key, so two instances never start with the same ID unless one is assigned.
        /// CommLevelAmt is an int, so unlike the decimal CommAmt it cannot hold a fractional amount
        /// such as 2.5.
        /// </summary>
        public int CommLevelAmt { get => _commLevelamt; set => _commLevelamt = value; }
        public string CommLevelMethod { get => _commLevelmethod; set => _commLevelmethod = value; }
        /// <summary>
        /// CommQty is a string rather than a number, so any arithmetic on it needs a parse at the
        /// call site, which fails or throws on null or non-numeric text.
        /// </summary>
        public string CommQty { get => _commQty; set => _commQty = value; }

        /// <summary>
        /// 1 销售提成 2促销提成
        /// </summary>
        public string CommMethod { get => _commMethod; set => _commMethod = value; }
        /// <summary>
        /// StaffCode and _staffcode further down are the same value; the property is declared
        /// before its field, which C# allows inside a class.
        /// </summary>
        public string StaffCode { get => _staffcode; set => _staffcode = value; }


        /// <summary>
        /// 销售Key
        /// </summary>
        public string ID { get => _id; set => _id = value; }
        /// <summary>
        /// _saleno backs SaleNo. Although SaleNo's note speaks of a joint key, the only key
        /// declared by attribute here is StaffCommissionId, so anything relying on SaleNo for
        /// identity has to enforce it outside this class.
        /// </summary>
        private string _saleno;
        /// <summary>
        /// 交易时间
        /// </summary>
        private DateTime _trdtime;
        /// <summary>
        /// 商品码(本地药品码)
        /// </summary>
        private string _goodcode;
        /// <summary>
        /// 商品标准码
        /// </summary>
        private string _goodstdcode;
        /// <summary>
        /// 国药准字批号
        /// </summary>
        private string _gbcode;
        /// <summary>
        /// 商品类型
        /// </summary>
        private int _goodtype;
        /// <summary>
        /// 商品条码
        /// </summary>
        private string _goodbarcode;
        /// <summary>
        /// _goodcodes backs the lowercase property goodcode, which is a different member from
        /// GoodCode (backed by _goodcode); the two names differ only by letter case, and setting
        /// one leaves the other unchanged.
        /// </summary>
        private string _goodcodes;
        private string _goodname;
        private string _productname;
        private string _factory;
        private string _docode;
        /// <summary>
        /// 应收单价
        /// </summary>
        private decimal _dueamt;
        /// <summary>
        /// 剂型
        /// </summary>
        private string _doestype;
        /// <summary>
        /// 规格
        /// </summary>
        private string _style;
        /// <summary>
        /// 商品批号
        /// </summary>
        private string _batchno;
        /// <summary>
        /// The production date is nullable, so null means "not known" rather than
        /// DateTime.MinValue. MftDateEx and UsefulDateEx are separate strings, and setting a
        /// DateTime? value does not update its string form or the reverse.
        /// </summary>
        private DateTime? _mftdate;
        /// <summary>
        /// 有效日期
        /// </summary>
        private DateTime? _usefuldate;
        /// <summary>
        /// 生产日期 String ex
        /// </summary>
        private string _mftdateex;
        /// <summary>
        /// 有效日期 String ex
        /// </summary>
        private string _usefuldateex;
        /// <summary>
        /// These five fields have no notes; each only backs the same-named property below
        /// (IsImport, FactoryAddr, DrgType, ApvNo, IsRetail).
        /// </summary>
        private bool _isimport;
        private string _factoryaddr;
        private int _drgtype;
        private string _apvno;
        private bool _isretail;
        /// <summary>
        /// 商品单位
        /// </summary>
        private string _unit;
        /// <summary>
        /// 销售数量
        /// </summary>
        private int _quantity;
        /// <summary>
        /// 销售单价
        /// </summary>
        private decimal _price;
        /// <summary>
        /// 应收金额
        /// </summary>
        private decimal _payment;
        /// <summary>
        /// 提成金额
        /// </summary>
        private decimal _commamt;
        /// <summary>
        /// 积分
        /// </summary>
        private decimal _integral;
        /// <summary>
        /// Nullable so that a missing prescription drug type (null) stays distinct from a type code
        /// of 0.
        /// </summary>
        private int? _rcpdrgtype;
        /// <summary>
        /// 医保商品内部编码
        /// </summary>
        private string _sbno;
        private string _ybdrgtype;
        /// <summary>
        /// 处方类型
        /// R-处方药
        /// I-中药
        /// O-OTC
        /// N-非药品
        /// </summary>
        private string _rxtype;
        /// <summary>
        /// 服务人员ID
        /// </summary>
        private int _sellerid;
        private int _memberid;
        private int _dealtype;
        private string _saletype;
        private string _giftgoodcode;
        /// <summary>
        /// 操作人
        /// </summary>
        private int _operid;
        /// <summary>
        /// 操作时间
        /// </summary>
        private DateTime _opertime;
        /// <summary>
        /// 处方状态
        /// 0：无需处方
        /// 1：需要处方
        /// 2：上传处方
        /// 3：处方审核
        /// </summary>
        private int _rptstatus;
        private string _rptfilename;
        private string _rcpid;
        /// <summary>
        /// The explicit 0 here matches the int default; RptBeforeStatus starts equal to the 0 value
        /// listed for RptStatus.
        /// </summary>
        private int _rptbeforestatus = 0;
        private bool _monCode = false;
        private string _minunit;
        private int _minunitcount;
        private int _convertrate;
        private string _montype;
        private string _rxsalename;
        private string _identitycard;
        /// <summary>
        /// RetailRate starts at 0 and IsYBDrug at false, the same values the runtime would give
        /// without initializers.
        /// </summary>
        private int _retailrate = 0;
        private bool isYBDrug = false;
        private decimal _cost;
        /// <summary>
        /// 1:屏蔽积分抵扣会员价 0：开放
        /// </summary>
        private int _discountIntegralState = 0;
        private int _rowno;
        private int _summoney;
        private int _sumcost;
        /// <summary>
        /// 员工编码
        /// </summary>
        private string _staffcode;
        private string _commMethod;
        private string _commQty;
        private string _commLevelmethod;
        private string _commlevelqty;
        private int _commLevelamt;

        /// <summary>
        /// RowNo is stored as given; nothing in this class assigns or renumbers it.
        /// </summary>
        public int RowNo { get => _rowno; set => _rowno = value; }
        /// <summary>
        /// 成本价
        /// </summary>
        public decimal Cost { get => _cost; set => _cost = value; }
        /// <summary>
        /// 单据号
        /// 特定情况下为联合主键，请注意 如连锁RecordNo
        /// </summary>
        public string SaleNo { get => _saleno; set => _saleno = value; }
        /// <summary>
        /// 交易日期
        /// </summary>
        public DateTime TrdTime { get => _trdtime; set => _trdtime = value; }
        /// <summary>
        /// 商品码(本地药品码)
        /// </summary>
        public string GoodCode { get => _goodcode; set => _goodcode = value; }
        /// <summary>
        /// 冗余字段 显示商品ID
        /// </summary>
        public string goodcode { get => _goodcodes; set => _goodcodes = value; }
        /// <summary>
        /// 商品标准码
        /// </summary>
        public string GoodStdCode { get => _goodstdcode; set => _goodstdcode = value; }
        /// <summary>
        /// 国药准字批号
        /// </summary>
        public string GBCode { get => _gbcode; set => _gbcode = value; }
        /// <summary>
        /// 商品类型
        /// </summary>
        public int GoodType { get => _goodtype; set => _goodtype = value; }
        /// <summary>
        /// 商品条码
        /// </summary>
        public string GoodBarCode { get => _goodbarcode; set => _goodbarcode = value; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodName { get => _goodname; set => _goodname = value; }
        /// <summary>
        /// 品名
        /// </summary>
        public string ProductName { get => _productname; set => _productname = value; }
        /// <summary>
        /// 生产厂家
        /// </summary>
        public string Factory { get => _factory; set => _factory = value; }
        public string DoCode { get => _docode; set => _docode = value; }
        /// <summary>
        /// 剂型
        /// </summary>
        public string DoesType { get => _doestype; set => _doestype = value; }
        /// <summary>
        /// 规格
        /// </summary>
        public string Style { get => _style; set => _style = value; }
        /// <summary>
        /// 商品批号
        /// </summary>
        public string BatchNo { get => _batchno; set => _batchno = value; }
        /// <summary>
        /// Exposes the nullable _mftdate, so callers formatting it must handle null before calling
        /// DateTime members.
        /// </summary>
        public DateTime? MftDate { get => _mftdate; set => _mftdate = value; }
        /// <summary>
        /// 有效日期
        /// </summary>
        public DateTime? UsefulDate { get => _usefuldate; set => _usefuldate = value; }
        /// <summary>
        /// 生产日期 String ex
        /// </summary>
        public string MftDateEx { get => _mftdateex; set => _mftdateex = value; }
        /// <summary>
        /// 有效日期 String ex
        /// </summary>
        public string UsefulDateEx { get => _usefuldateex; set => _usefuldateex = value; }
        /// <summary>
        /// 进口药品 1: 是 0: 否
        /// </summary>
        public bool IsImport { get => _isimport; set => _isimport = value; }
        public string FactoryAddr { get => _factoryaddr; set => _factoryaddr = value; }
        public int DrgType { get => _drgtype; set => _drgtype = value; }
        public string ApvNo { get => _apvno; set => _apvno = value; }
        public bool IsRetail { get => _isretail; set => _isretail = value; }
        /// <summary>
        /// 商品单位
        /// </summary>
        public string Unit { get => _unit; set => _unit = value; }
        /// <summary>
        /// 销售数量
        /// </summary>
        public int Quantity { get => _quantity; set => _quantity = value; }
        /// <summary>
        /// 销售单价
        /// </summary>
        public decimal Price { get => _price; set => _price = value; }
        /// <summary>
        /// 应收单价
        /// </summary>
        public decimal DueAmt { get => _dueamt; set => _dueamt = value; }
        /// <summary>
        /// OldPrice is an auto-property with no named field, unlike its neighbours Price and
        /// DueAmt; all three are independent decimals, and none is computed from another.
        /// </summary>
        public decimal OldPrice { get; set; }
        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal Payment { get => _payment; set => _payment = value; }
        /// <summary>
        /// 提成金额
        /// </summary>
        public decimal CommAmt { get => _commamt; set => _commamt = value; }
        /// <summary>
        /// 积分
        /// </summary>
        public decimal Integral { get => _integral; set => _integral = value; }
        /// <summary>
        /// Returns the nullable _rcpdrgtype as is; HasValue tells an unset type apart from 0.
        /// </summary>
        public int? RcpDrgType { get => _rcpdrgtype; set => _rcpdrgtype = value; }
        /// <summary>
        /// 医保商品内部编码
        /// </summary>
        public string SBNo { get => _sbno; set => _sbno = value; }
        /// <summary>
        /// 医保商品分类
        /// </summary>
        public string YBDrgType { get => _ybdrgtype; set => _ybdrgtype = value; }
        /// <summary>
        /// 处方类型
        /// R-处方药
        /// I-中药
        /// O-OTC
        /// N-非药品
        /// </summary>
        public string RxType { get => _rxtype; set => _rxtype = value; }
        /// <summary>
        /// 服务人员ID
        /// </summary>
        public int SellerID { get => _sellerid; set => _sellerid = value; }
        /// <summary>
        /// These four properties store member, deal type, sale type and gift goods code values
        /// without any validation or defaulting.
        /// </summary>
        public int MemberID { get => _memberid; set => _memberid = value; }
        public int DealType { get => _dealtype; set => _dealtype = value; }
        public string SaleType { get => _saletype; set => _saletype = value; }
        public string GiftGoodCode { get => _giftgoodcode; set => _giftgoodcode = value; }
        /// <summary>
        /// 操作人
        /// </summary>
        public int OperID { get => _operid; set => _operid = value; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperTime { get => _opertime; set => _opertime = value; }
        /// <summary>
        /// 处方状态
        /// 0：无需处方
        /// 1：需要处方
        /// 2：上传处方
        /// 3：处方审核
        /// </summary>
        public int RptStatus { get => _rptstatus; set => _rptstatus = value; }
        /// <summary>
        /// RptFileName and RcpID are plain strings beside RptStatus; nothing here keeps them
        /// consistent with the status value.
        /// </summary>
        public string RptFileName { get => _rptfilename; set => _rptfilename = value; }
        public string RcpID { get => _rcpid; set => _rcpid = value; }
        /// <summary>
        /// Initialized to 0 through _rptbeforestatus, so a fresh instance reports 0 until set.
        /// </summary>
        public int RptBeforeStatus { get => _rptbeforestatus; set => _rptbeforestatus = value; }
        /// <summary>
        /// MonCode starts false through its field initializer.
        /// </summary>
        public bool MonCode { get => _monCode; set => _monCode = value; }
        public string MinUnit { get => _minunit; set => _minunit = value; }
        /// <summary>
        /// MinUnitCount and ConvertRate are ints stored independently; this class does not multiply
        /// or divide Quantity by them.
        /// </summary>
        public int MinUnitCount { get => _minunitcount; set => _minunitcount = value; }
        public int ConvertRate { get => _convertrate; set => _convertrate = value; }
        public string MonType { get => _montype; set => _montype = value; }
        public string RxSaleName { get => _rxsalename; set => _rxsalename = value; }
        /// <summary>
        /// IdentityCard here and IDCardNo further down are separate fields, and setting one does
        /// not fill the other.
        /// </summary>
        public string IdentityCard { get => _identitycard; set => _identitycard = value; }
        public int RetailRate { get => _retailrate; set => _retailrate = value; }
        public bool IsYBDrug { get => isYBDrug; set => isYBDrug = value; }
        /// <summary>
        /// 1:屏蔽积分抵扣会员价 0：开放
        /// </summary>
        public int DiscountIntegralState { get => _discountIntegralState; set => _discountIntegralState = value; }

        /// <summary>
        /// /非表字段 前端需求 会员卡名称
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// /非表字段 前端需求 操作人姓名
        /// </summary>
        public string OperName { get; set; }
        /// <summary>
        /// 返回服务人员
        /// </summary>
        public string SellerName { get { if (string.IsNullOrWhiteSpace(_sellername)) _sellername = OperName; return _sellername; } set => _sellername = value; }

        /// <summary>
        /// FPrice, FPayment and CommAmtABC are nullable auto-properties, so null (never set) is
        /// distinguishable from 0, unlike Price, Payment and CommAmt.
        /// </summary>
        public decimal? FPrice { get; set; }
        public decimal? FPayment { get; set; }
        public decimal? CommAmtABC { get; set; }
        /// <summary>
        /// 是否是近效期商品
        /// </summary>
        public  bool IsLED { get; set; }
        /// <summary>
        /// The fields from here to _onlinetime back the user account and profile properties below.
        /// </summary>
        private string _username;
        /// <summary>
        /// Read by the SellerName getter: when this is null, empty or whitespace, the getter copies
        /// OperName into it and returns that. For example, with _sellername null and OperName "A",
        /// the first read returns "A" and stores it, so a later change of OperName to "B" still
        /// yields "A". If OperName is also empty, the field stays empty and each read tries the
        /// fallback again.
        /// </summary>
        private string _sellername;
        private bool _isusesysperm;
        private string _loginname;
        private string _password;
        private bool _sex;
        /// <summary>
        /// Initialized to DateTime.Now when the object is constructed, so an unset Birthday holds
        /// the creation moment rather than DateTime.MinValue.
        /// </summary>
        private DateTime _birthday = DateTime.Now;
        private int _maritalstatus;
        private int _usertype;
        private bool _issaler;
        private string _accesslist;
        private int _isdoctor;
        /// <summary>
        /// IsSys starts false and State starts 0, matching the defaults the runtime would give
        /// anyway.
        /// </summary>
        private bool _issys = false;
        private int _state = 0;
        private string _iDCardNo;
        private string _address;
        private string _post;
        private string _phone;
        private string _edubkg;
        private string _spesub;
        private string _graschool;
        private string _proteck;
        private bool _onlinestatus;
        /// <summary>
        /// OnlineTime has no initializer, so it stays DateTime.MinValue until assigned, unlike
        /// Birthday.
        /// </summary>
        private DateTime _onlinetime;

        /// <summary>
        /// UserName is separate from OperName, SellerName and SaleName; none of them is derived
        /// from it.
        /// </summary>
        public string UserName { get => _username; set => _username = value; }
        public bool IsUseSysPerm { get => _isusesysperm; set => _isusesysperm = value; }
        public string LoginName { get => _loginname; set => _loginname = value; }
        /// <summary>
        /// Password is a plain stored string with no transformation in this class.
        /// </summary>
        public string Password { get => _password; set => _password = value; }
        public bool Sex { get => _sex; set => _sex = value; }
        public DateTime Birthday { get => _birthday; set => _birthday = value; }
        public int MaritalStatus { get => _maritalstatus; set => _maritalstatus = value; }
        public int UserType { get => _usertype; set => _usertype = value; }
        public bool IsSaler { get => _issaler; set => _issaler = value; }
        public string AccessList { get => _accesslist; set => _accesslist = value; }
        /// <summary>
        /// IsDoctor is an int, not a bool like IsSaler and IsSys, so callers compare it to a
        /// number.
        /// </summary>
        public int IsDoctor { get => _isdoctor; set => _isdoctor = value; }
        public bool IsSys { get => _issys; set => _issys = value; }
        /// <summary>
        /// State returns _state, which starts at 0.
        /// </summary>
        public int State { get => _state; set => _state = value; }
        public string IDCardNo { get => _iDCardNo; set => _iDCardNo = value; }
        public string Address { get => _address; set => _address = value; }
        public string Post { get => _post; set => _post = value; }
        public string Phone { get => _phone; set => _phone = value; }
        public string EduBkg { get => _edubkg; set => _edubkg = value; }
        public string SpeSub { get => _spesub; set => _spesub = value; }
        public string GraSchool { get => _graschool; set => _graschool = value; }
        public string ProTeck { get => _proteck; set => _proteck = value; }
        public bool OnlineStatus { get => _onlinestatus; set => _onlinestatus = value; }
        public DateTime OnlineTime { get => _onlinetime; set => _onlinetime = value; }

        /// <summary>
        /// SaleID is nullable, so a missing sale id reads as null rather than 0, unlike SellerID
        /// and MemberID.
        /// </summary>
        public int? SaleID { get; set; }

        /// <summary>
        /// SaleName is an auto-property that is independent of SellerName and its OperName
        /// fallback.
        /// </summary>
        public string SaleName { get; set; }

        /// <summary>
        /// 销售员提成方式
        /// </summary>
        public string OrderMaxFavMethod { get; set; }
        /// <summary>
        /// 销售员提成比例或金额
        /// </summary>
        public decimal OrderMaxFav { get; set; }
        /// <summary>
        /// 促销员提成方式
        /// </summary>
        public string GoodMaxFavMethod { get; set; }
        /// <summary>
        /// 促销员提成比例或金额
        /// </summary>
        public decimal GoodMaxFav { get; set; }
        /// <summary>
        /// 医生类型
        /// </summary>
        public string DoctorType { get; set; }
    }
}
