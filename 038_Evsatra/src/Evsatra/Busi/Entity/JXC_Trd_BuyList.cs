/*
 * Describes one line of a goods-arrival record: supplier, goods identity, batch and dates,
 * quantities split into qualified and unqualified counts, prices and totals, inspection text and
 * report status. Every property is a plain get/set except BatchNo, whose setter fills two fields.
 * A new instance gets an ID from CommonUtil.CreateGUID and a GoodArrTime equal to the construction
 * moment, so both are filled before any caller sets them. JXC_Trd_BuyListByIO extends this class
 * with further fields.
 */
using Evsatra.Base.Utility;
using System;

namespace Evsatra.Busi.Entity
{
    public class JXC_Trd_BuyList
    {
        public JXC_Trd_BuyList()
        {

        }

        #region properties

        /// <summary>
        /// Initialized once per instance at construction, so each new line carries its own ID
        /// string. The constructor takes no ID, so assign ID afterwards when the line should match
        /// an existing record.
        /// </summary>
        private string _id = Evsatra.Base.Utility.CommonUtil.CreateGUID();
        private string _instkno;
        /// <summary>
        /// Defaults to the clock time at construction rather than to DateTime.MinValue.
        /// </summary>
        private DateTime _goodarrtime=DateTime.Now;
        private string _supplierid;
        private string _suppliername;
        private string _goodcode;
        private string _goodstdcode;
        private int _goodtype;
        private string _drugname;
        private string _goodname;
        private string _factory;
        private string _batchno;
        /// <summary>
        /// Nullable, so an unknown date stays null. MftDateEx and UsefulDateEx are separate strings
        /// that this class never fills from these dates or keeps in step with them.
        /// </summary>
        private DateTime? _mftdate;
        private DateTime? _usefuldate;
        private string _mftdateex;
        private string _usefuldateex;
        /// <summary>
        /// Quantity, QlfQty and UnqlfQty are stored independently, and nothing here checks them
        /// against each other.
        /// </summary>
        private int _quantity;
        private string _unit;
        private bool _isretailunit;
        private decimal _price;
        /// <summary>
        /// TotalAmt is stored as assigned and is not computed from Quantity and Price here. Code
        /// that changes either of those must also set TotalAmt if the total should follow.
        /// </summary>
        private decimal _totalamt;
        private int _qlfqty;
        private int _unqlfqty;
        private string _unqlfrsn;
        private string _faceqlty;
        private string _packcase;
        private string _qltycase;
        private string _verifyrst;
        private bool _moncode;
        private int _packlevel;
        private int _packrate;
        /// <summary>
        /// State is a bool in this class, while JXC_S_YBOpLog uses an int and JXC_Trd_CCSDownLoad
        /// uses a string for their State.
        /// </summary>
        private bool _state;
        /// <summary>
        /// These two have no initializer, so FirstChkTime and AdjSubmitTime read as
        /// DateTime.MinValue until set. Unlike the same names in JXC_Trd_BuyMain, they are not
        /// nullable.
        /// </summary>
        private DateTime _firstchktime;
        private DateTime _adjsubmittime;
        private int _rptstatus;
        private string _rptfilename;
        private string _gbcode;
        private string _minunit;
        /// <summary>
        /// MinUnitCount, ConvertRate, PackRate and RetailRate are separate ints that start at 0;
        /// this class does no conversion between units.
        /// </summary>
        private int _minunitcount;
        private int _convertrate;
        private int _rptbeforestatus;
        private string _style;
        private int _retailrate;
        private bool _isOrdNo;
        private decimal _presellPrice;
        private decimal _presellTotalAmt;
        private decimal _preProfit;
        /// <summary>
        /// JXC_Trd_BuyListByIO hides DoesType and ApvNo with same-named properties that have their
        /// own fields. Values set through this class's properties are therefore not seen through a
        /// JXC_Trd_BuyListByIO-typed reference, and the reverse also holds.
        /// </summary>
        private string _doesType;
        private string _apvNo;
        private string _factoryAddr;

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string InStkNo
        {
            get { return _instkno; }
            set { _instkno = value; }
        }

        public DateTime GoodArrTime
        {
            get { return _goodarrtime; }
            set { _goodarrtime = value; }
        }

        public string SupplierID
        {
            get { return _supplierid; }
            set { _supplierid = value; }
        }

        public string SupplierName
        {
            get { return _suppliername; }
            set { _suppliername = value; }
        }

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

        public int GoodType
        {
            get { return _goodtype; }
            set { _goodtype = value; }
        }

        public string DrugName
        {
            get { return _drugname; }
            set { _drugname = value; }
        }

