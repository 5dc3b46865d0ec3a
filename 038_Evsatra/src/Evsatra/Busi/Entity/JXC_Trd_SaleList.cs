/*
 * Holds one line of a sale as a mutable property bag, where each property reads and writes its own
 * private field with no validation. The exception is BatchNo, whose setter writes two fields. A
 * new instance gets its ID from CommonUtil.CreateGUID(), and everything else takes the language
 * default: null strings, 0 for numbers, false for flags, DateTime.MinValue for TrdTime and
 * OperTime, and null for MftDate, UsefulDate and RcpDrgType. No property derives one value from
 * another, so amounts, quantities and unit conversions all have to be filled in by the caller.
 * JXC_Trd_SaleListByIO extends this class.
 */
using System;
using Evsatra.Base.Utility;


namespace Evsatra.Busi.Entity
{
    public class JXC_Trd_SaleList
    {
        #region 实体类属性

        /// <summary>
        /// Initialised once per instance, so each new line carries the result of its own
        /// CreateGUID() call; assigning ID replaces it, and nothing here stops two lines from being
        /// given the same value.
        /// </summary>
        private string _id = CommonUtil.CreateGUID();
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Same name and type as SaleNo on JXC_Trd_SaleMain and JXC_Trd_SalePay; this class does
        /// not check that a matching header or payment exists.
        /// </summary>
        private string _saleno;
        public string SaleNo
        {
            get { return _saleno; }
            set { _saleno = value; }
        }

        /// <summary>
        /// Non-nullable, so an unset time reads as DateTime.MinValue rather than null; a caller
        /// that needs to detect "no time" must test for that value.
        /// </summary>
        private DateTime _trdtime;
        public DateTime TrdTime
        {
            get { return _trdtime; }
            set { _trdtime = value; }
        }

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
        public string GBCode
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

        private string _factory;
        public string Factory
        {
            get { return _factory; }
            set { _factory = value; }
        }

        private string _docode;
        public string DoCode
        {
            get { return _docode; }
            set{_docode=value;}
        }

        private string _doestype;
        public string DoesType
        {
            get{ return _doestype;}
            set { _doestype = value; }
        }

        private string _style;
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }

