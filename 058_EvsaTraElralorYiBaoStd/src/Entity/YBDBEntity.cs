/*
 * Declares three data holders with no behaviour of their own: an operator record with a numeric
 * type code, a sale-line record, and a goods-information record. No accessor validates, converts
 * or derives anything. Each setter stores what it is given and each getter returns it unchanged,
 * so every rule on ranges, formats or agreement between fields is left to the code that fills and
 * reads these objects. The types share no state and none calls another. The only link is that
 * jxc_yb_goodsinfo holds a JXC_Good_BaseInfo and a SaleBatchNo reference, and both start null.
 * Properties can be set in any order.
 */
using System;
using Evsatra.Busi.Entity;
using Evsatra.Frm.AppSale.BaseClass;

namespace EvsaTra.Elralor.YiBao.Std.Entity
{
    /// <summary>
    /// Every member is an auto-property with no initializer, so a new instance reads null
    /// everywhere. Because Id, type and signtime are nullable, "never set" stays distinct from 0 or
    /// DateTime.MinValue.
    /// </summary>
    public class jxc_yb_signinfo
    {
        /// <summary>
        /// Declared as int?, unlike the non-nullable long Id of jxc_yb_trysalelist and the string
        /// Id of jxc_yb_goodsinfo. Copying an identifier between these types therefore needs a
        /// conversion and a null check.
        /// </summary>
        public int? Id { get; set; }
        /// <summary>
        /// 操作人编号
        /// </summary>
        public string opter_no { get; set; }
        /// <summary>
        /// 签到流水号
        /// </summary>
        public string sign_no { get; set; }
        /// <summary>
        /// （操作终端）网卡mac地址
        /// </summary>
        public string mac { get; set; }
        /// <summary>
        /// （操作终端）ip地址
        /// </summary>
        public string ip { get; set; }
        /// <summary>
        /// 1 签到 2 签退
        /// </summary>
        public int? type { get; set; }
        /// <summary>
        /// 签到时间
        /// </summary>
        public DateTime? signtime { get; set; }
        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string signame { get; set; }
    }

