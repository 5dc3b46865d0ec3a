/*
 * Holds one sales line as a plain data object that SqlSugar can read and write. Most properties
 * wrap a private field of their own, the rest are auto-implemented, and none validates its value.
 * Three properties add behaviour: ID gets a fresh dash-free GUID when the object is built,
 * SellerName falls back to OperName when its own value is blank, and GoodTypeText turns the
 * GoodType code into a category label and is left out of database mapping.
 */
using System;
using SqlSugar;

namespace EvsaTra.Elralor.Wpf.Win
{
    public class JXC_trd_SaleList
    {
        /// <summary>
        /// CommLevelMethod, CommQty and CommMethod are stored as strings, so any arithmetic on them
        /// needs the caller to parse them first.
        /// </summary>
        public string CommLevelMethod { get { return _commLevelmethod; } set { _commLevelmethod = value; } } // CommLevelMethod 
        public string CommQty { get { return _commQty; } set { _commQty = value; } } // CommQty
        public string CommMethod { get { return _commMethod; } set { _commMethod = value; } } //CommMethod
        public string StaffCode { get { return _staffcode; } set { _staffcode = value; } } // StaffCode
        public int RowNo { get { return _rowno; } set { _rowno = value; } } // RowNo    
        /// <summary>
        /// This initializer runs when the object is constructed, so every new instance gets its own
        /// ID. Guid.ToString() gives 36 characters in 8-4-4-4-12 groups, and removing the four
        /// dashes leaves 32 hex digits. The setter can later replace it with another value.
        /// </summary>
        private string _id = Guid.NewGuid().ToString().Replace("-", "");
        public string ID { get { return _id; } set { _id = value; } } // ID        
        public string SaleNo { get { return _saleno; } set { _saleno = value; } } // SaleNo      
        /// <summary>
        /// TrdTime is not nullable, so an instance whose time was never set holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime TrdTime { get { return _trdtime; } set { _trdtime = value; } } // TrdTime
        public string GoodCode { get { return _goodcode; } set { _goodcode = value; } } // GoodCode goodcode
        /// <summary>
        /// goodcode differs from GoodCode only in case, but it uses a separate field (_goodcodes
        /// rather than _goodcode), so writing one never changes the other.
        /// </summary>
        public string goodcode { get { return _goodcodes; } set { _goodcodes = value; } } // goodcode
        public string GoodStdCode { get { return _goodstdcode; } set { _goodstdcode = value; } } // GoodStdCode
        public string GBCode { get { return _gbcode; } set { _gbcode = value; } } // GBCode
        public int GoodType { get { return _goodtype; } set { _goodtype = value; } } // GoodType
        public string GoodBarCode { get { return _goodbarcode; } set { _goodbarcode = value; } } // GoodBarCode
        public string GoodName { get { return _goodname; } set { _goodname = value; } } // GoodName
        public string ProductName { get { return _productname; } set { _productname = value; } } // ProductName
        public string Factory { get { return _factory; } set { _factory = value; } } // Factory
        public string DoCode { get { return _docode; } set { _docode = value; } } // DoCode
        public string DoesType { get { return _doestype; } set { _doestype = value; } } //DoesType 
        public string Style { get { return _style; } set { _style = value; } } // Style
        public string BatchNo { get { return _batchno; } set { _batchno = value; } } // BatchNo
        /// <summary>
        /// MftDate and UsefulDate are nullable so a date can be missing. The MftDateEx and
        /// UsefulDateEx strings next to them are stored independently and are never derived from
        /// them.
        /// </summary>
        public DateTime? MftDate { get { return _mftdate; } set { _mftdate = value; } } // MftDate
        public DateTime? UsefulDate { get { return _usefuldate; } set { _usefuldate = value; } } // UsefulDate
        public string MftDateEx { get { return _mftdateex; } set { _mftdateex = value; } } // MftDateEx
        public string UsefulDateEx { get { return _usefuldateex; } set { _usefuldateex = value; } } // UsefulDateEx
        public bool IsImport { get { return _isimport; } set { _isimport = value; } } //IsImport
        public string FactoryAddr { get { return _factoryaddr; } set { _factoryaddr = value; } } // FactoryAddr
        public int DrgType { get { return _drgtype; } set { _drgtype = value; } } // DrgType
        public string ApvNo { get { return _apvno; } set { _apvno = value; } } // ApvNo
        public bool IsRetail { get { return _isretail; } set { _isretail = value; } } // IsRetail
        public string Unit { get { return _unit; } set { _unit = value; } } // Unit
        /// <summary>
        /// No property computes another, so DueAmt and Payment keep whatever was assigned even
        /// after Quantity or Price changes.
        /// </summary>
        public int Quantity { get { return _quantity; } set { _quantity = value; } } // Quantity
        public decimal Price { get { return _price; } set { _price = value; } } // Price
        public decimal DueAmt { get { return _dueamt; } set { _dueamt = value; } } // DueAmt        
        /// <summary>
        /// OldPrice is auto-implemented, unlike the properties around it, and reads 0 until it is
        /// set.
        /// </summary>
        public decimal OldPrice { get; set; }
        public decimal Payment { get { return _payment; } set { _payment = value; } } // Payment
        public decimal CommAmt { get { return _commamt; } set { _commamt = value; } } // CommAmt
        public decimal Integral { get { return _integral; } set { _integral = value; } } //  Integral
        /// <summary>
        /// RcpDrgType is the only nullable int here, so null and 0 are different states for it.
        /// </summary>
        public int? RcpDrgType { get { return _rcpdrgtype; } set { _rcpdrgtype = value; } } // RcpDrgType
        public string SBNo { get { return _sbno; } set { _sbno = value; } } // SBNo
        public string YBDrgType { get { return _ybdrgtype; } set { _ybdrgtype = value; } } // YBDrgType
        public string RxType { get { return _rxtype; } set { _rxtype = value; } } //RxType
        public int SellerID { get { return _sellerid; } set { _sellerid = value; } } // SellerID
        public int MemberID { get { return _memberid; } set { _memberid = value; } } // MemberID
        public int DealType { get { return _dealtype; } set { _dealtype = value; } } // DealType
        public string SaleType { get { return _saletype; } set { _saletype = value; } } // SaleType
        public string GiftGoodCode { get { return _giftgoodcode; } set { _giftgoodcode = value; } } // GiftGoodCode
        public int OperID { get { return _operid; } set { _operid = value; } } //  OperID
        public DateTime OperTime { get { return _opertime; } set { _opertime = value; } } // OperTime
        public int RptStatus { get { return _rptstatus; } set { _rptstatus = value; } } // RptStatus
        public string RptFileName { get { return _rptfilename; } set { _rptfilename = value; } } // RptFileName
        public string RcpID { get { return _rcpid; } set { _rcpid = value; } } // RcpID
        public int RptBeforeStatus { get { return _rptbeforestatus; } set { _rptbeforestatus = value; } } //  RptBeforeStatus
        public bool MonCode { get { return _monCode; } set { _monCode = value; } } // MonCode
        public string MinUnit { get { return _minunit; } set { _minunit = value; } } // MinUnit
        public int MinUnitCount { get { return _minunitcount; } set { _minunitcount = value; } } // MinUnitCount
        public int ConvertRate { get { return _convertrate; } set { _convertrate = value; } } // ConvertRate
        public string MonType { get { return _montype; } set { _montype = value; } } //MonType
        public string RxSaleName { get { return _rxsalename; } set { _rxsalename = value; } } // RxSaleName
        public string IdentityCard { get { return _identitycard; } set { _identitycard = value; } } // IdentityCard
        public int RetailRate { get { return _retailrate; } set { _retailrate = value; } } // RetailRate
        public decimal Cost { get { return _cost; } set { _cost = value; } } // Cost
        /// <summary>
        /// This explicit false initializer matches the default a bool would have anyway.
        /// </summary>
        private bool isYBDrug = false;
        public bool IsYBDrug { get { return isYBDrug; } set { isYBDrug = value; } }
        public int DiscountIntegralState { get { return _discountIntegralState; } set { _discountIntegralState = value; } } //DiscountIntegralState
        /// <summary>
        /// MemberName and OperName are auto-implemented. OperName also supplies SellerName's
        /// fallback on the next line.
        /// </summary>
        public string MemberName { get; set; }
        public string OperName { get; set; }
        /// <summary>
        /// When _sellername is null, empty or whitespace, the getter copies OperName into it before
        /// returning. Example: with _sellername unset and OperName "X", reading SellerName returns
        /// "X" and stores it, so a later change to OperName no longer shows up here. If OperName is
        /// blank too, the field stays blank and the fallback runs again on the next read.
        /// </summary>
        public string SellerName { get { if (string.IsNullOrWhiteSpace(_sellername)) _sellername = OperName; return _sellername; } set { _sellername = value; } }
        /// <summary>
        /// FPrice, FPayment and CommAmtABC are nullable decimals, so they read as null until
        /// assigned, whereas Price and Payment read as 0.
        /// </summary>
        public decimal? FPrice { get; set; }
        public decimal? FPayment { get; set; }
        public decimal? CommAmtABC { get; set; }
        /// <summary>
        /// IsIgnore tells SqlSugar to leave this property out of queries, inserts and updates,
        /// because it is computed from GoodType on every read.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string GoodTypeText
        {
            get
            {
                // Every path through the switch overwrites this starting label, because the switch
                // has a default branch. The starting label only matches what case 0 assigns.
                string GoodType_Text = "药品";
                // Codes 0 through 7 each map to a fixed label. For example, GoodType 5 returns
                // "中药饮片" and GoodType 3 returns "保健品".
                switch (GoodType)
                {
                    case 0:
                        GoodType_Text = "药品";
                        break;
                    case 1:
                        GoodType_Text = "器械";
                        break;
                    case 2:
                        GoodType_Text = "化妆品";
                        break;
                    case 3:
                        GoodType_Text = "保健品";
                        break;
                    case 4:
                        GoodType_Text = "食品";
                        break;
                    case 5:
                        GoodType_Text = "中药饮片";
                        break;
                    case 6:
                        GoodType_Text = "中药材";
                        break;
                    case 7:
                        GoodType_Text = "诊疗项目";
                        break;
                    // Any other code, including a negative one, ends up here. For example,
                    // GoodType 9 yields "其他".
                    default:
                        GoodType_Text = "其他";
                        break;
                }
                return GoodType_Text;
            }
        }
        public string TelPhone { get; set; }
        /// <summary>
        /// CommLevelMoney and CommLevel are strings while CommLevelAmt is an int, so the level
        /// fields mix text and numeric storage.
        /// </summary>
        public string CommLevelMoney { get { return _commlevelmoney; } set { _commlevelmoney = value; } }
        public string CommLevel { get { return _commlevel; } set { _commlevel = value; } }
        public int CommLevelAmt { get { return _commlevelamt; } set { _commlevelamt = value; } }