        /// <summary>
        /// Holds the helper's output and is written only by the BatchNo setter, so it can differ
        /// from the raw text kept in BatchNoOld.
        /// </summary>
        private string _batchno;
        /// <summary>
        /// Raw batch number as last passed to BatchNo, or whatever was assigned to BatchNoOld
        /// afterwards; assigning BatchNoOld directly does not recompute BatchNo.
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
                // The raw value is stored first and unconditionally, so a later assignment to
                // BatchNo always overwrites any BatchNoOld set before it; to keep a different raw
                // value, assign BatchNoOld after BatchNo.
                _batchNoOld = value;
                _batchno = FieldValueHelper.SubstringFieldBatchNo(value);
            }
        }

        /// <summary>
        /// Nullable, so a missing date stays null rather than DateTime.MinValue; MftDateEx is a
        /// separate string field, and nothing here keeps the two in step.
        /// </summary>
        private DateTime? _mftdate;
        public DateTime? MftDate
        {
            get { return _mftdate; }
            set { _mftdate = value; }
        }

        private DateTime? _usefuldate;
        public DateTime? UsefulDate
        {
            get { return _usefuldate; }
            set { _usefuldate = value; }
        }

        /// <summary>
        /// The Ex strings are independent of MftDate and UsefulDate: setting a date does not update
        /// its string, and setting a string does not parse into the date.
        /// </summary>
        private string _mftdateex;
        public string MftDateEx
        {
            get { return _mftdateex; }
            set { _mftdateex = value; }
        }

        private string _usefuldateex;
        public string UsefulDateEx
        {
            get { return _usefuldateex; }
            set { _usefuldateex = value; }
        }

        private bool _isimport;
        public bool IsImport
        {
            get { return _isimport; }
            set { _isimport = value; }
        }

        private string _factoryaddr;
        public string FactoryAddr
        {
            get { return _factoryaddr; }
            set { _factoryaddr = value; }
        }

        private int _drgtype;
        public int DrgType
        {
            get { return _drgtype; }
            set { _drgtype = value; }
        }

        private string _apvno;
        public string ApvNo
        {
            get { return _apvno; }
            set { _apvno = value; }
        }

        private bool _isretail;
        public bool IsRetail
        {
            get { return _isretail; }
            set { _isretail = value; }
        }

        private string _unit;
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        /// <summary>
        /// Whole-number int, so fractional quantities cannot be stored; IsRetail, MonCode,
        /// MinUnitCount and ConvertRate are separate fields, and no property here combines them
        /// with Quantity.
        /// </summary>
        private int _quantity;
        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        /// <summary>
        /// Price, Payment, CommAmt, Integral and Cost are independent decimals. Nothing derives
        /// Payment from Price and Quantity, so a line with Quantity 2 and Price 10 keeps Payment 0
        /// until the caller writes 20.
        /// </summary>
        private decimal _price;
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }

        private decimal _payment;
        public decimal Payment
        {
            get { return _payment; }
            set { _payment = value; }
        }

        private decimal _commamt;
        public decimal CommAmt
        {
            get { return _commamt; }
            set { _commamt = value; }
        }

        /// <summary>
        /// Decimal here, while JXC_Trd_SaleMain.Integral is float. Copying line points into the
        /// header therefore needs an explicit cast, and converting float back to decimal throws
        /// OverflowException for NaN, infinity or out-of-range values.
        /// </summary>
        private decimal _integral;
        public decimal Integral
        {
            get { return _integral; }
            set { _integral = value; }
        }

        /// <summary>
        /// Nullable int, so null marks an unset value that can be told apart from 0.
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

        /// <summary>
        /// The explicit false matches the bool default, so a new line is not flagged until IsYBDrug
        /// is set.
        /// </summary>
        private bool isYBDrug = false;
        public bool IsYBDrug
        {
            get { return isYBDrug; }
            set { isYBDrug = value; }
        }

        private string _ybdrgtype;
        public string YBDrgType
        {
            get { return _ybdrgtype; }
            set { _ybdrgtype = value; }
        }

        private string _rxtype;
        public string RxType
        {
            get { return _rxtype; }
            set { _rxtype = value; }
        }

        /// <summary>
        /// SellerID and MemberID are ints that read 0 when never assigned; callers cannot tell that
        /// apart from a stored 0.
        /// </summary>
        private int _sellerid;
        public int SellerID
        {
            get { return _sellerid; }
            set { _sellerid = value; }
        }

        private int _memberid;
        public int MemberID
        {
            get { return _memberid; }
            set { _memberid = value; }
        }

        private int _dealtype;
        public int DealType
        {
            get { return _dealtype; }
            set { _dealtype = value; }
        }

        private string _saletype;
        public string SaleType
        {
            get { return _saletype; }
            set { _saletype = value; }
        }

        private string _giftgoodcode;
        public string GiftGoodCode
        {
            get { return _giftgoodcode; }
            set { _giftgoodcode = value; }
        }

        private int _operid;
        public int OperID
        {
            get { return _operid; }
            set { _operid = value; }
        }

        /// <summary>
        /// Non-nullable like TrdTime, so an unset operation time reads as DateTime.MinValue.
        /// </summary>
        private DateTime _opertime;
        public DateTime  OperTime
        {
            get { return _opertime; }
            set { _opertime = value; }
        }

        /// <summary>
        /// Starts at 0 from the int default, whereas JXC_Trd_StkAdjust initialises its RptStatus to
        /// 1.
        /// </summary>
        private int _rptstatus;
        public int RptStatus
        {
            get { return _rptstatus; }
            set { _rptstatus = value; }
        }

        private string _rptfilename;
        public string RptFileName
        {
            get { return _rptfilename; }
            set { _rptfilename = value; }
        }

        private string _rcpid;
        public string RcpID
        {
            get { return _rcpid; }
            set { _rcpid = value; }
        }

        private int _rptbeforestatus;
        public int RptBeforeStatus
        {
            get { return _rptbeforestatus; }
            set { _rptbeforestatus = value; }
        }

        //是否小包装
        private bool _monCode;
        public bool MonCode {
            get { return _monCode; }
            set { _monCode = value; }
        }
        private string _minunit;
        public string MinUnit {
            get { return _minunit;}
            set { _minunit = value; }
        }
        private int _minunitcount;
        public int MinUnitCount {
            get { return _minunitcount; }
            set { _minunitcount = value; }
        }
        /// <summary>
        /// An unset ConvertRate reads as 0, so any caller using it as a divisor must check for that
        /// first.
        /// </summary>
        private int _convertrate;
        public int ConvertRate {
            get { return _convertrate; }
            set { _convertrate = value; }        
        }

        private string _montype;
        public string MonType {
            get { return _montype; }
            set { _montype = value; }
        }
        private string _rxsalename;
        public string RxSaleName {
           get{return _rxsalename;}
           set{_rxsalename=value;}        
        }
        //适用人
        private string _identitycard;
        public string IdentityCard
        {
           get {return _identitycard;}
            set { _identitycard = value; }
        }
        private int _discountIntegralState;//商品折扣大于60%，该商品不计积分。0==不打折，有积分  1==打折，没积分

        /// <summary>
        /// The int accepts any value; only 0 and 1 are described by the field's comment, and the
        /// setter rejects nothing else.
        /// </summary>
        public int DiscountIntegralState
        {
            get { return _discountIntegralState; }
            set { _discountIntegralState = value; }
        }//商品折扣大于60%，该商品不计积分

        /// <summary>
        /// Defaults to 0 and is set independently of ConvertRate and MinUnitCount; no property here
        /// derives one of these from another.
        /// </summary>
        private int _retailrate;
        public int RetailRate { get { return _retailrate; } set { _retailrate = value; } }

        private decimal _cost;
        public decimal Cost { get { return _cost; } set { _cost = value; } }
        
        #endregion
    }
}