    /// <summary>
    /// Each property wraps a private backing field of the same type. No accessor adds logic, so the
    /// properties behave exactly like auto-properties. A change to a type, such as making a field
    /// nullable, must be made on both the field and its property.
    /// </summary>
    public class jxc_yb_trysalelist
    {
        /// <summary>
        /// The empty constructor leaves every field at its language default. Reference and nullable
        /// fields start null. The non-nullable _id, _trdtime, _dealtype and _isupload start at 0,
        /// DateTime.MinValue, 0 and false, and those defaults cannot be told apart from real
        /// values.
        /// </summary>
        public jxc_yb_trysalelist()
        { }
        #region Model
        /// <summary>
        /// A long, so an unsaved or unset instance reports 0 rather than null.
        /// </summary>
        private long _id;
        /// <summary>
        /// Unlike _mftdate and _usefuldate, this date cannot be null. An instance that is never
        /// assigned a time reports DateTime.MinValue.
        /// </summary>
        private DateTime _trdtime;
        private string _saleno;
        private string _trysetlinfoid;
        private string _goodcode;
        private string _goodstdcode;
        private string _gbcode;
        /// <summary>
        /// The byte? range is 0 to 255. Assigning from an int needs an explicit cast. In an
        /// unchecked context the cast wraps silently, so (byte)300 stores 44. In a checked context
        /// the same cast throws OverflowException.
        /// </summary>
        private byte? _goodtype;
        private string _goodbarcode;
        private string _goodname;
        private string _productname;
        private string _factory;
        private string _docode;
        private string _doestype;
        private string _style;
        private string _batchno;
        /// <summary>
        /// Both dates are nullable and hold no link to _mftdateex and _usefuldateex. The typed and
        /// string forms can disagree.
        /// </summary>
        private DateTime? _mftdate;
        private DateTime? _usefuldate;
        private bool? _isimport;
        private string _factoryaddr;
        private byte? _drgtype;
        private string _apvno;
        private bool? _isretail;
        private string _unit;
        /// <summary>
        /// Quantity, Price and Payment are stored independently. Nothing here computes Payment or
        /// checks that it equals Quantity times Price. A caller doing that arithmetic on these
        /// nullables gets a lifted result: 3 × 12.50 gives 37.50, but a null Quantity times 12.50
        /// gives null rather than 0.
        /// </summary>
        private int? _quantity;
        private decimal? _price;
        private decimal? _payment;
        private decimal? _commamt;
        private decimal? _integral;
        private byte? _rcpdrgtype;
        private string _sbno;
        private string _ybdrgtype;
        private string _rxtype;
        private int? _sellerid;
        private int? _memberid;
        /// <summary>
        /// A non-nullable byte, so an unset deal type reads 0 and is indistinguishable from an
        /// explicit 0.
        /// </summary>
        private byte _dealtype;
        private string _saletype;
        private string _giftgoodcode;
        private int? _operid;
        private DateTime? _opertime;
        private byte? _rptstatus;
        private string _rptfilename;
        private string _rcpid;
        private byte? _rptbeforestatus;
        private bool? _moncode;
        private string _minunit;
        /// <summary>
        /// _minunitcount and _convertrate are separate nullable ints. Nothing ties one to the other
        /// or to _quantity, and any unit conversion is the caller's arithmetic.
        /// </summary>
        private int? _minunitcount;
        private int? _convertrate;
        /// <summary>
        /// A string counterpart of _mftdate, kept with no parsing or syncing. Setting one leaves
        /// the other unchanged.
        /// </summary>
        private string _mftdateex;
        private string _usefuldateex;
        private string _montype;
        private string _rxsalename;
        private string _identitycard;
        private int? _retailrate;
        private decimal? _cost;
        private bool? _isybdrug;
        private int? _discountintegralstate;
        /// <summary>
        /// A plain bool, so a new instance reads false until set. There is no null state, unlike
        /// _isretail, _isimport and the other bool? flags.
        /// </summary>
        private bool _isupload;
        /// <summary>
        /// _oldprice, _price, _fprice, _pricetax and _cost are five independent decimal? values. No
        /// accessor keeps them consistent or chooses between them.
        /// </summary>
        private decimal? _oldprice;
        private string _dj_sn;
        private decimal? _fprice;
        private decimal? _fpayment;
        private decimal? _commamtabc;
        private string _saleremark;
        private string _sellername;
        private bool? _isfavorable;
        private string _abcstate;
        private bool? _stmtype;
        private string _commlevel;
        private int? _commlevelmethod;
        private decimal? _commlevelqty;
        private decimal? _commlevelmoney;
        private decimal? _commlevelamt;
        private decimal? _pricetax;
        private string _provincesbno;
        private string _epidemicmanagetype;
        private string _telphone;
        /// <summary>
        /// Returns 0 when never set, because the backing field is a non-nullable long.
        /// </summary>
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// Reports DateTime.MinValue until assigned, since neither the field nor the property is
        /// nullable.
        /// </summary>
        public DateTime TrdTime
        {
            set { _trdtime = value; }
            get { return _trdtime; }
        }
        public string SaleNo
        {
            set { _saleno = value; }
            get { return _saleno; }
        }
        public string TrySetlinfoId
        {
            set { _trysetlinfoid = value; }
            get { return _trysetlinfoid; }
        }
        /// <summary>
        /// The setter accepts null or empty strings; no code here rejects either.
        /// </summary>
        public string goodcode
        {
            set { _goodcode = value; }
            get { return _goodcode; }
        }
        public string GoodStdCode
        {
            set { _goodstdcode = value; }
            get { return _goodstdcode; }
        }
        public string GBCode
        {
            set { _gbcode = value; }
            get { return _gbcode; }
        }
        /// <summary>
        /// A byte? here, while jxc_yb_goodsinfo.GoodType is a string. Copying between the two needs
        /// parsing. For example, byte.Parse("4") gives 4, but byte.Parse("300") throws
        /// OverflowException and byte.Parse("") throws FormatException.
        /// </summary>
        public byte? GoodType
        {
            set { _goodtype = value; }
            get { return _goodtype; }
        }
        public string GoodBarCode
        {
            set { _goodbarcode = value; }
            get { return _goodbarcode; }
        }
        public string GoodName
        {
            set { _goodname = value; }
            get { return _goodname; }
        }
        public string ProductName
        {
            set { _productname = value; }
            get { return _productname; }
        }
        public string Factory
        {
            set { _factory = value; }
            get { return _factory; }
        }
        public string DoCode
        {
            set { _docode = value; }
            get { return _docode; }
        }
        public string DoesType
        {
            set { _doestype = value; }
            get { return _doestype; }
        }
        public string Style
        {
            set { _style = value; }
            get { return _style; }
        }
        public string BatchNo
        {
            set { _batchno = value; }
            get { return _batchno; }
        }
        /// <summary>
        /// Null is a valid stored value, so readers must check HasValue before using .Value, or an
        /// InvalidOperationException follows.
        /// </summary>
        public DateTime? MftDate
        {
            set { _mftdate = value; }
            get { return _mftdate; }
        }
        public DateTime? UsefulDate
        {
            set { _usefuldate = value; }
            get { return _usefuldate; }
        }
        public bool? IsImport
        {
            set { _isimport = value; }
            get { return _isimport; }
        }
        public string FactoryAddr
        {
            set { _factoryaddr = value; }
            get { return _factoryaddr; }
        }
        public byte? DrgType
        {
            set { _drgtype = value; }
            get { return _drgtype; }
        }
        public string ApvNo
        {
            set { _apvno = value; }
            get { return _apvno; }
        }
        public bool? IsRetail
        {
            set { _isretail = value; }
            get { return _isretail; }
        }
        public string Unit
        {
            set { _unit = value; }
            get { return _unit; }
        }
        /// <summary>
        /// The nullable int allows any value, including zero and negatives. No sign or range check
        /// is made on assignment.
        /// </summary>
        public int? Quantity
        {
            set { _quantity = value; }
            get { return _quantity; }
        }
        public decimal? Price
        {
            set { _price = value; }
            get { return _price; }
        }
        /// <summary>
        /// Stored as given with no rounding. Any rounding to a currency precision happens outside
        /// this class.
        /// </summary>
        public decimal? Payment
        {
            set { _payment = value; }
            get { return _payment; }
        }
        public decimal? CommAmt
        {
            set { _commamt = value; }
            get { return _commamt; }
        }
        public decimal? Integral
        {
            set { _integral = value; }
            get { return _integral; }
        }
        public byte? RcpDrgType
        {
            set { _rcpdrgtype = value; }
            get { return _rcpdrgtype; }
        }
        public string SBNo
        {
            set { _sbno = value; }
            get { return _sbno; }
        }
        public string YBDrgType
        {
            set { _ybdrgtype = value; }
            get { return _ybdrgtype; }
        }
        public string RxType
        {
            set { _rxtype = value; }
            get { return _rxtype; }
        }
        public int? SellerID
        {
            set { _sellerid = value; }
            get { return _sellerid; }
        }
        public int? MemberID
        {
            set { _memberid = value; }
            get { return _memberid; }
        }
        /// <summary>
        /// An unset instance returns 0 from this getter.
        /// </summary>
        public byte DealType
        {
            set { _dealtype = value; }
            get { return _dealtype; }
        }
        public string SaleType
        {
            set { _saletype = value; }
            get { return _saletype; }
        }
        public string GiftGoodCode
        {
            set { _giftgoodcode = value; }
            get { return _giftgoodcode; }
        }
        public int? OperID
        {
            set { _operid = value; }
            get { return _operid; }
        }
        public DateTime? OperTime
        {
            set { _opertime = value; }
            get { return _opertime; }
        }
        public byte? RptStatus
        {
            set { _rptstatus = value; }
            get { return _rptstatus; }
        }
        public string RptFileName
        {
            set { _rptfilename = value; }
            get { return _rptfilename; }
        }
        public string RcpID
        {
            set { _rcpid = value; }
            get { return _rcpid; }
        }
        public byte? RptBeforeStatus
        {
            set { _rptbeforestatus = value; }
            get { return _rptbeforestatus; }
        }
        public bool? MonCode
        {
            set { _moncode = value; }
            get { return _moncode; }
        }
        public string MinUnit
        {
            set { _minunit = value; }
            get { return _minunit; }
        }
        public int? MinUnitCount
        {
            set { _minunitcount = value; }
            get { return _minunitcount; }
        }
        public int? ConvertRate
        {
            set { _convertrate = value; }
            get { return _convertrate; }
        }
        /// <summary>
        /// Holds whatever text is assigned, in any format. It is never parsed into or compared with
        /// MftDate.
        /// </summary>
        public string MftDateEx
        {
            set { _mftdateex = value; }
            get { return _mftdateex; }
        }
        public string UsefulDateEx
        {
            set { _usefuldateex = value; }
            get { return _usefuldateex; }
        }
        public string MonType
        {
            set { _montype = value; }
            get { return _montype; }
        }
        public string RxSaleName
        {
            set { _rxsalename = value; }
            get { return _rxsalename; }
        }
        public string IdentityCard
        {
            set { _identitycard = value; }
            get { return _identitycard; }
        }
        public int? RetailRate
        {
            set { _retailrate = value; }
            get { return _retailrate; }
        }
        public decimal? Cost
        {
            set { _cost = value; }
            get { return _cost; }
        }
        public bool? IsYBDrug
        {
            set { _isybdrug = value; }
            get { return _isybdrug; }
        }
        public int? DiscountIntegralState
        {
            set { _discountintegralstate = value; }
            get { return _discountintegralstate; }
        }
        /// <summary>
        /// False both when never set and when set to false; the getter cannot tell the two apart.
        /// </summary>
        public bool IsUpload
        {
            set { _isupload = value; }
            get { return _isupload; }
        }
        public decimal? OldPrice
        {
            set { _oldprice = value; }
            get { return _oldprice; }
        }
        /// <summary>
        /// 电子处方单号
        /// </summary>
        public string dj_sn
        {
            // No format or length check is applied to the value.
            set { _dj_sn = value; }
            get { return _dj_sn; }
        }
        /// <summary>
        /// 销售价
        /// </summary>
        public decimal? FPrice
        {
            // Stored separately from Price. Setting one does not update the other.
            set { _fprice = value; }
            get { return _fprice; }
        }
        /// <summary>
        /// 实销金额
        /// </summary>
        public decimal? FPayment
        {
            // Held apart from Payment, with no derivation from FPrice and Quantity.
            set { _fpayment = value; }
            get { return _fpayment; }
        }
        public decimal? CommAmtABC
        {
            set { _commamtabc = value; }
            get { return _commamtabc; }
        }
        public string SaleRemark
        {
            set { _saleremark = value; }
            get { return _saleremark; }
        }
        /// <summary>
        /// 销售员姓名
        /// </summary>
        public string SellerName
        {
            set { _sellername = value; }
            get { return _sellername; }
        }
        public bool? IsFavorable
        {
            set { _isfavorable = value; }
            get { return _isfavorable; }
        }
        /// <summary>
        /// ABC状态
        /// </summary>
        public string ABCState
        {
            set { _abcstate = value; }
            get { return _abcstate; }
        }
        /// <summary>
        /// 职工医保货款结算 True or False(是否根据医保类型）
        /// </summary>
        public bool? StmType
        {
            // Nullable, so the value can be true, false or null, and callers must treat all three
            // cases.
            set { _stmtype = value; }
            get { return _stmtype; }
        }
        public string CommLevel
        {
            set { _commlevel = value; }
            get { return _commlevel; }
        }
        public int? CommLevelMethod
        {
            set { _commlevelmethod = value; }
            get { return _commlevelmethod; }
        }
        public decimal? CommLevelQty
        {
            set { _commlevelqty = value; }
            get { return _commlevelqty; }
        }
        public decimal? CommLevelMoney
        {
            set { _commlevelmoney = value; }
            get { return _commlevelmoney; }
        }
        public decimal? CommLevelAmt
        {
            set { _commlevelamt = value; }
            get { return _commlevelamt; }
        }
        /// <summary>
        /// 帐单单价
        /// </summary>
        public decimal? PriceTax
        {
            // Independent of Price and FPrice; nothing here computes one from another.
            set { _pricetax = value; }
            get { return _pricetax; }
        }
        /// <summary>
        /// 省医保商品编码
        /// </summary>
        public string ProvinceSBNo
        {
            set { _provincesbno = value; }
            get { return _provincesbno; }
        }
        public string EpidemicManageType
        {
            set { _epidemicmanagetype = value; }
            get { return _epidemicmanagetype; }
        }
        /// <summary>
        /// 疫情专用，为看病人电话号码
        /// </summary>
        public string Telphone
        {
            // Accepts any string with no format check.
            set { _telphone = value; }
            get { return _telphone; }
        }
        #endregion Model
    }
    /// <summary>
    /// 医保商品信息表
    /// </summary>
    public class jxc_yb_goodsinfo
    {
        /// <summary>
        /// Every value in this class is a string except Package, an int that defaults to 0, and the
        /// Local and SaleList references, which default to null. That includes prices, percentages,
        /// flags and times. Numeric or date work needs parsing first. For example, decimal.Parse on
        /// MaxPrice throws FormatException when the string is empty, and flag checks compare text
        /// such as "1" rather than a bool.
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodName { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 商品英文名称
        /// </summary>
        public string EngName { get; set; }
        /// <summary>
        /// 处方类型
        /// </summary>
        public string RcpType { get; set; }
        /// <summary>
        /// 商品中心名称（通用名称）
        /// </summary>
        public string CenterGoodName { get; set; }
        /// <summary>
        /// 用药方式编码
        /// </summary>
        public string DoCode { get; set; }
        /// <summary>
        /// 审核状态
        /// </summary>
        public string AuditStatus { get; set; }
        /// <summary>
        /// 用药方式编码五笔
        /// </summary>
        public string DoCodeWb { get; set; }
        /// <summary>
        /// 中心商品编码
        /// </summary>
        public string CenterGoodCode { get; set; }
        /// <summary>
        /// 商品用药单位，使用单位的字典编码
        /// </summary>
        public string DoesUnit { get; set; }
        /// <summary>
        /// ”0”, “使用，非目录” 像激素类药物，有生育功能的，但是不属于生育特殊使用药品药品都需要填写“使用，非目录”， 并不属于目录药品
        /// 商品用药编码
        /// 通用片段说明（药品说明）
        /// DoesType=0--》使用；
        /// DoesType=1--》非目录使用；
        /// DoesType=2--》目录；（药品用药方式）
        /// </summary>
        public string DoesType { get; set; }
        /// <summary>
        /// 商品用量
        /// </summary>
        public string UsagePer { get; set; }
        /// <summary>
        /// 频次
        /// </summary>
        public string Frequency { get; set; }
        /// <summary>
        /// 药品申报时的单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 商品规格
        /// </summary>
        public string Style { get; set; }
        /// <summary>
        /// 启用时间
        /// </summary>
        public string StartTime { get; set; }
        /// <summary>
        /// 销户时间
        /// </summary>
        public string EndTime { get; set; }
        /// <summary>
        /// 收费类别
        /// </summary>
        public string ChargeCategory { get; set; }
        /// <summary>
        /// 收费级别
        /// </summary>
        public string ChargeLevel { get; set; }
        /// <summary>
        /// 最高零售价
        /// </summary>
        public string MaxPrice { get; set; }
        /// <summary>
        /// 生育保险药品标志
        /// </summary>
        public string DoesFlag { get; set; }
        /// <summary>
        /// 指定医疗机构制剂编号
        /// </summary>
        public string DesignatedMedicalInstitutionCode { get; set; }
        /// <summary>
        /// 商品功能主治说明
        /// </summary>
        public string Usage { get; set; }
        /// <summary>
        /// 生产厂家
        /// </summary>
        public string Factory { get; set; }
        /// <summary>
        /// 药品本位码
        /// </summary>
        public string SfdaCode { get; set; }
        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApvNo { get; set; }
        /// <summary>
        /// 省局药品编码
        /// </summary>
        public string StateGoodCode { get; set; }
        /// <summary>
        /// 是否工伤使用,“1”表示是 “0”表示不是。《国家药品目录》中备注为“工”的药品
        /// 1”, “0”
        /// </summary>
        public string OccupationalInjuryUseFlag { get; set; }
        /// <summary>
        /// 是否基本用药,“1”表示是,“0”表示不是
        /// “1”,”0”
        /// </summary>
        public string BearUseFlag { get; set; }
        /// <summary>
        /// 国家药品编码药品目录》中备注为“基”的药品
        /// “1”,”0”
        /// </summary>
        public string BaseMedicalUseFlag { get; set; }
        /// <summary>
        /// “0”为没有 “1”为有,《国家药品目录》中备注□的中药饮片 适应症适应范围。
        /// “1”,”0”
        /// </summary>
        public string LimitedRange { get; set; }
        /// <summary>
        /// 商品通用名称
        /// </summary>
        public string DrugName { get; set; }
        /// <summary>
        /// 是否儿童用药属性  “1”表示是 “0”表示不是
        /// “1”,”0”
        /// </summary>
        public string ChildUseFlag { get; set; }
        /// <summary>
        /// “0”为没有使用,“1”为使用+《国家药品目录》中，“备注”列含有“*”的药品
        /// “1”,”0”
        /// </summary>
        public string OutpatientUseFlag { get; set; }
        /// <summary>
        /// 门诊统筹的分段支付比例，药品一般不走门诊统筹
        /// </summary>
        public string OutpatientPayPercent { get; set; }
        /// <summary>
        /// 报销的住院分段支付比例，国家药品目录中“备注”列含有“#”的
        /// </summary>
        public string InHospitalPayPercent { get; set; }
        /// <summary>
        /// 退休人员特殊支付比例
        /// </summary>
        public string RetirePayPercent { get; set; }
        /// <summary>
        /// 全国药品剂型编码，药品目录中的“剂型编号”如：剂型：分散片（糖尿病用药）
        /// </summary>
        public string StateDrugCategoryCode { get; set; }
        /// <summary>
        /// 限制用药文件码
        /// 限制用药文件编码可以作为药品限制支付、分段支付、使用范围、儿童用药等属性的外键关联
        /// </summary>
        public string SpdaCode { get; set; }
        /// <summary>
        /// 基本药物类型
        /// </summary>
        public string StateBaseDrugFlag { get; set; }
        /// <summary>
        /// 批准文号备注
        /// </summary>
        public string ApvRemark { get; set; }
        /// <summary>
        /// 生产厂家
        /// </summary>
        public string RegName { get; set; }
        /// <summary>
        /// 生产厂家地址
        /// </summary>
        public string FactoryAddr { get; set; }
        /// <summary>
        /// 批准日期
        /// </summary>
        public string ApvDate { get; set; }
        /// <summary>
        /// 包装材料
        /// </summary>
        public string PackageMaterial { get; set; }
        /// <summary>
        /// 药品最小销售包装数量
        /// </summary>
        public string MinPackage { get; set; }
        /// <summary>
        /// 药品功能主治
        /// </summary>
        public string MajorFunction { get; set; }
        /// <summary>
        /// 医药机构编号业务类型
        /// </summary>
        public string BusiCode { get; set; }
        /// <summary>
        /// Nothing in this class parses this text or keeps it in step with the other properties, so
        /// the two can hold different data.
        /// </summary>
        public string Json { get; set; }
        /// <summary>
        /// GbCode, GoodBarCode, MinUnit, MinDoesUnit, ApvUseful and Licence are free-form strings
        /// with no validation or cross-check.
        /// </summary>
        public string GbCode { get; set; }
        public string GoodBarCode { get; set; }
        public string MinUnit { get; set; }
        public string MinDoesUnit { get; set; }
        public string ApvUseful { get; set; }
        public string Licence { get; set; }
        /// <summary>
        /// 中药药品类别   
        /// 0504035（ 重点监控药品（类别Ⅰ）） 0504036（ 重点监控药品（类别Ⅱ）） 0504037（ 重点监控药品（类别Ⅲ）） 
        /// </summary>
        public string MedicinalCategory { get; set; }
        /// <summary>
        /// 中药药材来源
        /// </summary>
        public string MedicinalSource { get; set; }
        /// <summary>
        /// 中药药用部位
        /// </summary>
        public string MedicinalUsePart { get; set; }
        /// <summary>
        /// 中药药品性状
        /// </summary>
        public string MedicinalProperty { get; set; }
        /// <summary>
        /// Held separately from SpdaCode; setting one leaves the other untouched.
        /// </summary>
        public string SpdaName { get; set; }
        /// <summary>
        /// 是否有效  1：有效 0：无效
        /// </summary>
        public string IsValid { get; set; }
        public string RId { get; set; }
        /// <summary>
        /// Both times are strings. Ordering them by string comparison is ordinal, not
        /// chronological, unless every value has the same fixed-width format. Ordinally "9" sorts
        /// after "10".
        /// </summary>
        public string updt_time { get; set; }
        public string opt_time { get; set; }
        public string poolarea_no { get; set; }
        public string hilist_use_type { get; set; }
        public string lmt_cpnd_type { get; set; }
        public string insu_admdvs { get; set; }
        /// <summary>
        /// RegDoesType, RegStyle, StateGoodName, StateDoesType and StateJiaYiCategory are
        /// independent strings. Nothing relates them to DoesType, Style or DrugName above.
        /// </summary>
        public string RegDoesType { get; set; }
        public string RegStyle { get; set; }
        public string StateGoodName { get; set; }
        public string StateDoesType { get; set; }
        public string StateJiaYiCategory { get; set; }
        /// <summary>
        /// 1 药品  4 耗材
        /// </summary>
        public string GoodType { get; set; }
        /// <summary>
        /// Stored as given; this class never reads it.
        /// </summary>
        public string mome { get; set; }
        /// <summary>
        /// 包装系数
        /// </summary>
        public int Package { get; set; }
        /// <summary>
        /// Null until assigned, since no instance is created here. Any reader must null-check
        /// before dereferencing, or a NullReferenceException follows.
        /// </summary>
        public JXC_Good_BaseInfo Local { get; set; }
        /// <summary>
        /// 判断是否在商品销售批次表存在  如果只有一批时  获取部分信息
        /// </summary>
        public SaleBatchNo SaleList { get; set; }
        /// <summary>
        /// A string, so version ordering by comparison is ordinal. For example, "10" sorts before
        /// "9".
        /// </summary>
        public string VerNo { get; set; }
        /// <summary>
        /// The three category levels are independent strings. Nothing enforces that a lower level
        /// is set only when the level above is set.
        /// </summary>
        public string CategoryLever1 { get; set; }
        public string CategoryLever2 { get; set; }
        public string CategoryLever3 { get; set; }
    }
}
