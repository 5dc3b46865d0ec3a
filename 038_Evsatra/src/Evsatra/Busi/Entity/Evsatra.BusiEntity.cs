/*
 * Holds goods master records, their stock batches and several row shapes built from them: import
 * staging rows, batch query rows, client batch rows and prize batches. Every property except the
 * two BatchNo setters simply reads and writes its own backing field, with no validation,
 * conversion or cross-field checks. Batches come in two unrelated hierarchies. JXC_Good_Batch and
 * its subclasses build on JXC_Good_BatchBase, and JXC_Good_BatchDataNode builds on
 * JXC_Good_BatchDataNodeBase, which declares the same kind of fields. Moving data between the two
 * hierarchies therefore means copying property by property. JXC_Good_BaseInfo can carry its
 * batches through GoodBatch, but nothing here keeps its stock, cost or price figures in step with
 * those batches.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 药品基础信息
    /// </summary>
    public class JXC_Good_BaseInfo
    {
        /// <summary>
        /// JXC_Good_BaseInfo holds one goods record. Like almost every field in this class, this
        /// code starts null and is stored exactly as assigned, so format, length and uniqueness are
        /// not checked here before the value is used as a key elsewhere.
        /// </summary>
        private string _goodcode;
        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodCode
        {
            get { return _goodcode; }
            set { _goodcode = value; }
        }

        /// <summary>
        /// JXC_Good_Batch and JXC_Good_BatchDataNode each keep their own GoodStdCode. No property
        /// links them to this one, so whatever builds a goods record and its batches must keep
        /// these codes equal itself.
        /// </summary>
        private string _goodstdcode;
        /// <summary>
        /// 商品标准码
        /// </summary>
        public string GoodStdCode
        {
            get { return _goodstdcode; }
            set { _goodstdcode = value; }
        }

        private string _gbcode;
        /// <summary>
        /// GB码（国家医保药品编码）
        /// </summary>
        public string GbCode
        {
            get { return _gbcode; }
            set { _gbcode = value; }
        }

        /// <summary>
        /// A plain int matched by name against a data dictionary that lives outside this class. No
        /// range is enforced, and a new instance holds 0.
        /// </summary>
        private int _goodtype;
        /// <summary>
        /// 后台商品类型，与数据字典中的商品类型名称一致
        /// </summary>
        public int GoodType
        {
            get { return _goodtype; }
            set { _goodtype = value; }
        }

        /// <summary>
        /// The big, middle and sub category strings are independent fields. Setting one neither
        /// clears nor checks the others, so callers must keep the three levels consistent with one
        /// another.
        /// </summary>
        private string _btype;
        /// <summary>
        /// 大类
        /// </summary>
        public string BType
        {
            get { return _btype; }
            set { _btype = value; }
        }

        private string _mitype;
        /// <summary>
        /// 中类
        /// </summary>
        public string MiType
        {
            get { return _mitype; }
            set { _mitype = value; }
        }

        private string _subtype;
        /// <summary>
        /// 子类
        /// </summary>
        public string SubType
        {
            get { return _subtype; }
            set { _subtype = value; }
        }

        private string _goodbarcode;
        /// <summary>
        /// 商品条码
        /// </summary>
        public string GoodBarCode
        {
            get { return _goodbarcode; }
            set { _goodbarcode = value; }
        }

        private string _goodname;
        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodName
        {
            get { return _goodname; }
            set { _goodname = value; }
        }

        private string _productname;
        /// <summary>
        /// 品名
        /// </summary>
        public string ProductName
        {
            get { return _productname; }
            set { _productname = value; }
        }

        /// <summary>
        /// DoCode, ApvNo and ChkNo are three separate approval-number fields, each with its own
        /// storage. Writing one never updates the other two, so a caller that fills only one leaves
        /// the others null.
        /// </summary>
        private string _docode;
        /// <summary>
        /// 批准文号
        /// </summary>
        public string DoCode
        {
            get { return _docode; }
            set { _docode = value; }
        }

        private string _doestype;
        /// <summary>
        /// 剂型
        /// </summary>
        public string DoesType
        {
            get { return _doestype; }
            set { _doestype = value; }
        }

        private string _style;
        /// <summary>
        /// 规格
        /// </summary>
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }

        /// <summary>
        /// Stored apart from Style. Nothing here derives this normalized item from the raw
        /// specification text or re-checks it when Style changes.
        /// </summary>
        private string _basestyle;
        /// <summary>
        /// 规格化标准项
        /// </summary>
        public string BaseStyle
        {
            get { return _basestyle; }
            set { _basestyle = value; }
        }

        /// <summary>
        /// Shelf life in whole months, defaulting to 0. No expiry date is computed from it here;
        /// batch dates live in UsefulDate and the batch classes.
        /// </summary>
        private int _usemonth;
        /// <summary>
        /// 保质期（月份）
        /// </summary>
        public int UseMonth
        {
            get { return _usemonth; }
            set { _usemonth = value; }
        }

        private bool _isimport;
        /// <summary>
        /// 是否进口药品
        /// </summary>
        public bool IsImport
        {
            get { return _isimport; }
            set { _isimport = value; }
        }

        private string _factory;
        /// <summary>
        /// 药品生产厂家
        /// </summary>
        public string Factory
        {
            get { return _factory; }
            set { _factory = value; }
        }

        private string _factorydocode;
        /// <summary>
        /// 药品生产厂家许可证号
        /// </summary>
        public string FactoryDoCode
        {
            get { return _factorydocode; }
            set { _factorydocode = value; }
        }

        private string _factoryaddr;
        /// <summary>
        /// 生产厂家地址
        /// </summary>
        public string FactoryAddr
        {
            get { return _factoryaddr; }
            set { _factoryaddr = value; }
        }

        /// <summary>
        /// Initialized to 0 rather than null, so MftDateAccuracy.HasValue is already true on a
        /// fresh instance and reads 0. ValidPeriodAccuracy below starts null, so code that tests
        /// HasValue treats the two fields differently until both are assigned.
        /// </summary>
        private int? _mftdateaccuracy = 0;
        /// <summary>
        /// 生产有效期精确度
        /// (1-年;2-年月;3-年月日)
        /// </summary>
        public int? MftDateAccuracy
        {
            get { return _mftdateaccuracy; }
            set { _mftdateaccuracy = value; }
        }

        private int? _validperiodaccuracy;
        /// <summary>
        /// 有效期精确度
        /// (1-年;2-年月;3-年月日)
        /// </summary>
        public int? ValidPeriodAccuracy
        {
            get { return _validperiodaccuracy; }
            set { _validperiodaccuracy = value; }
        }

        /// <summary>
        /// 药品属性
        /// </summary>
        private int _drugtype = -1;
        /// <summary>
        /// 药品属性
        /// </summary>
        public int DrugType
        {
            // The backing field starts at -1, so an attribute that was never assigned can be told
            // apart from an explicit 0. SpecialDrgType uses the same -1 default, while
            // JXC_Good_BatchByIO.DrugType starts at 0.
            get { return _drugtype; }
            set { _drugtype = value; }
        }

        private string _apvno;
        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApvNo
        {
            get { return _apvno; }
            set { _apvno = value; }
        }

        private bool _stmtype;
        /// <summary>
        /// 统方类型，0:不统；1：统零售；2：统处方
        /// 处方药添加统方处方的字典
        /// OTC添加统方零售的字典
        /// </summary>
        public bool StmType
        {
            get { return _stmtype; }
            set { _stmtype = value; }
        }

        private string _category;
        /// <summary>
        /// 品种类别
        /// </summary>
        public string Category
        {
            get { return _category; }
            set { _category = value; }
        }

        /// <summary>
        /// A plain bool defaulting to false here. JXC_Good_Batch.IsCanRetail is bool? instead, so a
        /// batch can leave splitting unset while a goods record always holds true or false.
        /// </summary>
        private bool _iscanretail;
        /// <summary>
        /// 拆零控制
        /// </summary>
        public bool IsCanRetail
        {
            get { return _iscanretail; }
            set { _iscanretail = value; }
        }

        /// <summary>
        /// Goods-level latest purchase cost. Each batch carries its own NewPurcPrice, and nothing
        /// here copies one into the other when batches are attached through GoodBatch.
        /// </summary>
        private decimal _newpurcprice;
        /// <summary>
        /// 最新采购成本价（是进货价）
        /// </summary>
        public decimal NewPurcPrice
        {
            get { return _newpurcprice; }
            set { _newpurcprice = value; }
        }

        /// <summary>
        /// Cost per retail package. It is stored independently and is not worked out from
        /// NewPurcPrice and RetailRate in this class, so both figures must be supplied by the
        /// caller.
        /// </summary>
        private decimal _newretailpurcprice;
        /// <summary>
        /// 零售小包装最新采购成本价
        /// </summary>
        public decimal NewRetailPurcPrice
        {
            get { return _newretailpurcprice; }
            set { _newretailpurcprice = value; }
        }

        private decimal _saleprice;
        /// <summary>
        /// 销售价
        /// </summary>
        public decimal SalePrice
        {
            get { return _saleprice; }
            set { _saleprice = value; }
        }

        /// <summary>
        /// Unit is the stock-in unit and RetailUnit the retail unit. The link between them is only
        /// the RetailRate number; no unit names are validated against each other.
        /// </summary>
        private string _unit;
        /// <summary>
        /// 入库单位
        /// </summary>
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        private string _retailunit;
        /// <summary>
        /// 零售单位
        /// </summary>
        public string RetailUnit
        {
            get { return _retailunit; }
            set { _retailunit = value; }
        }

        /// <summary>
        /// An int defaulting to 0 with no lower bound. Any code that divides a price or quantity by
        /// it must guard against 0 itself. ConvertRate and the decimal ConversionRate are separate
        /// factors with their own storage.
        /// </summary>
        private int _retailrate;
        /// <summary>
        /// 零售转换系数
        /// </summary>
        public int RetailRate
        {
            get { return _retailrate; }
            set { _retailrate = value; }
        }

        private decimal _retailprice;
        /// <summary>
        /// 拆包装零售价
        /// </summary>
        public decimal RetailPrice
        {
            get { return _retailprice; }
            set { _retailprice = value; }
        }

        /// <summary>
        /// The floor price is not compared with SalePrice, RetailPrice or MemberPrice on
        /// assignment. Whatever value is given is stored, even if it exceeds the selling price.
        /// </summary>
        private decimal _minsaleprice;
        /// <summary>
        /// 最低售价
        /// </summary>
        public decimal MinSalePrice
        {
            get { return _minsaleprice; }
            set { _minsaleprice = value; }
        }

        /// <summary>
        /// Whole-number stock held independently of GoodBatch. This class never sums batch StkQty
        /// into it, so the two can disagree unless the loader sets both.
        /// </summary>
        private int _stkqty = 0;
        /// <summary>
        /// 单前库存
        /// </summary>
        public int StkQty
        {
            get { return _stkqty; }
            set { _stkqty = value; }
        }

        /// <summary>
        /// The backing field name drops a letter relative to the property name, and batch classes
        /// spell their copy RetailsStkQty. Copying between types by property name will not pair
        /// these fields.
        /// </summary>
        private int _retailtkqty = 0;
        /// <summary>
        /// 零售库存
        /// </summary>
        public int RetailStkQty
        {
            get { return _retailtkqty; }
            set { _retailtkqty = value; }
        }

        private decimal _memberprice;
        /// <summary>
        /// 会员价格
        /// </summary>
        public decimal MemberPrice
        {
            get { return _memberprice; }
            set { _memberprice = value; }
        }

        private decimal _oprice;
        /// <summary>
        /// 原价
        /// </summary>
        public decimal OPrice
        {
            get { return _oprice; }
            set { _oprice = value; }
        }

        /// <summary>
        /// SpcPriceFDate and SpcPriceTDate are non-nullable DateTime values. An activity window
        /// that was never set reads as DateTime.MinValue rather than null, and start is not checked
        /// against end.
        /// </summary>
        private DateTime _spcpricefdate;
        /// <summary>
        /// 活动开始时间
        /// </summary>
        public DateTime SpcPriceFDate
        {
            get { return _spcpricefdate; }
            set { _spcpricefdate = value; }
        }

        private DateTime _spcpricetdate;
        /// <summary>
        /// 活动结束时间
        /// </summary>
        public DateTime SpcPriceTDate
        {
            get { return _spcpricetdate; }
            set { _spcpricetdate = value; }
        }

        /// <summary>
        /// The activity price and its purchase limit are stored apart from SalePrice. Nothing here
        /// decides which price applies at a given moment; that choice is left to callers using the
        /// window dates.
        /// </summary>
        private decimal _dayspcprice;
        /// <summary>
        /// 特价（活动价）
        /// </summary>
        public decimal DaySpcPrice
        {
            get { return _dayspcprice; }
            set { _dayspcprice = value; }
        }

        private int _dayspclmtqty;
        /// <summary>
        /// 活动价限购数量
        /// </summary>
        public int DaySpcLmtQty
        {
            get { return _dayspclmtqty; }
            set { _dayspclmtqty = value; }
        }

        /// <summary>
        /// The timed-price start and end are kept as strings, unlike the DateTime activity window
        /// above. No parsing or format check happens here, so comparing them against a clock
        /// requires the caller to parse both.
        /// </summary>
        private string _timespcstart;
        /// <summary>
        /// 限时限价开始时间
        /// </summary>
        public string TimeSpcStart
        {
            get { return _timespcstart; }
            set { _timespcstart = value; }
        }

        private string _timespcend;
        /// <summary>
        /// 限时限价结束时间
        /// </summary>
        public string TimeSpcEnd
        {
            get { return _timespcend; }
            set { _timespcend = value; }
        }

        /// <summary>
        /// The timed price and TimeSpcLmtQty are stored as given. Neither is tied to TimeSpcStart
        /// or TimeSpcEnd by this class.
        /// </summary>
        private decimal _timeprice;
        /// <summary>
        /// 限时限价价格
        /// </summary>
        public decimal TimePrice
        {
            get { return _timeprice; }
            set { _timeprice = value; }
        }

        private int _timespclmtqty;
        /// <summary>
        /// 限价限量数量
        /// </summary>
        public int TimeSpcLmtQty
        {
            get { return _timespclmtqty; }
            set { _timespclmtqty = value; }
        }

        private int _purcperiod;
        /// <summary>
        /// 采购周期
        /// </summary>
        public int PurcPeriod
        {
            get { return _purcperiod; }
            set { _purcperiod = value; }
        }

        /// <summary>
        /// MinPurcQty, MaxStcQty and MinStkQty are independent ints defaulting to 0. The minimum is
        /// not checked against the maximum, so an inverted range is stored without error.
        /// </summary>
        private int _minpurcqty;
        /// <summary>
        /// 最小采购量
        /// </summary>
        public int MinPurcQty
        {
            get { return _minpurcqty; }
            set { _minpurcqty = value; }
        }

        private int _maxstcqty;
        /// <summary>
        /// 最大库存量
        /// </summary>
        public int MaxStcQty
        {
            get { return _maxstcqty; }
            set { _maxstcqty = value; }
        }

        private int _minstkqty;
        /// <summary>
        /// 最小库存量
        /// </summary>
        public int MinStkQty
        {
            get { return _minstkqty; }
            set { _minstkqty = value; }
        }

        private string _stkno;
        /// <summary>
        /// 库位号
        /// </summary>
        public string StkNo
        {
            get { return _stkno; }
            set { _stkno = value; }
        }

        private string _shelfno;
        /// <summary>
        /// 货架号
        /// </summary>
        public string ShelfNo
        {
            get { return _shelfno; }
            set { _shelfno = value; }
        }

        /// <summary>
        /// By the listed codes, -1 means no limit, 0 means banned from sale, and a positive value
        /// is the cap. A fresh instance holds 0, so a loader that wants unlimited sale must set -1
        /// explicitly.
        /// </summary>
        private int _lmtpurcqty;
        /// <summary>
        /// 限购数量(-1;不限购;0禁售;大于0为限购数量)
        /// </summary>
        public int LmtPurcQty
        {
            get { return _lmtpurcqty; }
            set { _lmtpurcqty = value; }
        }

        /// <summary>
        /// A decimal with no range check. Whether it is held as a fraction or as a percentage is
        /// not fixed by this class.
        /// </summary>
        private decimal _graderate;
        /// <summary>
        /// 等级折扣率
        /// </summary>
        public decimal GradeRate
        {
            get { return _graderate; }
            set { _graderate = value; }
        }

        private int _commmethod;
        /// <summary>
        /// 促销方式
        /// </summary>
        public int CommMethod
        {
            get { return _commmethod; }
            set { _commmethod = value; }
        }

        /// <summary>
        /// The promotion quantity is decimal while stock quantities are int. Comparisons between
        /// the two involve an implicit int-to-decimal conversion.
        /// </summary>
        private decimal _commqty;
        /// <summary>
        /// 促销数量
        /// </summary>
        public decimal CommQty
        {
            get { return _commqty; }
            set { _commqty = value; }
        }

        private bool _isfavourable;
        /// <summary>
        /// 是否优惠药品
        /// </summary>
        public bool IsFavourable
        {
            get { return _isfavourable; }
            set { _isfavourable = value; }
        }

        /// <summary>
        /// Nullable, so an unclassified record holds null rather than a code. YBDrgType below works
        /// the same way, and its listed codes 1 to 3 are not enforced.
        /// </summary>
        private int? _rcpdrgtype;
        /// <summary>
        /// 摘要上传分类
        /// </summary>
        public int? RcpDrgType
        {
            get { return _rcpdrgtype; }
            set { _rcpdrgtype = value; }
        }

        private string _sbno;
        /// <summary>
        /// 商保产品序码
        /// </summary>
        public string SBNo
        {
            get { return _sbno; }
            set { _sbno = value; }
        }

        private int? _ybdrgtype;
        /// <summary>
        /// 医保药品类型(1-甲类药品，2-乙类药品，3-普通药品)
        /// </summary>
        public int? YBDrgType
        {
            get { return _ybdrgtype; }
            set { _ybdrgtype = value; }
        }

        private string _regno;
        /// <summary>
        /// 药品注册证号
        /// </summary>
        public string RegNo
        {
            get { return _regno; }
            set { _regno = value; }
        }

        private string _prdctionlcsno;
        /// <summary>
        /// 生产许可证号
        /// </summary>
        public string PrdctionLcsNo
        {
            get { return _prdctionlcsno; }
            set { _prdctionlcsno = value; }
        }

        private string _regmarks;
        /// <summary>
        /// 注册商标
        /// </summary>
        public string RegMarks
        {
            get { return _regmarks; }
            set { _regmarks = value; }
        }

        private string _chkrpt;
        /// <summary>
        /// 检测报告
        /// </summary>
        public string ChkRpt
        {
            get { return _chkrpt; }
            set { _chkrpt = value; }
        }

        private string _inpart;
        /// <summary>
        /// 货品所在部位
        /// </summary>
        public string InPart
        {
            get { return _inpart; }
            set { _inpart = value; }
        }

        /// <summary>
        /// A nullable code here, while JXC_Good_BaseInfoTemp adds StorageTemperature as free text.
        /// The two are not converted into each other anywhere in this class.
        /// </summary>
        private int? _storagecdtion;
        /// <summary>
        /// 贮藏条件
        /// </summary>
        public int? StorageCdtion
        {
            get { return _storagecdtion; }
            set { _storagecdtion = value; }
        }

        private bool _ischinareame;
        /// <summary>
        /// 是否华中中心指定的药品
        /// </summary>
        public bool IsChinaReame
        {
            get { return _ischinareame; }
            set { _ischinareame = value; }
        }

        private bool _isfirstapvtable;
        /// <summary>
        /// 是否国家基药
        /// </summary>
        public bool IsFirstApvTable
        {
            get { return _isfirstapvtable; }
            set { _isfirstapvtable = value; }
        }

        /// <summary>
        /// RxType is text. JXC_Good_BaseInfoTemp adds PrescriptionSort as another string beside it
        /// without deriving one from the other.
        /// </summary>
        private string _rxtype;
        /// <summary>
        /// 处方类型
        /// </summary>
        public string RxType
        {
            get { return _rxtype; }
            set { _rxtype = value; }
        }

        private int? _curingway;
        /// <summary>
        /// 经营方式
        /// </summary>
        public int? CuringWay
        {
            get { return _curingway; }
            set { _curingway = value; }
        }

        /// <summary>
        /// Codes 0, 1 and 2 are not enforced. A new instance holds 0, the pending-review code, so a
        /// record built in memory counts as pending until State is set.
        /// </summary>
        private int _state;
        /// <summary>
        /// 商品状态
        /// 0:待审核；1：已审核；2：已删除
        /// </summary>
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// An int flag with no listed codes, defaulting to 0. It is unrelated to EditUserID and
        /// EditTime, which are not updated when it changes.
        /// </summary>
        private int _maintanceflag;
        /// <summary>
        /// 是否维护标记
        /// </summary>
        public int MaintanceFlag
        {
            get { return _maintanceflag; }
            set { _maintanceflag = value; }
        }

        private string _minunit;
        /// <summary>
        /// 最小单位
        /// </summary>
        public string MinUnit
        {
            get { return _minunit; }
            set { _minunit = value; }
        }

        /// <summary>
        /// MinUnit, MinUnitCount and ConvertRate are stored side by side. None is recomputed when
        /// another changes, and the int counts default to 0.
        /// </summary>
        private int _minunitcount;
        /// <summary>
        /// 最小单位数量
        /// </summary>
        public int MinUnitCount
        {
            get { return _minunitcount; }
            set { _minunitcount = value; }
        }

        private int _convertrate;
        /// <summary>
        /// 单位转换系数
        /// </summary>
        public int ConvertRate
        {
            get { return _convertrate; }
            set { _convertrate = value; }
        }

        /// <summary>
        /// Defaults to 0, the create code. A caller that leaves AddType unset therefore marks the
        /// record as created rather than scanned or modified.
        /// </summary>
        private int _addtype;
        /// <summary>
        /// 0.创建
        /// 1.扫描
        /// 2.修改
        /// </summary>
        public int AddType
        {
            get { return _addtype; }
            set { _addtype = value; }
        }
        #region 创建信息

        /// <summary>
        /// CreateTime and EditTime are non-nullable, so an unset time reads as DateTime.MinValue.
        /// Neither is stamped automatically when a property changes.
        /// </summary>
        private DateTime _createtime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }

        /// <summary>
        /// Nullable, so a record nobody has maintained holds null. EditUserName is a separate
        /// string and is not looked up from this id.
        /// </summary>
        private int? _edituserid;
        /// <summary>
        /// 维护人ID
        /// </summary>
        public int? EditUserID
        {
            get { return _edituserid; }
            set { _edituserid = value; }
        }

        private string _editusername;
        /// <summary>
        /// 维护人名称
        /// </summary>
        public string EditUserName
        {
            get { return _editusername; }
            set { _editusername = value; }
        }

        private DateTime _edittime;
        /// <summary>
        /// 维护时间
        /// </summary>
        public DateTime EditTime
        {
            get { return _edittime; }
            set { _edittime = value; }
        }
        #endregion

        /// <summary>
        /// 货号最上层ID（用于药品分析）
        /// </summary>
        private string _montype;
        /// <summary>
        /// The summary describing this value sits above the private field rather than on this
        /// property.
        /// </summary>
        public string MonType
        {
            get { return _montype; }
            set { _montype = value; }
        }

        private string _chkNo;
        /// <summary>
        /// 国药准字
        /// </summary>
        public string ChkNo
        {
            get { return _chkNo; }
            set { _chkNo = value; }
        }

        /// <summary>
        /// A promotion flag stored apart from CommMethod, CommQty and the activity prices. Setting
        /// those does not turn it on.
        /// </summary>
        private bool _isDiscount;
        /// <summary>
        /// 促销标记
        /// </summary>
        public bool IsDiscount
        {
            get { return _isDiscount; }
            set { _isDiscount = value; }
        }
        /// <summary>
        /// 特殊药品类型（目前-医院有）
        /// </summary>
        private int _specialDrgType = -1;
        /// <summary>
        /// 特殊药品类型（目前-医院有）
        /// </summary>
        public int SpecialDrgType
        {
            get { return _specialDrgType; }
            set { _specialDrgType = value; }
        }

        /// <summary>
        /// The offer list is one opaque string with no parsing here. SpecialOfferValue beside it is
        /// stored as given rather than computed from the list.
        /// </summary>
        private string _specialOfferList;
        public string SpecialOfferList
        {
            get { return _specialOfferList; }
            set { _specialOfferList = value; }
        }

        private decimal _specialOfferValue;
        public decimal SpecialOfferValue
        {
            get { return _specialOfferValue; }
            set { _specialOfferValue = value; }
        }

        private bool _isUpDate_BMS;
        public bool IsUpDate_BMS
        {
            get { return _isUpDate_BMS; }
            set { _isUpDate_BMS = value; }
        }

        private string _aBCState;
        /// <summary>
        /// ABC管理阶级
        /// </summary>
        public string ABCState
        {
            get { return _aBCState; }
            set { _aBCState = value; }
        }

        /// <summary>
        /// The explicit null matches the type's default. Null means no validity date is recorded
        /// for the approval number held in ApvNo.
        /// </summary>
        private DateTime? _apvnovalidity = null;
        /// <summary>
        /// 批准文号效期
        /// </summary>
        public DateTime? ApvNoValidity
        {
            get { return _apvnovalidity; }
            set { _apvnovalidity = value; }
        }

        private string _incompatibility;
        /// <summary>
        /// 药品配伍禁忌
        /// </summary>
        public string Incompatibility
        {
            get { return _incompatibility; }
            set { _incompatibility = value; }
        }

        /// <summary>
        /// FixedPrice is stored apart from SalePrice, OPrice and MemberPrice. None of these prices
        /// is derived from another in this class.
        /// </summary>
        private decimal _fixedPrice;
        /// <summary>
        /// 定价
        /// </summary>
        public decimal FixedPrice
        {
            get { return _fixedPrice; }
            set { _fixedPrice = value; }
        }
        #region  物价
        /// <summary>
        /// Cost and RetailCost are goods-level figures. Batches hold their own Cost and RetailCost,
        /// and this class does not average or copy batch costs into these fields.
        /// </summary>
        private decimal _cost;

        /// <summary>
        /// 成本价
        /// </summary>
        public decimal Cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        //零售成本价
        private decimal _retailcost;
        /// <summary>
        ///零售成本价
        /// </summary>
        public decimal RetailCost
        {
            get { return _retailcost; }
            set { _retailcost = value; }
        }
        #endregion

        /// <summary>
        /// 是否网络销售药品
        /// </summary>
        private bool _isOnlineTrading;

        /// <summary>
        /// 是否网络销售药品
        /// </summary>
        public bool IsOnlineTrading
        {
            // A plain bool defaulting to false, so a record counts as not sold online until this
            // is set.
            get { return _isOnlineTrading; }
            set { _isOnlineTrading = value; }
        }

        /// <summary>
        /// 医保支付标准编码
        /// </summary>
        private string _projectCode;

        /// <summary>
        /// 医保支付标准编码
        /// </summary>
        public string ProjectCode
        {
            get { return _projectCode; }
            set { _projectCode = value; }
        }

        /// <summary>
        /// 货号
        /// </summary>
        public string ArticleNumber { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 换算比率
        /// </summary>
        public decimal ConversionRate { get; set; }
        /// <summary>
        /// 换算单位
        /// </summary>
        public string ConversionUnit { get; set; }
        /// <summary>
        /// 商品批次
        /// </summary>
        public System.Collections.Generic.List<JXC_Good_Batch> GoodBatch { get; set; }
        /// <summary>
        /// 是否已同步
        /// </summary>
        public bool IsSync { get; set; }
        /// <summary>
        /// 最近销售时间
        /// </summary>
        public DateTime? LatelySaleTime { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? MftDate { get; set; }
        /// <summary>
        /// 省医保编码
        /// </summary>
        public string ProvinceSBNo { get; set; }
        /// <summary>
        /// 有效期至
        /// </summary>
        public DateTime? UsefulDate { get; set; }
        /// <summary>
        /// 批发价
        /// </summary>
        public decimal WholesalePrice { get; set; }
        /// <summary>
        /// 批发价2
        /// </summary>
        public decimal WholesalePrice2 { get; set; }
        /// <summary>
        /// 云端商品ID
        /// </summary>
        public string YunUPID { get; set; }
        /// <summary>
        /// 是否参与积分倍增（会员日多倍积分）
        /// </summary>
        public bool IsMultiplyIntegral { get; set; }
        /// <summary>
        /// 疫情管控类别（实名登记）
        /// </summary>
        public string EpidemicManageType { get; set; }
        /// <summary>
        /// 集采类别（EnumChainPurchase）
        /// </summary>
        public int IsChainPurchase { get; set; }
    }

    #region JXC_Good_BaseInfoEx
    /// <summary>
    /// 药品数据导入-临时表
    /// </summary>
    public class JXC_Good_BaseInfoTemp : JXC_Good_BaseInfo
    {
        /// <summary>
        /// JXC_Good_BaseInfoTemp is an import staging row. It inherits every goods field and adds
        /// this string ID, unlike the int ID used by the batch classes.
        /// </summary>
        private string _id;
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 状态（初采，精简）
        /// </summary>
        private bool _initialstate = false;
        /// <summary>
        /// Defaults to false. It is stored beside DataFrom without being checked against it.
        /// </summary>
        public bool InitialState
        {
            get { return _initialstate; }
            set { _initialstate = value; }
        }

        private string _datafrom;
        /// <summary>
        /// 数据来源
        /// </summary>
        public string DataFrom
        {
            get { return _datafrom; }
            set { _datafrom = value; }
        }
        /// <summary>
        /// 临时表中判断是否为重复数据
        /// </summary>
        private bool _isdup = false;
        /// <summary>
        /// Defaults to false. This class performs no duplicate detection, so the flag is true only
        /// when the importing code sets it.
        /// </summary>
        public bool IsDup
        {
            get { return _isdup; }
            set { _isdup = value; }
        }
        /// <summary>
        /// 有效期
        /// </summary>
        private string _expirationDate;
        /// <summary>
        /// Raw text kept separate from the inherited UsefulDate and UseMonth. Nothing here parses
        /// it into either, so all three can disagree on the same row.
        /// </summary>
        public string ExpirationDate
        {
            get { return _expirationDate; }
            set { _expirationDate = value; }
        }
        /// <summary>
        /// 温度
        /// </summary>
        private string _storageTemperature;
        public string StorageTemperature
        {
            get { return _storageTemperature; }
            set { _storageTemperature = value; }
        }

        /// <summary>
        /// 分类是否处方药
        /// </summary>
        private string _prescriptionSort;
        public string PrescriptionSort
        {
            get { return _prescriptionSort; }
            set { _prescriptionSort = value; }
        }
    }
    /// <summary>
    /// 药品数据导入-临时表
    /// </summary>
    public class JXC_Good_BaseInfoTempEx : JXC_Good_BaseInfo
    {
        /// <summary>
        /// JXC_Good_BaseInfoTempEx derives from JXC_Good_BaseInfo, not from JXC_Good_BaseInfoTemp,
        /// so it has no ID, IsDup or DataFrom. Its _Reg values sit beside the inherited
        /// ProductName, Factory, GoodStdCode and Style, so registered and current values can be
        /// held together and compared.
        /// </summary>
        private string _productname_reg;
        /// <summary>
        /// 注册时品种名称
        /// </summary>
        public string ProductName_Reg
        {
            get { return _productname_reg; }
            set { _productname_reg = value; }
        }

        private string _factory_reg;
        /// <summary>
        /// 注册时生产厂商
        /// </summary>
        public string Factory_Reg
        {
            get { return _factory_reg; }
            set { _factory_reg = value; }
        }

        private string _goodstdcode_reg;
        /// <summary>
        /// 注册时商品识别码
        /// </summary>
        public string GoodStdCode_Reg
        {
            get { return _goodstdcode_reg; }
            set { _goodstdcode_reg = value; }
        }

        private string _style_reg;
        /// <summary>
        /// 注册时的规格
        /// </summary>
        public string Style_Reg
        {
            get { return _style_reg; }
            set { _style_reg = value; }
        }

        /// <summary>
        /// An int with default 0. No change-type codes are defined in this class.
        /// </summary>
        private int _handletype_reg;
        /// <summary>
        /// 变更类型
        /// </summary>
        public int HandleType_Reg
        {
            get { return _handletype_reg; }
            set { _handletype_reg = value; }
        }
        /// <summary>
        /// 是否存在批号
        /// </summary>
        private bool _IsExitsBatchs = false;
        /// <summary>
        /// 是否存在批号
        /// </summary>
        public bool IsExitsBatchs
        {
            // Defaults to false and is set independently. It is not computed from whether the
            // inherited GoodBatch list is null or empty.
            get { return _IsExitsBatchs; }
            set { _IsExitsBatchs = value; }
        }
    }
    #endregion

    /// <summary>
    /// 商品批号表
    /// </summary>
    public class JXC_Good_Batch : JXC_Good_BatchBase
    {
        /// <summary>
        /// JXC_Good_Batch adds identity, costs and unit handling to the shared batch fields of
        /// JXC_Good_BatchBase. This int ID defaults to 0.
        /// </summary>
        private int _id;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 实际关联商品信息表的映射关系
        /// </summary>
        private string _goodstdcode;
        /// <summary>
        /// Carried alongside the inherited GoodCode. Both codes are set independently, so a batch
        /// can reference a goods record by either one.
        /// </summary>
        public string GoodStdCode
        {
            get { return _goodstdcode; }
            set { _goodstdcode = value; }
        }

        private decimal _newpurcprice;
        public decimal NewPurcPrice
        {
            get { return _newpurcprice; }
            set { _newpurcprice = value; }
        }

        private decimal _newretailspurcprice;
        /// <summary>
        /// Spelled with an extra "s" compared with JXC_Good_BaseInfo.NewRetailPurcPrice, so copying
        /// between the two types by property name will not pair these fields.
        /// </summary>
        public decimal NewRetailsPurcPrice
        {
            get { return _newretailspurcprice; }
            set { _newretailspurcprice = value; }
        }

        /// <summary>
        /// FirstCreateTime and LastMdfTime are non-nullable and default to DateTime.MinValue.
        /// Neither is stamped when other properties change.
        /// </summary>
        private DateTime _firstcreatetime;
        public DateTime FirstCreateTime
        {
            get { return _firstcreatetime; }
            set { _firstcreatetime = value; }
        }

        private DateTime _lastmdftime;
        public DateTime LastMdfTime
        {
            get { return _lastmdftime; }
            set { _lastmdftime = value; }
        }

        /// <summary>
        /// Chooses which stock figure and cost act as the standard for this batch, per the comments
        /// on Cost and RetailCost. Flipping it does not convert StkQty, RetailsStkQty or either
        /// cost.
        /// </summary>
        private bool _isretailunit = false;
        /// <summary>
        /// 是否以零售单位作为库存标准
        /// </summary>
        public bool IsRetailUnit
        {
            get { return _isretailunit; }
            set { _isretailunit = value; }
        }
        private string _retailunit;
        /// <summary>
        /// 零售单位
        /// </summary>
        public string RetailUnit
        {
            get { return _retailunit; }
            set { _retailunit = value; }
        }
        /// <summary>
        /// Batch copies of the goods-level unit data. They are separate storage, so later edits to
        /// the goods record do not reach batches already built. With no access modifier, this field
        /// is private in C#.
        /// </summary>
        int _retailrate;
        /// <summary>
        /// 零售转换系数
        /// </summary>
        public int RetailRate
        {
            get { return _retailrate; }
            set { _retailrate = value; }
        }
        /// <summary>
        /// 以大单位作为库存标准时，计算成本
        /// </summary>
        private decimal _cost;

        /// <summary>
        /// Cost and RetailCost are both stored. Neither is computed from the other or from
        /// RetailRate, so a caller that changes one must update the other itself.
        /// </summary>
        public decimal Cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        private decimal _retailcost;
        /// <summary>
        /// 以小单位为库存标准时，计算成本
        /// </summary>
        public decimal RetailCost
        {
            get { return _retailcost; }
            set { _retailcost = value; }
        }

        /// <summary>
        /// 是否可拆零
        /// </summary>
        public bool? IsCanRetail { get; set; }
        /// <summary>
        /// 不可销售数量
        /// </summary>
        public decimal NoSaleQty { get; set; }
        /// <summary>
        /// 不可销售拆零数量
        /// </summary>
        public decimal NoSaleRetailQty { get; set; }
    }

    /// <summary>
    /// 商品批号字表的基类
    /// </summary>
    public class JXC_Good_BatchBase
    {
        /// <summary>
        /// JXC_Good_BatchBase holds the fields shared by batch rows: dates, batch number and stock.
        /// It is the base of JXC_Good_Batch and JXC_Good_BatchPrize but not of
        /// JXC_Good_BatchDataNodeBase, which repeats the same fields as a separate type.
        /// </summary>
        private string _goodcode;
        /// <summary>
        /// 药品编码
        /// </summary>
        public string GoodCode
        {
            get { return _goodcode; }
            set { _goodcode = value; }
        }

        /// <summary>
        /// The nullable dates and the MftDateEx and UsefulDateEx strings are stored separately.
        /// Setting a date does not rewrite its expression string, and the accuracy codes are not
        /// applied to either.
        /// </summary>
        private DateTime? _mftdate;
        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? MftDate
        {
            get { return _mftdate; }
            set { _mftdate = value; }
        }

        private DateTime? _usefuldate;
        /// <summary>
        /// 有效期截止时间
        /// </summary>
        public DateTime? UsefulDate
        {
            get { return _usefuldate; }
            set { _usefuldate = value; }
        }

        private string _mftdateex;
        /// <summary>
        /// 生产日期表达式
        /// </summary>
        public string MftDateEx
        {
            get { return _mftdateex; }
            set { _mftdateex = value; }
        }

        private string _usefuldateex;
        /// <summary>
        /// 有效截止日期表达式
        /// </summary>
        public string UsefulDateEx
        {
            get { return _usefuldateex; }
            set { _usefuldateex = value; }
        }

        /// <summary>
        /// Starts null here, unlike JXC_Good_BaseInfo.MftDateAccuracy, which starts at 0.
        /// </summary>
        private int? _mftdateaccuracy;
        /// <summary>
        /// 生产日期精确度
        /// (1-年;2-年月;3-年月日)
        /// </summary>
        public int? MftDateAccuracy
        {
            get { return _mftdateaccuracy; }
            set { _mftdateaccuracy = value; }
        }

        private int? _validperiodaccuracy;
        /// <summary>
        /// 有效期精确度
        /// (1-年;2-年月;3-年月日)
        /// </summary>
        public int? ValidPeriodAccuracy
        {
            get { return _validperiodaccuracy; }
            set { _validperiodaccuracy = value; }
        }

        /// <summary>
        /// Holds the shortened batch number produced by the BatchNo setter. It starts null, and the
        /// setter is its only writer.
        /// </summary>
        private string _batchno;
        /// <summary>
        /// 起运批号
        /// </summary>
        private string _batchNoOld;
        /// <summary>
        /// 原批号(未截取)
        /// </summary>
        public string BatchNoOld
        {
            // Writing BatchNoOld after BatchNo replaces the raw copy but leaves BatchNo unchanged.
            // Writing BatchNo later overwrites BatchNoOld again, so when both are assigned the
            // last write decides what BatchNoOld holds.
            get { return _batchNoOld; }
            set { _batchNoOld = value; }
        }
        /// <summary>
        /// Setting BatchNo keeps the raw value in BatchNoOld and stores the SubstringFieldBatchNo result.
        /// </summary>
        public string BatchNo
        {
            get { return _batchno; }
            set
            {
                // The raw value is saved before shortening, so BatchNoOld keeps the full input,
                // including null, whatever SubstringFieldBatchNo returns.
                _batchNoOld = value;
                // Unlike the auto-property JXC_Good_BaseInfo.BatchNo, which stores text as given,
                // every assignment here goes through FieldValueHelper.SubstringFieldBatchNo.
                // Reading BatchNo back may therefore differ from what was written, so comparisons
                // with incoming batch numbers should use BatchNoOld or pass them through the same
                // helper.
                _batchno = FieldValueHelper.SubstringFieldBatchNo(value);
            }
        }

        /// <summary>
        /// Whole-number stock for this batch, defaulting to 0. It is not summed into any
        /// goods-level StkQty by this class.
        /// </summary>
        private int _stkqty;
        /// <summary>
        /// 库存
        /// </summary>
        public int StkQty
        {
            get { return _stkqty; }
            set { _stkqty = value; }
        }
        /// <summary>
        /// 零售库存数量
        /// </summary>
        private int _retailsstkqty = 0;
        /// <summary>
        /// The explicit 0 initializer matches the int default. JXC_Good_BatchDataNodeBase omits it
        /// and behaves the same.
        /// </summary>
        public int RetailsStkQty
        {
            get { return _retailsstkqty; }
            set { _retailsstkqty = value; }
        }
        private bool _status;
        public bool Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// CommonMTDate, MajorMTDate and UsefulMTDate are non-nullable. An unset warning time reads
        /// as DateTime.MinValue, and none is derived from UsefulDate here.
        /// </summary>
        private DateTime _commonmtdate;
        /// <summary>
        /// 最常用预警的时间
        /// </summary>
        public DateTime CommonMTDate
        {
            get { return _commonmtdate; }
            set { _commonmtdate = value; }
        }

        private DateTime _majormtdate;
        /// <summary>
        /// 重点预警时间
        /// </summary>
        public DateTime MajorMTDate
        {
            get { return _majormtdate; }
            set { _majormtdate = value; }
        }

        private DateTime _usefulmtdate;
        /// <summary>
        /// 全局预警时间
        /// </summary>
        public DateTime UsefulMTDate
        {
            get { return _usefulmtdate; }
            set { _usefulmtdate = value; }
        }
        /// <summary>
        /// 最近买入时间
        /// </summary>
        private DateTime _latelyBuyTime;
        /// <summary>
        /// 最近买入时间
        /// </summary>
        public DateTime LatelyBuyTime
        {
            get { return _latelyBuyTime; }
            set { _latelyBuyTime = value; }
        }
        /// <summary>
        /// 最近卖出时间
        /// </summary>
        private DateTime _latelySaleTime;
        /// <summary>
        /// 最近卖出时间
        /// </summary>
        public DateTime LatelySaleTime
        {
            // Non-nullable here, while JXC_Good_BaseInfo.LatelySaleTime is DateTime?. Copying a
            // null goods value into a batch needs a fallback such as DateTime.MinValue.
            get { return _latelySaleTime; }
            set { _latelySaleTime = value; }
        }
    }

    /// <summary>
    /// 查出的商品批号表，额外加了商品字段
    /// </summary>
    public class JXC_Good_BatchByIO : JXC_Good_Batch
    {
        /// <summary>
        /// JXC_Good_BatchByIO flattens goods fields onto a batch row so one object carries both.
        /// These copies are independent of any JXC_Good_BaseInfo instance and are filled only by
        /// whoever builds the row.
        /// </summary>
        private string _apvno;
        public string ApvNo
        {
            get { return _apvno; }
            set { _apvno = value; }
        }

        private string _goodname;
        public string GoodName
        {
            get { return _goodname; }
            set { _goodname = value; }
        }

        private string _productname;
        public string ProductName
        {
            get { return _productname; }
            set { _productname = value; }
        }

        private int _goodtype;
        public int GoodType
        {
            get { return _goodtype; }
            set { _goodtype = value; }
        }

        private string _factory;
        public string Factory
        {
            get { return _factory; }
            set { _factory = value; }
        }

        private string _style;
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }

        private string _doestype;
        public string DoesType
        {
            get { return _doestype; }
            set { _doestype = value; }
        }

        /// <summary>
        /// A unit field for the flattened goods data. RetailUnit and RetailRate come from
        /// JXC_Good_Batch instead.
        /// </summary>
        private string _unit;
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }


        private decimal _saleprice;
        public decimal SalePrice
        {
            get { return _saleprice; }
            set { _saleprice = value; }
        }

        private bool _isimport;
        public bool IsImport
        {
            get { return _isimport; }
            set { _isimport = value; }
        }

        private string _minunit;
        public string MinUnit
        {
            get { return _minunit; }
            set { _minunit = value; }
        }

        private int _minunitcount;
        public int MinUnitCount
        {
            get { return _minunitcount; }
            set { _minunitcount = value; }
        }

        /// <summary>
        /// MinUnitCount and ConvertRate are ints defaulting to 0. Anything dividing by them must
        /// guard against 0 itself.
        /// </summary>
        private int _convertrate;
        public int ConvertRate
        {
            get { return _convertrate; }
            set { _convertrate = value; }
        }

        private string _goodbarcode;
        public string GoodBarCode
        {
            get { return _goodbarcode; }
            set { _goodbarcode = value; }
        }

        private string _gbcode;
        public string GbCode
        {
            get { return _gbcode; }
            set { _gbcode = value; }
        }

        /// <summary>
        /// Defaults to 0 here, unlike JXC_Good_BaseInfo.DrugType, which starts at -1. An unassigned
        /// drug attribute therefore reads differently on the two types.
        /// </summary>
        private int _drugtype;
        public int DrugType
        {
            get { return _drugtype; }
            set { _drugtype = value; }
        }

        private string _regno;
        public string RegNo
        {
            get { return _regno; }
            set { _regno = value; }
        }

    }

    /// <summary>
    /// 商品批号数据节点
    /// </summary>
    public class JXC_Good_BatchDataNode : JXC_Good_BatchDataNodeBase
    {
        /// <summary>
        /// JXC_Good_BatchDataNode repeats the JXC_Good_Batch additions on the separate
        /// JXC_Good_BatchDataNodeBase hierarchy. It has no RetailUnit, RetailRate, IsCanRetail or
        /// no-sale quantities, so those values have nowhere to go when a batch is copied into a
        /// data node.
        /// </summary>
        private int _id;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _goodstdcode;
        public string GoodStdCode
        {
            get { return _goodstdcode; }
            set { _goodstdcode = value; }
        }

        private decimal _newpurcprice;
        public decimal NewPurcPrice
        {
            get { return _newpurcprice; }
            set { _newpurcprice = value; }
        }

        private decimal _newretailspurcprice;
        public decimal NewRetailsPurcPrice
        {
            get { return _newretailspurcprice; }
            set { _newretailspurcprice = value; }
        }

        private DateTime _firstcreatetime;
        public DateTime FirstCreateTime
        {
            get { return _firstcreatetime; }
            set { _firstcreatetime = value; }
        }

        private DateTime _lastmdftime;
        public DateTime LastMdfTime
        {
            get { return _lastmdftime; }
            set { _lastmdftime = value; }
        }

        /// <summary>
        /// Has no initializer, unlike the explicit false in JXC_Good_Batch, but holds the same
        /// default false.
        /// </summary>
        private bool _isretailunit;
        /// <summary>
        /// 是否以零售单位作为库存标准
        /// </summary>
        public bool IsRetailUnit
        {
            get { return _isretailunit; }
            set { _isretailunit = value; }
        }

        private decimal _cost;
        public decimal Cost
        {
            get { return _cost; }
            set { _cost = value; }
        }

        private decimal _retailcost;
        public decimal RetailCost
        {
            get { return _retailcost; }
            set { _retailcost = value; }
        }
    }

    /// <summary>
    /// 商品批号数据节点的基类
    /// </summary>
    public class JXC_Good_BatchDataNodeBase
    {
        /// <summary>
        /// JXC_Good_BatchDataNodeBase declares the same fields as JXC_Good_BatchBase. It is not
        /// related to it by inheritance, so neither type can be cast to the other.
        /// </summary>
        private string _goodcode;
        /// <summary>
        /// 药品编码
        /// </summary>
        public string GoodCode
        {
            get { return _goodcode; }
            set { _goodcode = value; }
        }

        private DateTime? _mftdate;
        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? MftDate
        {
            get { return _mftdate; }
            set { _mftdate = value; }
        }

        private DateTime? _usefuldate;
        /// <summary>
        /// 有效期截止时间
        /// </summary>
        public DateTime? UsefulDate
        {
            get { return _usefuldate; }
            set { _usefuldate = value; }
        }

        private string _mftdateex;
        /// <summary>
        /// 生产日期表达式
        /// </summary>
        public string MftDateEx
        {
            get { return _mftdateex; }
            set { _mftdateex = value; }
        }

        private string _usefuldateex;
        /// <summary>
        /// 有效截止日期表达式
        /// </summary>
        public string UsefulDateEx
        {
            get { return _usefuldateex; }
            set { _usefuldateex = value; }
        }

        private int? _mftdateaccuracy;
        /// <summary>
        /// 生产日期精确度
        /// (1-年;2-年月;3-年月日)
        /// </summary>
        public int? MftDateAccuracy
        {
            get { return _mftdateaccuracy; }
            set { _mftdateaccuracy = value; }
        }

        private int? _validperiodaccuracy;
        /// <summary>
        /// 有效期精确度
        /// (1-年;2-年月;3-年月日)
        /// </summary>
        public int? ValidPeriodAccuracy
        {
            get { return _validperiodaccuracy; }
            set { _validperiodaccuracy = value; }
        }

        private string _batchno;
        /// <summary>
        /// 批号
        /// </summary>
        private string _batchNoOld;
        /// <summary>
        /// 原批号(未截取)
        /// </summary>
        public string BatchNoOld
        {
            get { return _batchNoOld; }
            set { _batchNoOld = value; }
        }
        /// <summary>
        /// Setting BatchNo keeps the raw value in BatchNoOld and stores the SubstringFieldBatchNo result.
        /// </summary>
        public string BatchNo
        {
            get { return _batchno; }
            set
            {
                // Same order as in JXC_Good_BatchBase: raw value first, then the shortened one.
                // Both hierarchies therefore store identical BatchNo and BatchNoOld for the same
                // input.
                _batchNoOld = value;
                _batchno = FieldValueHelper.SubstringFieldBatchNo(value);
            }
        }

        private int _stkqty;
        /// <summary>
        /// 库存
        /// </summary>
        public int StkQty
        {
            get { return _stkqty; }
            set { _stkqty = value; }
        }

        private int _retailsstkqty;
        /// <summary>
        /// 零售库存数量
        /// </summary>
        public int RetailsStkQty
        {
            get { return _retailsstkqty; }
            set { _retailsstkqty = value; }
        }

        private bool _status;
        public bool Status
        {
            get { return _status; }
            set { _status = value; }
        }

        private DateTime _commonmtdate;
        /// <summary>
        /// 最常用预警的时间
        /// </summary>
        public DateTime CommonMTDate
        {
            get { return _commonmtdate; }
            set { _commonmtdate = value; }
        }

        private DateTime _majormtdate;
        /// <summary>
        /// 重点预警时间
        /// </summary>
        public DateTime MajorMTDate
        {
            get { return _majormtdate; }
            set { _majormtdate = value; }
        }

        private DateTime _usefulmtdate;
        /// <summary>
        /// 全局预警时间
        /// </summary>
        public DateTime UsefulMTDate
        {
            get { return _usefulmtdate; }
            set { _usefulmtdate = value; }
        }

        private DateTime _latelyBuyTime;
        /// <summary>
        /// 最近买入时间
        /// </summary>
        public DateTime LatelyBuyTime
        {
            get { return _latelyBuyTime; }
            set { _latelyBuyTime = value; }
        }

        private DateTime _latelySaleTime;
        /// <summary>
        /// 最近卖出时间
        /// </summary>
        public DateTime LatelySaleTime
        {
            get { return _latelySaleTime; }
            set { _latelySaleTime = value; }
        }
    }

    /// <summary>
    ///  客户端的商品批号信息
    /// </summary>
    public class JXC_Good_BatchEx : JXC_Good_Batch
    {
        /// <summary>
        /// JXC_Good_BatchEx extends JXC_Good_Batch with goods, location and selling-price fields
        /// for client display. Every added field is stored as given.
        /// </summary>
        private string _factory;
        public string Factory
        {
            get { return _factory; }
            set { _factory = value; }
        }

        private string _goodname;
        public string GoodName
        {
            get { return _goodname; }
            set { _goodname = value; }
        }

        private string _stkno;
        public string StkNo
        {
            get { return _stkno; }
            set { _stkno = value; }
        }

        private string _apvno;
        public string ApvNo
        {
            get { return _apvno; }
            set { _apvno = value; }
        }

        private string _shelfno;
        public string ShelfNo
        {
            get { return _shelfno; }
            set { _shelfno = value; }
        }

        private decimal _saleprice;
        /// <summary>
        /// 售价
        /// </summary>
        public decimal SalePrice
        {
            get { return _saleprice; }
            set { _saleprice = value; }
        }

        private decimal _retailprice;
        /// <summary>
        /// 零售售价
        /// </summary>
        public decimal RetailPrice
        {
            get { return _retailprice; }
            set { _retailprice = value; }
        }

        /// <summary>
        /// NewPrice and NewRetailPrice are stored apart from the inherited NewPurcPrice,
        /// NewRetailsPurcPrice, Cost and RetailCost. Nothing here fills one from another.
        /// </summary>
        private decimal _newprice;
        /// <summary>
        /// 大单位成本价
        /// </summary>
        public decimal NewPrice
        {
            get { return _newprice; }
            set { _newprice = value; }
        }

        private decimal _newretailPrice;
        /// <summary>
        /// 小单位成本价
        /// </summary>
        public decimal NewRetailPrice
        {
            get { return _newretailPrice; }
            set { _newretailPrice = value; }
        }
        /// <summary>
        /// Declared public, so callers can write the field directly as well as through Style. Both
        /// paths read and write the same storage.
        /// </summary>
        public string _style;
        /// <summary>
        /// 规格
        /// </summary>
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }
    }
    /// <summary>
    /// JXC_Good_BatchMon adds only IdMon to JXC_Good_Batch. This gives each row an identifier
    /// separate from the inherited int ID.
    /// </summary>
    public class JXC_Good_BatchMon : JXC_Good_Batch
    {
        /// <summary>
        /// CommonUtil.CreateGUID is called once as each instance is constructed, before any object
        /// initializer runs. An IdMon set in an object initializer therefore replaces the generated
        /// value.
        /// </summary>
        private string _idmon = CommonUtil.CreateGUID();
        public string IdMon
        {
            get { return _idmon; }
            set { _idmon = value; }
        }
    }
    /// <summary>
    /// 酬宾批号表
    /// </summary>
    public class JXC_Good_BatchPrize : JXC_Good_BatchBase
    {
        /// <summary>
        /// JXC_Good_BatchPrize reuses the dates, batch number and stock of JXC_Good_BatchBase
        /// without the cost and unit fields of JXC_Good_Batch. It adds only a goods name and a
        /// prize quantity.
        /// </summary>
        private string _goodname;
        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodName
        {
            get { return _goodname; }
            set { _goodname = value; }
        }
        /// <summary>
        /// 酬宾数量
        /// </summary>
        private int _prizeQty;
        /// <summary>
        /// 酬宾数量
        /// </summary>
        public int PrizeQty
        {
            // An int defaulting to 0, stored apart from the inherited StkQty. Nothing here checks
            // the prize quantity against the stock available in the batch.
            get { return _prizeQty; }
            set { _prizeQty = value; }
        }
    }

}