        public string GoodName
        {
            get { return _goodname; }
            set { _goodname = value; }
        }

        public string Factory
        {
            get { return _factory; }
            set { _factory = value; }
        }

        /// <summary>
        /// BatchNoOld can also be set on its own, and the last write wins. Setting BatchNoOld and
        /// then BatchNo replaces it with BatchNo's raw input, while setting BatchNo first and
        /// BatchNoOld after leaves the two values unrelated.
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
                _batchNoOld = value;
                // The raw value is saved before the helper runs, so BatchNoOld keeps the full text
                // even when the helper shortens it. Copying a line with target.BatchNo =
                // source.BatchNo gives the target's BatchNoOld the already shortened text, not the
                // source's original.
                _batchno = FieldValueHelper.SubstringFieldBatchNo(value);
            }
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

        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        /// <summary>
        /// IsRetailUnit is a flag beside Unit; this class does not change Unit or Price when the
        /// flag changes.
        /// </summary>
        public bool IsRetailUnit
        {
            get { return _isretailunit; }
            set { _isretailunit = value; }
        }
        
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }

        public decimal TotalAmt
        {
            get { return _totalamt; }
            set { _totalamt = value; }
        }

        public int QlfQty
        {
            get { return _qlfqty; }
            set { _qlfqty = value; }
        }

        public int UnqlfQty
        {
            get { return _unqlfqty; }
            set { _unqlfqty = value; }
        }

        public string UnqlfRsn
        {
            get { return _unqlfrsn; }
            set { _unqlfrsn = value; }
        }

        public string FaceQlty
        {
            get { return _faceqlty; }
            set { _faceqlty = value; }
        }

        public string PackCase
        {
            get { return _packcase; }
            set { _packcase = value; }
        }

        public string QltyCase
        {
            get { return _qltycase; }
            set { _qltycase = value; }
        }

        public string VerifyRst
        {
            get { return _verifyrst; }
            set { _verifyrst = value; }
        }

        public bool MonCode
        {
            get { return _moncode; }
            set { _moncode = value; }
        }

        public int PackLevel
        {
            get { return _packlevel; }
            set { _packlevel = value; }
        }

        public int PackRate
        {
            get { return _packrate; }
            set { _packrate = value; }
        }

        public bool State
        {
            get { return _state; }
            set { _state = value; }
        }

        public DateTime FirstChkTime
        {
            get { return _firstchktime; }
            set { _firstchktime = value; }
        }

        public DateTime AdjSubmitTime
        {
            get { return _adjsubmittime; }
            set { _adjsubmittime = value; }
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

        public string GbCode
        {
            get { return _gbcode; }
            set { _gbcode = value; }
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

        public int RptBeforeStatus
        {
            get { return _rptbeforestatus; }
            set { _rptbeforestatus = value; }
        }

        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }

        public int RetailRate
        {
            get { return _retailrate; }
            set { _retailrate = value; }
        }

        public bool IsOrdNo
        {
            get { return _isOrdNo; }
            set { _isOrdNo = value; }
        }

        /// <summary>
        /// PresellPrice, PresellTotalAmt and PreProfit are plain stored decimals. PreProfit is not
        /// derived here from the other two or from TotalAmt.
        /// </summary>
        public decimal PresellPrice
        {
            get { return _presellPrice; }
            set { _presellPrice = value; }
        }

        public decimal PresellTotalAmt
        {
            get { return _presellTotalAmt; }
            set { _presellTotalAmt = value; }
        }

        public decimal PreProfit
        {
            get { return _preProfit; }
            set { _preProfit = value; }
        }

        public string DoesType
        {
            get { return _doesType; }
            set { _doesType = value; }
        }

        public string ApvNo
        {
            get { return _apvNo; }
            set { _apvNo = value; }
        }

        /// <summary>
        /// The auto-properties after this region, BusiPrice through WaitPayQuantity, start at null
        /// or 0 like the other uninitialized members.
        /// </summary>
        public string FactoryAddr
        {
            get { return _factoryAddr; }
            set { _factoryAddr = value; }
        }

        #endregion

        /// <summary>
        /// 进价
        /// </summary>
        public decimal BusiPrice { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal PriceSum { get; set; }
        /// <summary>
        /// 省医保编码
        /// </summary>
        public string ProvinceSBNo { get; set; }
        /// <summary>
        /// 医保编码
        /// </summary>
        public string SBNo { get; set; }
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal SalePrice { get; set; }
        /// <summary>
        /// 待付款数量
        /// </summary>
        public int WaitPayQuantity { get; set; }
    }
}