        public string OrderNo { get { return _orderno; } set { _orderno = value; } }

        public string UserName { get { return _username; } set { _username = value; } }

        public string CommLevelQty { get { return _commlevelqty; } set { _commlevelqty = value; } }

        public string CardNo { get { return _cardno; } set { _cardno = value; } }

        public string Name { get { return _name; } set { _name = value; } }
        public string SaleRemark { get { return _saleremark; } set { _saleremark = value; } }

        /// <summary>
        /// SumMoney and SumCost are ints, unlike the decimal amounts above, so a total must be
        /// converted to whole units before it is assigned.
        /// </summary>
        public int SumMoney { get { return _summoney; } set { _summoney = value; } }

        public int SumCost { get { return _sumcost; } set { _sumcost = value; } }
        /// <summary>
        /// These are the backing fields for the wrapping properties above. A property and its field
        /// must be renamed together.
        /// </summary>
        private string _saleno;
        private DateTime _trdtime;
        private string _goodcode;
        private string _goodstdcode;
        private string _gbcode;
        private int _goodtype;
        private string _goodbarcode;
        private string _goodcodes;
        private string _goodname;
        private string _productname;
        private string _factory;
        private string _docode;
        /// <summary>
        /// This line declares two fields, _dueamt and _doestype, which is easy to miss when
        /// scanning the list.
        /// </summary>
        private decimal _dueamt; private string _doestype;
        private string _style;
        private string _batchno;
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
        private string _saletype;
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
        private int _discountIntegralState;
        private int _rowno;
        private int _summoney;
        private int _sumcost;
        private string _staffcode;
        private string _commMethod;
        private string _commQty;
        private string _commLevelmethod;
        private string _commlevelqty;
        /// <summary>
        /// _sellername is the only backing field that a getter also writes, through the OperName
        /// fallback in SellerName.
        /// </summary>
        private string _sellername;
        private string _orderno;
        private string _fprice;
        private string _username;
        private string _cardno;
        private string _name;
        private string _saleremark;
        private string _commlevelmoney;
        private string _commlevel;
        private int _commlevelamt;
    }
}
