/*
 * Holds one row of a staff commission detail listing: the sale detail values of one sold line, the
 * sale header and commission settings, reference prices and a row identity. Properties are plain
 * stored values with no validation or change notification. The only derived reads are
 * GoodTypeText, which maps GoodType to a category label each time, and SellerName, which falls
 * back to OperName when empty. Each instance gets its own 32-character ID from a new GUID when it
 * is constructed, which a caller may overwrite, while RowNo stays zero until set.
 */
using System;
using EvsaTra.Elralor.Wpf.Win.Data;

namespace EvsaTra.Elralor.Wpf.Win.Models
{
    /// <summary>
    /// There is no constructor: fields start at their language defaults, except _id, which the
    /// field initializer fills once per new instance.
    /// </summary>
    public class StaffCommissionDetailList
    {
        #region Model


        #region 销售细表
        private string _saleno;
        private DateTime _trdtime;
        private string _goodcode;
        private string _goodstdcode;
        private string _gbcode;
        private int _goodtype;
        private string _goodbarcode;
        private string _goodcodes;
        private string _goodname;
        public string GoodTypeText
        {
            get
            {
                // The initial label is always replaced, because every GoodType value reaches one
                // of the cases below, so it never decides the result. GoodTypeText has no backing
                // field and no setter; it is recomputed from GoodType on every read.
                string goodtytetext = "药品";
                switch (GoodType)
                {
                    case 0: goodtytetext = "药品";
                        break;
                    case 1: goodtytetext = "器械";
                        break;
                    case 2: goodtytetext = "化妆品";
                        break;
                    case 3: goodtytetext = "保健品";
                        break;
                    case 4: goodtytetext = "食品";
                        break;
                    case 5: goodtytetext = "中药饮片";
                        break;
                    case 6: goodtytetext = "中药材";
                        break;
                    case 7: goodtytetext = "诊疗项目";
                        break;
                    // Case 9 shares the default branch, so 9, 8, negative numbers and any other
                    // unlisted code all give the same label. For example, GoodType 5 gives "中药饮片"
                    // and GoodType 8 gives "其他".
                    case 9:
                    default: goodtytetext = "其他";
                        break;
                }
                return goodtytetext;
            }
        }

