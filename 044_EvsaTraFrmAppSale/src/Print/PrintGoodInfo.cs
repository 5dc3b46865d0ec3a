/*
 * A flat, mutable record of one goods item's master data for printing: codes, names,
 * classification, manufacturer, approval and registration data, prices at the whole and the retail
 * unit, special prices, stock limits, storage and edit details. Each property only reads and
 * writes its own private field, with no validation, conversion or change notification, so a value
 * assigned after a WPF binding has read it does not refresh that binding. Fields without an
 * initializer start at the C# defaults: null strings, zero numbers, false flags, DateTime.MinValue
 * dates and null nullable ints.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace Evsatra.Frm.AppSale.Print
{
    /// <summary>
    /// Only the implicit default constructor exists, so a new instance carries the field defaults
    /// until a caller fills each value.
    /// </summary>
    public class PrintGoodInfo
    {
        #region 商品通用名维护

        private string _goodcode;
        private string _goodstdcode;
        private string _gbcode;
        /// <summary>
        /// GoodType is a plain int, so an unset type reads 0 and looks the same as a real type code
        /// 0.
        /// </summary>
        private int _goodtype;
        private string _btype;
        private string _mitype;
        private string _subtype;
        private string _goodbarcode;
        private string _goodname;
        private string _productname;
        private string _docode;
        private string _doestype;
        private string _style;
        private string _basestyle;
        private int _usemonth;
        private bool _isimport;
        private string _factory;
        private string _factorydocode;
        private string _factoryaddr;
        /// <summary>
        /// Although nullable, this field starts at 0 rather than null, so HasValue is true on a
        /// fresh instance. The next field starts null, so the two accuracy properties differ when
        /// neither has been set.
        /// </summary>
        private int? _mftdateaccuracy = 0;
        private int? _validperiodaccuracy;
        /// <summary>
        /// Starts at -1 rather than 0, so an unset drug type can be told apart from a real code 0;
        /// test for -1 to detect "not assigned".
        /// </summary>
        private int _drugtype = -1 ;
        private string _apvno;
        private bool _stmtype;
        private string _category;
        private bool _iscanretail;
        /// <summary>
        /// Purchase price, sale price and unit for the whole unit sit alongside their retail-unit
        /// counterparts. The pairs are stored independently, and nothing here derives one from the
        /// other.
        /// </summary>
        private decimal _newpurcprice;
        private decimal _newretailpurcprice;
        private decimal _saleprice;
        private string _unit;
        private string _retailunit;
        /// <summary>
        /// RetailRate is an int, so it cannot hold a fractional rate.
        /// </summary>
        private int _retailrate;
        private decimal _retailprice;
        private decimal _minsaleprice;
        /// <summary>
        /// These explicit 0 initializers equal the int default, so stock quantities start at 0
        /// either way.
        /// </summary>
        private int _stkqty = 0;
        private int _retailtkqty = 0;
        private decimal _memberprice;
        private decimal _oprice;
        /// <summary>
        /// The special-price date range uses non-nullable DateTime, so an unset range reads
        /// DateTime.MinValue for both ends rather than null.
        /// </summary>
        private DateTime _spcpricefdate;
        private DateTime _spcpricetdate;
        private decimal _dayspcprice;
        private int _dayspclmtqty;
        /// <summary>
        /// The time-window bounds are plain strings, so nothing here parses or orders them; the
        /// format is whatever the caller stores.
        /// </summary>
        private string _timespcstart;
        private string _timespcend;
        private decimal _timeprice;
        private int _timespclmtqty;
        /// <summary>
        /// The purchase period and the quantity limits are ints defaulting to 0, so a 0 limit and
        /// an unset limit look alike.
        /// </summary>
        private int _purcperiod;
        private int _minpurcqty;
        private int _maxstcqty;
        private int _minstkqty;
        private string _stkno;
        private string _shelfno;
        private int _lmtpurcqty;
        private decimal _graderate;
        private int _commmethod;
        private decimal _commqty;
        private bool _isfavourable;
        /// <summary>
        /// These classification codes are nullable ints, so null marks "not set" separately from a
        /// real 0 code.
        /// </summary>
        private int? _rcpdrgtype;
        private string _sbno;
        private int? _ybdrgtype;
        private string _regno;
        private string _prdctionlcsno;
        private string _regmarks;
        private string _chkrpt;
        private string _inpart;
        private int? _storagecdtion;
        private bool _ischinareame;
        private bool _isfirstapvtable;
        private string _rxtype;
        private int? _curingway;
        /// <summary>
        /// State, MaintanceFlag and AddType are plain ints that start at 0.
        /// </summary>
        private int _state;
        private int _maintanceflag;
        private string _minunit;
        private int _minunitcount;
        private int _convertrate;
        private int _addtype;
        /// <summary>
        /// CreateTime and EditTime read DateTime.MinValue until set, while EditUserID is nullable
        /// and starts null.
        /// </summary>
        private DateTime _createtime;
        private int? _edituserid;
        private string _editusername;
        private DateTime _edittime;
        private string _montype;
        private string _chkNo;
        private bool _isDiscount;
        /// <summary>
        /// SpecialOfferList holds a single string, not a collection, so any list structure inside
        /// it is up to whoever writes and reads it.
        /// </summary>
        private string _specialOfferList;
        private decimal _specialOfferValue;
        /// <summary>
        /// Starts at -1, like _drugtype, so "not assigned" differs from a real code 0.
        /// </summary>
        private int _specialDrgType = -1;
        private bool _isUpDate_BMS;
        private string _aBCState;
        /// <summary>
        /// Unlike the other dates this one is nullable, so an absent approval validity is null
        /// rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _apvnovalidity;
        private string _incompatibility;

        private decimal _fixedPrice;
        private decimal _cost;
        private decimal _retailcost;
        /// <summary>
        /// Without an access modifier this field is private, like the others.
        /// </summary>
        bool _isOnlineTrading;
        private string _projectCode;

       


        public string GoodCode
        {
            get { return _goodcode; }
            set { _goodcode = value; }
        }

        public string GoodStdCode
        {
            get { return _goodstdcode; }
            set { _goodstdcode = value; }
        }

        public string GbCode
        {
            get { return _gbcode; }
            set { _gbcode = value; }
        }

        public int GoodType
        {
            get { return _goodtype; }
            set { _goodtype = value; }
        }

        public string BType
        {
            get { return _btype; }
            set { _btype = value; }
        }

        public string MiType
        {
            get { return _mitype; }
            set { _mitype = value; }
        }

        public string SubType
        {
            get { return _subtype; }
            set { _subtype = value; }
        }
        public string GoodBarCode
        {
            get { return _goodbarcode; }
            set { _goodbarcode = value; }
        }
        public string GoodName
        {
            get { return _goodname; }
            set { _goodname = value; }
        }
        public string ProductName
        {
            get { return _productname; }
            set { _productname = value; }
        }
        public string DoCode
        {
            get { return _docode; }
            set { _docode = value; }
        }
        public string DoesType
        {
            get { return _doestype; }
            set { _doestype = value; }
        }
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }
        public string BaseStyle
        {
            get { return _basestyle; }
            set { _basestyle = value; }
        }

        public int UseMonth
        {
            get { return _usemonth; }
            set { _usemonth = value; }
        }

        public bool IsImport
        {
            get { return _isimport; }
            set { _isimport = value; }
        }

        public string Factory
        {
            get { return _factory; }
            set { _factory = value; }
        }

        public string FactoryDoCode
        {
            get { return _factorydocode; }
            set { _factorydocode = value; }
        }

        public string FactoryAddr
        {
            get { return _factoryaddr; }
            set { _factoryaddr = value; }
        }

        /// <summary>
        /// Returns 0 rather than null on a fresh instance because of the field initializer.
        /// </summary>
        public int? MftDateAccuracy
        {
            get { return _mftdateaccuracy; }
            set { _mftdateaccuracy = value; }
        }

        public int? ValidPeriodAccuracy
        {
            get { return _validperiodaccuracy; }
            set { _validperiodaccuracy = value; }
        }

        /// <summary>
        /// Returns -1 until a drug type is assigned.
        /// </summary>
        public int DrugType
        {
            get { return _drugtype; }
            set { _drugtype = value; }
        }

        public string ApvNo
        {
            get { return _apvno; }
            set { _apvno = value; }
        }

        public bool StmType
        {
            get { return _stmtype; }
            set { _stmtype = value; }
        }

        public string Category
        {
            get { return _category; }
            set { _category = value; }
        }

        public bool IsCanRetail
        {
            get { return _iscanretail; }
            set { _iscanretail = value; }
        }

        public decimal NewPurcPrice
        {
            get { return _newpurcprice; }
            set { _newpurcprice = value; }
        }

        public decimal NewRetailPurcPrice
        {
            get { return _newretailpurcprice; }
            set { _newretailpurcprice = value; }
        }

        public decimal SalePrice
        {
            get { return _saleprice; }
            set { _saleprice = value; }
        }
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        public string RetailUnit
        {
            get { return _retailunit; }
            set { _retailunit = value; }
        }

        public int RetailRate
        {
            get { return _retailrate; }
            set { _retailrate = value; }
        }

        public decimal RetailPrice
        {
            get { return _retailprice; }
            set { _retailprice = value; }
        }

        public decimal MinSalePrice
        {
            get { return _minsaleprice; }
            set { _minsaleprice = value; }
        }

        public int StkQty
        {
            get { return _stkqty; }
            set { _stkqty = value; }
        }
        /// <summary>
        /// Backed by _retailtkqty, which starts at 0.
        /// </summary>
        public int RetailStkQty
        {
         get { return _retailtkqty; }
        set { _retailtkqty = value; }
        }


        public decimal MemberPrice
        {
            get { return _memberprice; }
            set { _memberprice = value; }
        }
        public decimal OPrice
        {
            get { return _oprice; }
            set { _oprice = value; }
        }

        /// <summary>
        /// Reads DateTime.MinValue until set, as does SpcPriceTDate.
        /// </summary>
        public DateTime SpcPriceFDate
        {
            get { return _spcpricefdate; }
            set { _spcpricefdate = value; }
        }

        public DateTime SpcPriceTDate
        {
            get { return _spcpricetdate; }
            set { _spcpricetdate = value; }
        }

        public decimal DaySpcPrice
        {
            get { return _dayspcprice; }
            set { _dayspcprice = value; }
        }

        public int DaySpcLmtQty
        {
            get { return _dayspclmtqty; }
            set { _dayspclmtqty = value; }
        }

        /// <summary>
        /// Returned exactly as stored, without trimming or parsing.
        /// </summary>
        public string TimeSpcStart
        {
            get { return _timespcstart; }
            set { _timespcstart = value; }
        }

        public string TimeSpcEnd
        {
            get { return _timespcend; }
            set { _timespcend = value; }
        }

        public decimal TimePrice
        {
            get { return _timeprice; }
            set { _timeprice = value; }
        }
        public int TimeSpcLmtQty
        {
            get { return _timespclmtqty; }
            set { _timespclmtqty = value; }
        }

        public int PurcPeriod
        {
            get { return _purcperiod; }
            set { _purcperiod = value; }
        }

        public int MinPurcQty
        {
            get { return _minpurcqty; }
            set { _minpurcqty = value; }
        }
        public int MaxStcQty
        {
            get { return _maxstcqty; }
            set { _maxstcqty = value; }
        }
        public int MinStkQty
        {
            get { return _minstkqty; }
            set { _minstkqty = value; }
        }

        public string StkNo
        {
            get { return _stkno; }
            set { _stkno = value; }
        }

        public string ShelfNo
        {
            get { return _shelfno; }
            set { _shelfno = value; }
        }

        public int LmtPurcQty
        {
            get { return _lmtpurcqty; }
            set { _lmtpurcqty = value; }
        }
        public decimal GradeRate
        {
            get { return _graderate; }
            set { _graderate = value; }
        }
        public int CommMethod
        {
            get { return _commmethod; }
            set { _commmethod = value; }
        }
        public decimal CommQty
        {
            get { return _commqty; }
            set { _commqty = value; }
        }
        public bool IsFavourable
        {
            get { return _isfavourable; }
            set { _isfavourable = value; }
        }

        /// <summary>
        /// Null until assigned; callers must handle the null case before treating it as an int.
        /// </summary>
        public int? RcpDrgType
        {
            get { return _rcpdrgtype; }
            set { _rcpdrgtype = value; }
        }

        public string SBNo
        {
            get { return _sbno; }
            set { _sbno = value; }
        }

        public int? YBDrgType
        {
            get { return _ybdrgtype; }
            set { _ybdrgtype = value; }
        }

        public string RegNo
        {
            get { return _regno; }
            set { _regno = value; }
        }

        public string PrdctionLcsNo
        {
            get { return _prdctionlcsno; }
            set { _prdctionlcsno = value; }
        }

        public string RegMarks
        {
            get { return _regmarks; }
            set { _regmarks = value; }
        }

        public string ChkRpt
        {
            get { return _chkrpt; }
            set { _chkrpt = value; }
        }

        public string InPart
        {
            get { return _inpart; }
            set { _inpart = value; }
        }

        public int? StorageCdtion
        {
            get { return _storagecdtion; }
            set { _storagecdtion = value; }
        }

        public bool IsChinaReame
        {
            get { return _ischinareame; }
            set { _ischinareame = value; }
        }

        public bool IsFirstApvTable
        {
            get { return _isfirstapvtable; }
            set { _isfirstapvtable = value; }
        }

        public string RxType
        {
            get { return _rxtype; }
            set { _rxtype = value; }
        }

        public int? CuringWay
        {
            get { return _curingway; }
            set { _curingway = value; }
        }
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }

        public int MaintanceFlag
        {
            get { return _maintanceflag; }
            set { _maintanceflag = value; }
        }

        /// <summary>
        /// MinUnit and MinUnitCount are stored separately, and nothing here keeps them consistent
        /// with Unit or RetailRate.
        /// </summary>
        public string MinUnit
        {
            get { return _minunit; }
            set { _minunit = value; }
        }

        public int MinUnitCount
        {
            get { return _minunitcount; }
            set { _minunitcount = value; }
        }

        public int ConvertRate
        {
            get { return _convertrate; }
            set { _convertrate = value; }
        }

        public int AddType
        {
            get { return _addtype; }
            set { _addtype = value; }
        }

        public DateTime CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }

        public int? EditUserID
        {
            get { return _edituserid; }
            set { _edituserid = value; }
        }

        public string EditUserName
        {
            get { return _editusername; }
            set { _editusername = value; }
        }

        public DateTime EditTime
        {
            get { return _edittime; }
            set { _edittime = value; }
        }
        public string MonType
        {
            get { return _montype; }
            set { _montype = value; }
        }
        /// <summary>
        /// 注册证编号
        /// </summary>

        public string ChkNo
        {
            get { return _chkNo; }
            set { _chkNo = value; }
        }


        public bool IsDiscount
        {
            get { return _isDiscount; }
            set { _isDiscount = value; }
        }
        /// <summary>
        /// 特价数量
        /// </summary>

        public string SpecialOfferList
        {
            // Returns the stored string unchanged and is null until assigned.
            get { return _specialOfferList; }
            set { _specialOfferList = value; }
        }
        public decimal SpecialOfferValue
        {
            get { return _specialOfferValue; }
            set { _specialOfferValue = value; }
        }
        public int SpecialDrgType
        {
            // Returns -1 until assigned.
            get { return _specialDrgType; }
            set { _specialDrgType = value; }
        }

        public bool IsUpDate_BMS
        {
            get { return _isUpDate_BMS; }
            set { _isUpDate_BMS = value; }
        }

        public string ABCState
        {
            get { return _aBCState; }
            set { _aBCState = value; }
        }

        public DateTime? ApvNoValidity
        {
            // Null until assigned; read .Value only after checking HasValue.
            get { return _apvnovalidity; }
            set { _apvnovalidity = value; }
        }
        /// <summary>
        /// 配伍禁忌
        /// </summary>
        public string Incompatibility
        {
            get { return _incompatibility; }
            set { _incompatibility = value; }
        }
        /// <summary>
        /// 定价
        /// </summary>
        public decimal FixedPrice
        {
            // FixedPrice, Cost and RetailCost are independent decimals starting at 0; no price
            // here is computed from another.
            get { return _fixedPrice; }
            set { _fixedPrice = value; }
        }
        //进价
        public decimal Cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        public decimal RetailCost
        {
            get { return _retailcost; }
            set { _retailcost = value; }
        }
        public bool IsOnlineTrading
        {
            // False until assigned, like every bool flag in this class.
            get { return _isOnlineTrading; }
            set { _isOnlineTrading = value; }
        }
        public string ProjectCode
        {
            get { return _projectCode; }
            set { _projectCode = value; }
        }
        #endregion
    }

}
