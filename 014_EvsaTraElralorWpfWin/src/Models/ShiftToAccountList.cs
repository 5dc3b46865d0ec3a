/*
 * Holds one flat row that mixes sale detail values, commission settings, operator and staff
 * account fields, reference prices and doctor online status, so a single object can carry every
 * value one listed line needs. Almost every member is a plain get/set over its own private
 * storage, with no validation and no change notification. Three members are different: BatchNoNew
 * recomputes from BatchNo through WPFFieldValueHelper on each read, SellerName falls back to
 * OperName, and FavorableAmt shares its value with the public _favorableamt. Callers may fill
 * properties in any order, except that those two derived reads only see values that were set
 * before the read.
 */
using System;
using EvsaTra.Elralor.Wpf.Win.Data;

namespace EvsaTra.Elralor.Wpf.Win.Models
{
    /// <summary>
    /// There is no constructor, so numeric fields start at zero, strings and nullables at null,
    /// bools at false and DateTime fields at DateTime.MinValue. The one exception is _birthday,
    /// which starts at the construction time.
    /// </summary>
    public class ShiftToAccountList
    {
        #region Model
        private int _rownum;
        private int _summoney;
        private int _sumcost;
        private string _staffcode;
        /// <summary>
        /// The commission settings are stored as strings here, while StaffCommissionDetailList
        /// holds CommMethod as int, CommQty as decimal and CommLevelAmt as int. Moving values
        /// between the two models therefore needs explicit parsing or formatting by the caller.
        /// </summary>
        private string _commMethod;
        private string _commQty;
        private string _commLevelmethod;
        private string _commlevelqty;
        private string _commLevelamt;
        /// <summary>
        /// _favorableamt is itself a public auto-property, and FavorableAmt only forwards to it.
        /// Both names read and write the same decimal, so a value set through either one shows
        /// through the other.
        /// </summary>
        public decimal _favorableamt { get; set; }
        public decimal FavorableAmt { get { return _favorableamt; } set { _favorableamt = value; } }
        public string CommLevelAmt
        {
            get { return _commLevelamt; }
            set { _commLevelamt = value; }
        }
        public string CommLevelMethod
        {
            get { return _commLevelmethod; }
            set { _commLevelmethod = value; }
        }
        public string CommQty
        {
            get { return _commQty; }
            set { _commQty = value; }
        }
        public string CommMethod
        {
            get { return _commMethod; }
            set { _commMethod = value; }
        }
        public string StaffCode
        {
            get { return _staffcode; }
            set { _staffcode = value; }
        }
        /// <summary>
        /// Backed by _rownum and independent of the RowNum auto-property in the view section;
        /// setting one row number leaves the other unchanged.
        /// </summary>
        public int RowNumDetail
        {
            get { return _rownum; }
            set { _rownum = value; }
        }
        #region 销售细表
        private string _saleno;
        /// <summary>
        /// TrdTime and OperTime are non-nullable, so an unset value reads as DateTime.MinValue
        /// rather than null, unlike MftDate and UsefulDate.
        /// </summary>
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
        private decimal _dueamt;
        private string _doestype;
        private string _style;
        private string _batchno;
        public string BatchNo
        {
            get { return _batchno; }
            set { _batchno = value; }
        }
        /// <summary>
        /// 老工字线版批号换为新工字线版批号
        /// </summary>
        public string BatchNoNew
        {
            get
            {
                // Computed on every read by passing the current BatchNo to
                // WPFFieldValueHelper.SubstringFieldBatchNo. Nothing is cached, so a later change
                // to BatchNo shows up on the next read of BatchNoNew without any assignment to it.
                return
#region
                  WPFFieldValueHelper.SubstringFieldBatchNo(BatchNo);
#endregion
            }
            set { _batchnonew = value; }
        }
        /// <summary>
        /// The nullable dates and the string MftDateEx and UsefulDateEx values are stored
        /// independently. Nothing here converts one form into the other, so a caller that fills one
        /// form must fill the other itself.
        /// </summary>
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
        /// OldPrice is independent of Price, and no property multiplies Price by Quantity. DueAmt
        /// and Payment are stored as given, so the caller keeps these amounts consistent with each
        /// other.
        /// </summary>
        public decimal OldPrice { get; set; }
        private decimal _payment;
        private decimal _commamt;
        private decimal _integral;
        /// <summary>
        /// Nullable, so an unset RcpDrgType is null and can be told apart from an explicit 0.
        /// </summary>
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
        /// Backed by _goodcodes, a separate value from GoodCode, which uses _goodcode. The two
        /// names differ only in letter case, so callers must pick the intended one; setting either
        /// leaves the other untouched.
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
        /// <summary>
        /// 实际数量
        /// </summary>
        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        /// <summary>
        /// 实际单价
        /// </summary>
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// 应付金额
        /// </summary>
        public decimal DueAmt
        {
            get { return _dueamt; }
            set { _dueamt = value; }
        }
        /// <summary>
        /// 实际金额
        /// </summary>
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
        public string SaleType
        {
            get { return _saletype; }
            set { _saletype = value; }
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
        /// <summary>
        /// MinUnit, MinUnitCount and ConvertRate are stored as given. No property here converts
        /// Quantity between units, so a count in the smallest unit has to be worked out by the
        /// caller from these values.
        /// </summary>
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
        /// <summary>
        /// RowNum and MemberName are plain auto-properties with no link to RowNumDetail or
        /// MemberID.
        /// </summary>
        public int RowNum { get; set; }
        public string MemberName { get; set; }
        private string _opername;
        private string _sellername;
        public string OperName
        {
            get { return _opername; }
            set { _opername = value; }
        }
        public string SellerName
        {
            get
            {
                // When the stored seller name is null, empty or whitespace, the read copies
                // OperName into _sellername and returns it, so the fallback is kept. For example,
                // with _sellername null and OperName "A", the first read returns "A"; if OperName
                // later becomes "B", reads still return "A". If OperName is blank too, the blank
                // value is stored and the next read tries the fallback again.
                if (string.IsNullOrWhiteSpace(_sellername)) _sellername = OperName;
                return _sellername;
            }
            // Assigning null or whitespace turns the fallback on again: the next read copies
            // whatever OperName holds at that moment.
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
        #region
        /// <summary>
        /// 提成金额 forbarcode3ye
        /// </summary>
        public decimal? CommAmtABC { get; set; }
        /// <summary>
        /// 是否使用老工字线打印
        /// </summary>
        public bool IsLED { get; set; }
        // 营业员用到的表
        private string _username;
        /// <summary>
        /// The fields from here to ProTeck carry a staff account record inside the same row object.
        /// They are stored and returned as given, with no link to SellerID, OperID, OperName or
        /// SellerName above.
        /// </summary>
        private bool _isusesysperm;
        private string _loginname;
        private string _password;
        private bool _sex;
        /// <summary>
        /// Defaults to the moment the object is constructed rather than DateTime.MinValue, so an
        /// unset Birthday reads as that time and cannot be told apart from a real date of that day.
        /// </summary>
        private DateTime _birthday = DateTime.Now;
        private int _maritalstatus;
        private int _usertype;
        private bool _issaler;
        private string _accesslist;
        private int _isdoctor;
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
        public string UserName
        {
            get { return _username; }
            set { _username = value; }
        }
        public bool IsUseSysPerm
        {
            get { return _isusesysperm; }
            set { _isusesysperm = value; }
        }
        public string LoginName
        {
            get { return _loginname; }
            set { _loginname = value; }
        }
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        public bool Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        public DateTime Birthday
        {
            get { return _birthday; }
            set { _birthday = value; }
        }
        public int MaritalStatus
        {
            get { return _maritalstatus; }
            set { _maritalstatus = value; }
        }
        public int UserType
        {
            get { return _usertype; }
            set { _usertype = value; }
        }
        public bool IsSaler
        {
            get { return _issaler; }
            set { _issaler = value; }
        }
        public string AccessList
        {
            get { return _accesslist; }
            set { _accesslist = value; }
        }
        /// <summary>
        /// IsDoctor is an int, unlike the bool flags around it, so it keeps whatever integer is
        /// assigned; nothing here limits it to 0 or 1.
        /// </summary>
        public int IsDoctor
        {
            get { return _isdoctor; }
            set { _isdoctor = value; }
        }
        public bool IsSys
        {
            get { return _issys; }
            set { _issys = value; }
        }
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }
        public string IDCardNo
        {
            get { return _iDCardNo; }
            set { _iDCardNo = value; }
        }
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        public string Post
        {
            get { return _post; }
            set { _post = value; }
        }
        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }
        public string EduBkg
        {
            get { return _edubkg; }
            set { _edubkg = value; }
        }
        public string SpeSub
        {
            get { return _spesub; }
            set { _spesub = value; }
        }
        public string GraSchool
        {
            get { return _graschool; }
            set { _graschool = value; }
        }
        public string ProTeck
        {
            get { return _proteck; }
            set { _proteck = value; }
        }
        //RXORDERANLYS表中的字段
        public int? SaleID { get; set; }
        /// <summary>
        /// SaleID and SaleName are separate from SellerID and SellerName. Unlike SellerName,
        /// SaleName has no fallback to OperName, and SaleID is nullable, so it stays null until
        /// set.
        /// </summary>
        public string SaleName { get; set; }
        //HYK_TYPEDISCINTEG表字段
        public string OrderMaxFavMethod { get; set; }
        /// <summary>
        /// The maximum-discount method strings and amounts are only stored. Nothing in this class
        /// applies them to Payment, DueAmt or FavorableAmt.
        /// </summary>
        public decimal OrderMaxFav { get; set; }
        public string GoodMaxFavMethod { get; set; }
        public decimal GoodMaxFav { get; set; }
        #region LEDACCOUNTDOCTORS表
        /// <summary>
        /// OnlineStatus and OnlineTime are set independently: changing the status does not stamp
        /// the time, and an unset OnlineTime reads as DateTime.MinValue.
        /// </summary>
        private bool _onlinestatus;
        private DateTime _onlinetime;
        public bool OnlineStatus
        {
            get { return _onlinestatus; }
            set { _onlinestatus = value; }
        }
        public DateTime OnlineTime
        {
            get { return _onlinetime; }
            set { _onlinetime = value; }
        }
        /// <summary>
        /// Stored as given, with no relation to IsDoctor.
        /// </summary>
        public string DoctorType { get; set; }
        #endregion
        #region 批号
        private string _batchnonew;
        #endregion
        #endregion
        #endregion
        #endregion
    }


}