        private string _productname;
        private string _factory;
        private string _docode;
        private decimal _dueamt;
        private string _doestype;
        private string _style;
        private string _batchno;
        /// <summary>
        /// TelPhone is stored as given and has no counterpart in ShiftToAccountList.
        /// </summary>
        public string TelPhone { get; set; }
        private DateTime? _mftdate;
        private DateTime? _usefuldate;
        private string _mftdateex;
        private string _usefuldateex;
        private bool _isimport;
        private string _factoryaddr;
        private int _drgtype;
        private string _apvno;
        private bool _isretail;
        private string _unit;
        private int _quantity;
        private decimal _price;
        /// <summary>
        /// OldPrice is separate from Price, and no property derives Price, DueAmt or Payment from
        /// one another or from Quantity; callers keep them consistent.
        /// </summary>
        public decimal OldPrice { get; set; }
        private decimal _payment;
        private decimal _commamt;
        private decimal _integral;
        private int? _rcpdrgtype;
        private string _sbno;
        private string _ybdrgtype;
        private string _rxtype;
        private int _sellerid;
        private int _memberid;
        private int _dealtype;
        /// <summary>
        /// Held as an int named SaleTypeState, whereas ShiftToAccountList keeps a string SaleType.
        /// Copying between the two models needs an explicit conversion.
        /// </summary>
        private int _saletypestate;
        private string _giftgoodcode;
        private int _operid;
        private DateTime _opertime;
        private int _rptstatus;
        private string _rptfilename;
        private string _rcpid;
        private int _rptbeforestatus;
        private bool _monCode;
        private string _minunit;
        private int _minunitcount;
        private int _convertrate;
        private string _montype;
        private string _rxsalename;
        private string _identitycard;
        private int _retailrate;
        private decimal _cost;
        private bool isYBDrug = false;
        private int _discountIntegralState;
        public string SaleNo
        {
            get { return _saleno; }
            set { _saleno = value; }
        }
        public DateTime TrdTime
        {
            get { return _trdtime; }
            set { _trdtime = value; }
        }
        public string GoodCode
        {
            get { return _goodcode; }
            set { _goodcode = value; }
        }
        /// <summary>
        /// Lower-case goodcode is backed by _goodcodes, a different value from GoodCode; setting
        /// one does not change the other.
        /// </summary>
        public string goodcode
        {
            get { return _goodcodes; }
            set { _goodcodes = value; }
        }
        public string GoodStdCode
        {
            get { return _goodstdcode; }
            set { _goodstdcode = value; }
        }
        public string GBCode
        {
            get { return _gbcode; }
            set { _gbcode = value; }
        }
        public int GoodType
        {
            get { return _goodtype; }
            set { _goodtype = value; }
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
        public string Factory
        {
            get { return _factory; }
            set { _factory = value; }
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
        public string BatchNo
        {
            get { return _batchno; }
            set { _batchno = value; }
        }
        public DateTime? MftDate
        {
            get { return _mftdate; }
            set { _mftdate = value; }
        }
        public DateTime? UsefulDate
        {
            get { return _usefuldate; }
            set { _usefuldate = value; }
        }
        public string MftDateEx
        {
            get { return _mftdateex; }
            set { _mftdateex = value; }
        }
        public string UsefulDateEx
        {
            get { return _usefuldateex; }
            set { _usefuldateex = value; }
        }
        public bool IsImport
        {
            get { return _isimport; }
            set { _isimport = value; }
        }
        public string FactoryAddr
        {
            get { return _factoryaddr; }
            set { _factoryaddr = value; }
        }
        public int DrgType
        {
            get { return _drgtype; }
            set { _drgtype = value; }
        }
        public string ApvNo
        {
            get { return _apvno; }
            set { _apvno = value; }
        }
        public bool IsRetail
        {
            get { return _isretail; }
            set { _isretail = value; }
        }
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }
        public decimal DueAmt
        {
            get { return _dueamt; }
            set { _dueamt = value; }
        }
        public decimal Payment
        {
            get { return _payment; }
            set { _payment = value; }
        }
        public decimal CommAmt
        {
            get { return _commamt; }
            set { _commamt = value; }
        }
        public decimal Integral
        {
            get { return _integral; }
            set { _integral = value; }
        }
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
        public string YBDrgType
        {
            get { return _ybdrgtype; }
            set { _ybdrgtype = value; }
        }
        public string RxType
        {
            get { return _rxtype; }
            set { _rxtype = value; }
        }
        public int SellerID
        {
            get { return _sellerid; }
            set { _sellerid = value; }
        }
        public int MemberID
        {
            get { return _memberid; }
            set { _memberid = value; }
        }
        public int DealType
        {
            get { return _dealtype; }
            set { _dealtype = value; }
        }
        public int SaleTypeState
        {
            get { return _saletypestate; }
            set { _saletypestate = value; }
        }
        public string GiftGoodCode
        {
            get { return _giftgoodcode; }
            set { _giftgoodcode = value; }
        }
        public int OperID
        {
            get { return _operid; }
            set { _operid = value; }
        }
        public DateTime OperTime
        {
            get { return _opertime; }
            set { _opertime = value; }
        }
        public int RptStatus
        {
            get { return _rptstatus; }
            set { _rptstatus = value; }
        }
        public string RptFileName
        {
            get { return _rptfilename; }
            set { _rptfilename = value; }
        }
        public string RcpID
        {
            get { return _rcpid; }
            set { _rcpid = value; }
        }
        public int RptBeforeStatus
        {
            get { return _rptbeforestatus; }
            set { _rptbeforestatus = value; }
        }
        public bool MonCode
        {
            get { return _monCode; }
            set { _monCode = value; }
        }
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
        public string MonType
        {
            get { return _montype; }
            set { _montype = value; }
        }
        public string RxSaleName
        {
            get { return _rxsalename; }
            set { _rxsalename = value; }
        }
        public string IdentityCard
        {
            get { return _identitycard; }
            set { _identitycard = value; }
        }
        public int RetailRate
        {
            get { return _retailrate; }
            set { _retailrate = value; }
        }
        public decimal Cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        public bool IsYBDrug
        {
            get { return isYBDrug; }
            set { isYBDrug = value; }
        }
        public int DiscountIntegralState
        {
            get { return _discountIntegralState; }
            set { _discountIntegralState = value; }
        }
        #endregion
        #region 视图
        private string _sellername;
        private string _fprice;
        private string _username;
        private string _name;
        public string MemberName { get; set; }
        public string OperName { get; set; }
        /// <summary>
        /// Same fallback as before: a blank stored name is replaced by OperName on read, and the
        /// replacement is kept. With OperName "X", the first read stores and returns "X"; later
        /// changes to OperName do not change it until SellerName is assigned a blank value again.
        /// </summary>
        public string SellerName
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_sellername)) _sellername = OperName;
                return _sellername;
            }
            set { _sellername = value; }
        }
        /// <summary>
        /// 参考原价
        /// </summary>
        public decimal? FPrice { get; set; }
        /// <summary>
        /// 参考总计
        /// </summary>
        public decimal? FPayment { get; set; }
        #region Lg_Salesnota Model
        private string _orderno;
        public string OrderNo
        {
            get
            {
                return _orderno;
            }
            set
            {
                _orderno = value;
            }
        }
        private string _cardno;
        public string CardNo
        {
            get { return _cardno; }
            set { _cardno = value; }
        }
        private string _saleremark;
        public string SaleRemark
        {
            get { return _saleremark; }
            set { _saleremark = value; }
        }
        /// <summary>
        /// SumMoney and SumCost are stored totals copied onto each detail row. They are not
        /// computed from Payment, Cost or Quantity in this object.
        /// </summary>
        private decimal _summoney;
        public decimal SumMoney
        {
            get { return _summoney; }
            set { _summoney = value; }
        }
        private decimal _sumcost;
        public decimal SumCost
        {
            get { return _sumcost; }
            set { _sumcost = value; }
        }

        private decimal _favorableamt;
        public decimal FavorableAmt
        {
            get { return _favorableamt; }
            set { _favorableamt = value; }
        }
        private string _staffcode;
        public string StaffCode
        {
            get { return _staffcode; }
            set { _staffcode = value; }
        }

        /// <summary>
        /// These commission settings use different types from ShiftToAccountList: CommMethod is an
        /// int, CommQty is a decimal and CommLevelAmt is an int, while CommLevelMethod,
        /// CommLevelMoney, CommLevel and CommLevelQty stay strings.
        /// </summary>
        private int _commMethod;
        public int CommMethod
        {
            get { return _commMethod; }
            set { _commMethod = value; }
        }
        private decimal _commQty;
        public decimal CommQty
        {
            get { return _commQty; }
            set { _commQty = value; }
        }
        private string _commLevelmethod;
        public string CommLevelMethod
        {
            get { return _commLevelmethod; }
            set { _commLevelmethod = value; }
        }
        private string _commlevelmoney;
        public string CommLevelMoney
        {
            get { return _commlevelmoney; }
            set { _commlevelmoney = value; }
        }
        private string _commlevel;
        public string CommLevel
        {
            get { return _commlevel; }
            set { _commlevel = value; }
        }
        /// <summary>
        /// Because CommLevelAmt is an int, it cannot hold fractional amounts; any decimal value
        /// must be converted by the caller before assignment.
        /// </summary>
        private int _commlevelamt;
        public int CommLevelAmt
        {
            get { return _commlevelamt; }
            set { _commlevelamt = value; }
        }
        private string _commlevelqty;
        public string CommLevelQty
        {
            get { return _commlevelqty; }
            set { _commlevelqty = value; }
        }
        #endregion

        #region
        /// <summary>
        /// 提成金额 forbarcode3ye
        /// </summary>
        public decimal? CommAmtABC { get; set; }
        #endregion
        #endregion
        #region model扩展
        /// <summary>
        /// Guid.NewGuid().ToString() gives 36 characters in 8-4-4-4-12 form. Removing the four
        /// hyphens leaves 32 hex digits, so every new instance starts with its own ID, even if a
        /// caller later replaces it through the setter.
        /// </summary>
        private string _id = Guid.NewGuid().ToString().Replace("-", "");
        public string ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        /// <summary>
        /// RowNo is independent of ID and reads 0 until assigned.
        /// </summary>
        private int _rowno;
        public int RowNo
        {
            get { return _rowno; }
            set { _rowno = value; }
        }
        #endregion
        #endregion
    }
}
