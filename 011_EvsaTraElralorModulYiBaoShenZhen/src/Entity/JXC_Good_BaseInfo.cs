/*
 * Holds one goods record as plain mutable properties with no logic, so each value is whatever a
 * caller or mapper assigns, and nothing here validates, converts or links fields. Most members are
 * explicit backing fields behind pass-through get/set pairs, and a few are auto-properties; they
 * can be read or written in any order. Defaults matter for any property a caller skips: strings
 * start null, numbers 0, bools false and DateTimes DateTime.MinValue, while several fields carry
 * their own initial values.
 */
using System;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    /// <summary>
    /// The class has no access modifier, so it is internal and can only be used inside this
    /// assembly, unlike the public entity classes beside it. It has only the implicit parameterless
    /// constructor, so it is filled property by property or with an object initializer.
    /// </summary>
    class JXC_Good_BaseInfo
    {
        private string _goodcode;
        public string GoodCode
        {
            get { return _goodcode; }
            set { _goodcode = value; }
        }

        private string _goodstdcode;
        public string GoodStdCode
        {
            get { return _goodstdcode; }
            set { _goodstdcode = value; }
        }

        private string _gbcode;
        public string GbCode
        {
            get { return _gbcode; }
            set { _gbcode = value; }
        }

        private int _goodtype;
        public int GoodType
        {
            get { return _goodtype; }
            set { _goodtype = value; }
        }

        private string _btype;
        public string BType
        {
            get { return _btype; }
            set { _btype = value; }
        }

        private string _mitype;
        public string MiType
        {
            get { return _mitype; }
            set { _mitype = value; }
        }

        private string _subtype;
        public string SubType
        {
            get { return _subtype; }
            set { _subtype = value; }
        }

        private string _goodbarcode;
        public string GoodBarCode
        {
            get { return _goodbarcode; }
            set { _goodbarcode = value; }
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

        private string _docode;
        public string DoCode
        {
            get { return _docode; }
            set { _docode = value; }
        }

        private string _doestype;
        public string DoesType
        {
            get { return _doestype; }
            set { _doestype = value; }
        }

        private string _style;
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }

        private string _basestyle;
        public string BaseStyle
        {
            get { return _basestyle; }
            set { _basestyle = value; }
        }

        private int _usemonth;
        public int UseMonth
        {
            get { return _usemonth; }
            set { _usemonth = value; }
        }

        private bool _isimport;
        public bool IsImport
        {
            get { return _isimport; }
            set { _isimport = value; }
        }

        private string _factory;
        public string Factory
        {
            get { return _factory; }
            set { _factory = value; }
        }

        private string _factorydocode;
        public string FactoryDoCode
        {
            get { return _factorydocode; }
            set { _factorydocode = value; }
        }

        private string _factoryaddr;
        public string FactoryAddr
        {
            get { return _factoryaddr; }
            set { _factoryaddr = value; }
        }

        /// <summary>
        /// This field starts at 0 rather than null, while ValidPeriodAccuracy below starts null. On
        /// a fresh instance, MftDateAccuracy.HasValue is true with Value 0 and
        /// ValidPeriodAccuracy.HasValue is false.
        /// </summary>
        private int? _mftdateaccuracy = 0;
        public int? MftDateAccuracy
        {
            get { return _mftdateaccuracy; }
            set { _mftdateaccuracy = value; }
        }

        private int? _validperiodaccuracy;
        public int? ValidPeriodAccuracy
        {
            get { return _validperiodaccuracy; }
            set { _validperiodaccuracy = value; }
        }

        /// <summary>
        /// This starts at -1 instead of the int default of 0. An instance whose DrugType was never
        /// assigned reads -1, which can be told apart from an explicit 0, so a check for 0 does not
        /// catch an unset value.
        /// </summary>
        private int _drugtype = -1;
        public int DrugType
        {
            get { return _drugtype; }
            set { _drugtype = value; }
        }

        private string _apvno;
        public string ApvNo
        {
            get { return _apvno; }
            set { _apvno = value; }
        }

        private bool _stmtype;
        public bool StmType
        {
            get { return _stmtype; }
            set { _stmtype = value; }
        }

        private string _category;
        public string Category
        {
            get { return _category; }
            set { _category = value; }
        }

        private bool _iscanretail;
        public bool IsCanRetail
        {
            get { return _iscanretail; }
            set { _iscanretail = value; }
        }

        /// <summary>
        /// Prices and amounts use decimal, so 0.1m + 0.2m is exactly 0.3m with no binary rounding.
        /// Every decimal member starts at 0 unless assigned.
        /// </summary>
        private decimal _newpurcprice;
        public decimal NewPurcPrice
        {
            get { return _newpurcprice; }
            set { _newpurcprice = value; }
        }

        private decimal _newretailpurcprice;
        public decimal NewRetailPurcPrice
        {
            get { return _newretailpurcprice; }
            set { _newretailpurcprice = value; }
        }

        private decimal _saleprice;
        public decimal SalePrice
        {
            get { return _saleprice; }
            set { _saleprice = value; }
        }

        private string _unit;
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        private string _retailunit;
        public string RetailUnit
        {
            get { return _retailunit; }
            set { _retailunit = value; }
        }

        /// <summary>
        /// RetailRate starts at 0. Dividing an int or decimal by it on an unset instance throws
        /// DivideByZeroException, and as an int it cannot hold a fractional ratio.
        /// </summary>
        private int _retailrate;
        public int RetailRate
        {
            get { return _retailrate; }
            set { _retailrate = value; }
        }

        private decimal _retailprice;
        public decimal RetailPrice
        {
            get { return _retailprice; }
            set { _retailprice = value; }
        }

        private decimal _minsaleprice;
        public decimal MinSalePrice
        {
            get { return _minsaleprice; }
            set { _minsaleprice = value; }
        }

        /// <summary>
        /// Stock quantities are int, so they hold whole counts only, up to int.MaxValue
        /// (2147483647). Adding 1 past that wraps to -2147483648 unless the arithmetic runs in a
        /// checked context.
        /// </summary>
        private int _stkqty = 0;
        public int StkQty
        {
            get { return _stkqty; }
            set { _stkqty = value; }
        }

        private int _retailtkqty = 0;
        public int RetailStkQty
        {
            get { return _retailtkqty; }
            set { _retailtkqty = value; }
        }

        private decimal _memberprice;
        public decimal MemberPrice
        {
            get { return _memberprice; }
            set { _memberprice = value; }
        }

        private decimal _oprice;
        public decimal OPrice
        {
            get { return _oprice; }
            set { _oprice = value; }
        }

        /// <summary>
        /// DateTime is a value type, so an unset SpcPriceFDate or SpcPriceTDate reads
        /// DateTime.MinValue, not null. An unset range cannot be told apart from one explicitly set
        /// to MinValue.
        /// </summary>
        private DateTime _spcpricefdate;
        public DateTime SpcPriceFDate
        {
            get { return _spcpricefdate; }
            set { _spcpricefdate = value; }
        }

        private DateTime _spcpricetdate;
        public DateTime SpcPriceTDate
        {
            get { return _spcpricetdate; }
            set { _spcpricetdate = value; }
        }

        private decimal _dayspcprice;
        public decimal DaySpcPrice
        {
            get { return _dayspcprice; }
            set { _dayspcprice = value; }
        }

        /// <summary>
        /// DaySpcLmtQty is a plain int with no link to DaySpcPrice; setting one leaves the other
        /// unchanged.
        /// </summary>
        private int _dayspclmtqty;
        public int DaySpcLmtQty
        {
            get { return _dayspclmtqty; }
            set { _dayspclmtqty = value; }
        }
        private int _dayspctype;
        public int DaySpcType { get; set; }

        /// <summary>
        /// The time window bounds are plain strings, so no format is enforced here. An ordinal
        /// string comparison puts "9:00" after "10:00", so time ordering needs parsing first.
        /// </summary>
        private string _timespcstart;
        public string TimeSpcStart
        {
            get { return _timespcstart; }
            set { _timespcstart = value; }
        }

        private string _timespcend;
        public string TimeSpcEnd
        {
            get { return _timespcend; }
            set { _timespcend = value; }
        }

        /// <summary>
        /// TimePrice is independent of DaySpcPrice and SalePrice; no member here picks which price
        /// applies.
        /// </summary>
        private decimal _timeprice;
        public decimal TimePrice
        {
            get { return _timeprice; }
            set { _timeprice = value; }
        }

        private int _timespclmtqty;
        public int TimeSpcLmtQty
        {
            get { return _timespclmtqty; }
            set { _timespclmtqty = value; }
        }
        private int _timespctype;
        public int TimeSpcType { get; set; }

        private int _purcperiod;
        public int PurcPeriod
        {
            get { return _purcperiod; }
            set { _purcperiod = value; }
        }

        /// <summary>
        /// The purchase and stock limits below are independent ints that start at 0. The class does
        /// not check, for example, that MinStkQty stays at or below MaxStcQty.
        /// </summary>
        private int _minpurcqty;
        public int MinPurcQty
        {
            get { return _minpurcqty; }
            set { _minpurcqty = value; }
        }

        private int _maxstcqty;
        public int MaxStcQty
        {
            get { return _maxstcqty; }
            set { _maxstcqty = value; }
        }

        private int _minstkqty;
        public int MinStkQty
        {
            get { return _minstkqty; }
            set { _minstkqty = value; }
        }

        private string _stkno;
        public string StkNo
        {
            get { return _stkno; }
            set { _stkno = value; }
        }

        private string _shelfno;
        public string ShelfNo
        {
            get { return _shelfno; }
            set { _shelfno = value; }
        }

        private int _lmtpurcqty;
        public int LmtPurcQty
        {
            get { return _lmtpurcqty; }
            set { _lmtpurcqty = value; }
        }

        /// <summary>
        /// GradeRate is a decimal starting at 0, and its scale, fraction or percentage, is decided
        /// by whoever assigns it.
        /// </summary>
        private decimal _graderate;
        public decimal GradeRate
        {
            get { return _graderate; }
            set { _graderate = value; }
        }

        private int _commmethod;
        public int CommMethod
        {
            get { return _commmethod; }
            set { _commmethod = value; }
        }

        private decimal _commqty;
        public decimal CommQty
        {
            get { return _commqty; }
            set { _commqty = value; }
        }

        private bool _isfavourable;
        public bool IsFavourable
        {
            get { return _isfavourable; }
            set { _isfavourable = value; }
        }

        /// <summary>
        /// RcpDrgType and YBDrgType are nullable and start null, unlike DrugType's -1 default, so
        /// an unset value here is detected with HasValue.
        /// </summary>
        private int? _rcpdrgtype;
        public int? RcpDrgType
        {
            get { return _rcpdrgtype; }
            set { _rcpdrgtype = value; }
        }

        private string _sbno;
        public string SBNo
        {
            get { return _sbno; }
            set { _sbno = value; }
        }

        private int? _ybdrgtype;
        public int? YBDrgType
        {
            get { return _ybdrgtype; }
            set { _ybdrgtype = value; }
        }

        private string _regno;
        public string RegNo
        {
            get { return _regno; }
            set { _regno = value; }
        }

        private string _prdctionlcsno;
        public string PrdctionLcsNo
        {
            get { return _prdctionlcsno; }
            set { _prdctionlcsno = value; }
        }

        private string _regmarks;
        public string RegMarks
        {
            get { return _regmarks; }
            set { _regmarks = value; }
        }

        private string _chkrpt;
        public string ChkRpt
        {
            get { return _chkrpt; }
            set { _chkrpt = value; }
        }

        private string _inpart;
        public string InPart
        {
            get { return _inpart; }
            set { _inpart = value; }
        }

        /// <summary>
        /// This is nullable but starts at 0, so it is null only when a caller explicitly assigns
        /// null.
        /// </summary>
        private int? _storagecdtion = 0;
        public int? StorageCdtion
        {
            get { return _storagecdtion; }
            set { _storagecdtion = value; }
        }

        private bool _ischinareame;
        public bool IsChinaReame
        {
            get { return _ischinareame; }
            set { _ischinareame = value; }
        }

        private bool _isfirstapvtable;
        public bool IsFirstApvTable
        {
            get { return _isfirstapvtable; }
            set { _isfirstapvtable = value; }
        }

        private string _rxtype;
        public string RxType
        {
            get { return _rxtype; }
            set { _rxtype = value; }
        }

        /// <summary>
        /// This starts at 1, the only nonzero initial value among the nullable int fields. A new
        /// instance already reports HasValue true with Value 1.
        /// </summary>
        private int? _curingway = 1;
        public int? CuringWay
        {
            get { return _curingway; }
            set { _curingway = value; }
        }

        private int _state;
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }

        private int _maintanceflag;
        public int MaintanceFlag
        {
            get { return _maintanceflag; }
            set { _maintanceflag = value; }
        }

        private string _minunit;
        public string MinUnit
        {
            get { return _minunit; }
            set { _minunit = value; }
        }

        /// <summary>
        /// MinUnitCount and MinUnit are stored separately, and the count is not derived from any
        /// other quantity or rate here.
        /// </summary>
        private int _minunitcount;
        public int MinUnitCount
        {
            get { return _minunitcount; }
            set { _minunitcount = value; }
        }

        /// <summary>
        /// ConvertRate is stored apart from RetailRate and from ConversionRate further down.
        /// Nothing in the class keeps these in step, so setting one leaves the others as they were.
        /// </summary>
        private int _convertrate;
        public int ConvertRate
        {
            get { return _convertrate; }
            set { _convertrate = value; }
        }

        private int _addtype;
        public int AddType
        {
            get { return _addtype; }
            set { _addtype = value; }
        }

        /// <summary>
        /// CreateTime and EditTime are non-nullable, while EditUserID is nullable. An unedited
        /// record can show EditUserID as null but EditTime as DateTime.MinValue.
        /// </summary>
        private DateTime _createtime;
        public DateTime CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }

        private int? _edituserid;
        public int? EditUserID
        {
            get { return _edituserid; }
            set { _edituserid = value; }
        }

        private string _editusername;
        public string EditUserName
        {
            get { return _editusername; }
            set { _editusername = value; }
        }

        private DateTime _edittime;
        public DateTime EditTime
        {
            get { return _edittime; }
            set { _edittime = value; }
        }

        private string _montype;
        public string MonType
        {
            get { return _montype; }
            set { _montype = value; }
        }

        private string _chkNo;
        public string ChkNo
        {
            get { return _chkNo; }
            set { _chkNo = value; }
        }

        private bool _isDiscount;
        public bool IsDiscount
        {
            get { return _isDiscount; }
            set { _isDiscount = value; }
        }

        private string _specialOfferList;
        public string SpecialOfferList
        {
            get { return _specialOfferList; }
            set { _specialOfferList = value; }
        }

        /// <summary>
        /// SpecialOfferValue is a decimal with no connection to the SpecialOfferList string; any
        /// parsing of that list happens outside this class.
        /// </summary>
        private decimal _specialOfferValue;
        public decimal SpecialOfferValue
        {
            get { return _specialOfferValue; }
            set { _specialOfferValue = value; }
        }

        /// <summary>
        /// Like DrugType, this starts at -1 rather than 0, so an unassigned value stays
        /// distinguishable from an explicit 0.
        /// </summary>
        private int _specialDrgType = -1;
        public int SpecialDrgType
        {
            get { return _specialDrgType; }
            set { _specialDrgType = value; }
        }

        private bool _isUpDate_BMS;
        public bool IsUpDate_BMS
        {
            get { return _isUpDate_BMS; }
            set { _isUpDate_BMS = value; }
        }

        private string _aBCState;
        public string ABCState
        {
            get { return _aBCState; }
            set { _aBCState = value; }
        }

        /// <summary>
        /// This is the only nullable DateTime member, so a missing value reads null rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _apvnovalidity;
        public DateTime? ApvNoValidity
        {
            get { return _apvnovalidity; }
            set { _apvnovalidity = value; }
        }

        private string _incompatibility;
        public string Incompatibility
        {
            get { return _incompatibility; }
            set { _incompatibility = value; }
        }

        private decimal _fixedPrice;
        public decimal FixedPrice
        {
            get { return _fixedPrice; }
            set { _fixedPrice = value; }
        }

        /// <summary>
        /// Cost and RetailCost are stored, not computed from the price fields, and they start at 0.
        /// </summary>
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

        /// <summary>
        /// From here several members are auto-properties with compiler-generated storage. They
        /// behave like the explicit field pairs above and take the same type defaults.
        /// </summary>
        public int MemberCount { get; set; }

        /// <summary>
        /// Hdxgshl is a decimal auto-property starting at 0 and is not used by any other member
        /// here.
        /// </summary>
        public decimal Hdxgshl { get; set; }
        //零售条码
        public string RetailBarCode { get; set; }

        /// <summary>
        /// The field is initialized explicitly to false, which is the same value a bool gets by
        /// default.
        /// </summary>
        private bool _isOnlineTrading = false;
        public bool IsOnlineTrading
        {
            get { return _isOnlineTrading; }
            set { _isOnlineTrading = value; }
        }

        //是否同步
        public bool IsSync { get; set; }
        /// <summary>
        /// YunUPID is a plain string that starts null, and no member here reads or sets it.
        /// </summary>
        public string YunUPID { get; set; }
        public int ConversionRate { get; set; }//换算率
        public string ConversionUnit { get; set; }//换算单位
        public decimal TransPrice { get; set; }
        /// <summary>
        /// ArticleNumber, GoodBarCode and RetailBarCode are three separate strings, and none is
        /// copied into another.
        /// </summary>
        public string ArticleNumber { get; set; }//商品国际条码
        //项目编码
        private string _projectCode;
        public string ProjectCode
        {
            get { return _projectCode; }
            set { _projectCode = value; }
        }

        /// <summary>
        /// PriceZone is a string, while PriceZoneB and PriceZoneE below are decimals. The class
        /// does not tie the string to the two numbers.
        /// </summary>
        private string _pricezone;
        public string PriceZone
        {
            get { return _pricezone; }
            set { _pricezone = value; }
        }

        /// <summary>
        /// Both bounds start at 0, so an unset pair reads as 0 to 0. The class does not order or
        /// check the two values against each other.
        /// </summary>
        private decimal _pricezoneb;
        public decimal PriceZoneB
        {
            get { return _pricezoneb; }
            set { _pricezoneb = value; }
        }

        private decimal _pricezonee;
        public decimal PriceZoneE
        {
            get { return _pricezonee; }
            set { _pricezonee = value; }
        }
    }
}
