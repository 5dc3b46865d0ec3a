/*
 * Holds the header of a goods-arrival record: document numbers, supplier, amounts, the people and
 * times involved, check and report status, and transport details. Each property is a plain get/set
 * over its own storage with no checks, so amounts and statuses stay exactly as assigned. The field
 * initializers set the starting state. GoodArrTime is the construction time, and RePsnID, MakerID
 * and AuditorID start at -1, while the other nullable IDs and times start null.
 * JXC_Trd_BuyMainByIO adds supplier and import fields on top.
 */
using System;

namespace Evsatra.Busi.Entity
{
    public class JXC_Trd_BuyMain
    {
        public JXC_Trd_BuyMain()
        { 
        
        }

        #region properties
        /// <summary>
        /// IsVisible is declared apart from the other fields and starts false.
        /// </summary>
        private bool _IsVisible;

        public bool IsVisible
        {
            get { return _IsVisible; }
            set { _IsVisible = value; }
        }

        private string _instkno;
        /// <summary>
        /// Nullable but initialized to the construction time, so HasValue is true on a new header;
        /// it becomes null only when null is assigned.
        /// </summary>
        private DateTime? _goodarrtime=DateTime.Now;
        private string _ordno;
        private string _upStreamNo;
        private string _invoiceno;
        private string _billfileno;
        private string _supplierid;
        private string _suppliername;
        /// <summary>
        /// TotalAmt, WaitPayAmt and Payment are stored independently; nothing here recomputes
        /// WaitPayAmt when TotalAmt or Payment changes.
        /// </summary>
        private decimal _totalamt;
        private decimal _waitpayamt;
        private decimal _payment;
        /// <summary>
        /// These three IDs start at -1 instead of null, so a HasValue check alone is true on a
        /// fresh object. OperID and InspectorID have no initializer and start null. For example,
        /// new JXC_Trd_BuyMain().MakerID.HasValue is true with Value -1, while OperID.HasValue is
        /// false.
        /// </summary>
        private int? _repsnid=-1;
        private string _repsnname;
        private int? _operid;
        private string _opername;
        private int? _inspectorid;
        private string _inspectorname;
        private bool _chkstate;
        private string _remark;
        /// <summary>
        /// BillType starts null, so readers must handle a missing value.
        /// </summary>
        private int? _billtype;
        private int? _makerid=-1;
        private string _makername;
        private DateTime? _maketime;
        private int? _auditorid=-1;
        private string _auditorname;
        /// <summary>
        /// These times are nullable here, while the line classes use plain DateTime for
        /// FirstChkTime and AdjSubmitTime. Copying from a header to a line therefore needs a value
        /// for the null case.
        /// </summary>
        private DateTime? _firstchktime;
        private DateTime? _adjsubmittime;
        /// <summary>
        /// RptStatus and RptBeforeStatus are separate ints starting at 0; no property here copies
        /// one into the other.
        /// </summary>
        private int _rptstatus;
        private string _rptfilename;
        private int _rptbeforestatus;
        private bool _isbuildmcdfile;
        private bool _isMonCode;
        /// <summary>
        /// PresellTotalAmt and PreProfit sit beside TotalAmt but are not summed from line items in
        /// this class.
        /// </summary>
        private decimal _presellTotalAmt;
        private decimal _preProfit;
        private DateTime? _kptime;
        private string _goodsno;
        /// <summary>
        /// TrsStaTemp, TrsProHigh, TrsProLow and ArrTemp are strings, so any numeric form is kept
        /// as text with no parsing or range check. TrsStaTime is the only typed value among the
        /// transport fields.
        /// </summary>
        private DateTime? _trsstatime;
        private string _trsstatemp;
        private string _trsprohigh;
        private string _trsprolow;
        private string _arrtemp;
        private string _trstool;
        private string _toolno;
        /// <summary>
        /// IsCreatedRej starts false and changes only when assigned.
        /// </summary>
        private bool _isCreatedRej;
        /// <summary>
        /// ShippingAddress and DeliveryAddress are two separate strings; neither falls back to the
        /// other when empty.
        /// </summary>
        private string _shippingaddress;
        private string _deliveryaddress;

        public string InStkNo
        {
            get { return _instkno; }
            set { _instkno = value; }
        }

        public DateTime? GoodArrTime
        {
            get { return _goodarrtime; }
            set { _goodarrtime = value; }
        }

        /// <summary>
        /// OrdNo, UpStreamNo, InvoiceNo and BillFileNo are independent strings; none is generated
        /// or checked for uniqueness here.
        /// </summary>
        public string OrdNo
        {
            get { return _ordno; }
            set { _ordno = value; }
        }

        public string UpStreamNo
        {
            get { return _upStreamNo; }
            set { _upStreamNo = value; }
        }

        public string InvoiceNo
        {
            get { return _invoiceno; }
            set { _invoiceno = value; }
        }

        public string BillFileNo
        {
            get { return _billfileno; }
            set { _billfileno = value; }
        }

        /// <summary>
        /// SupplierID and SupplierName are stored separately, so changing one does not update the
        /// other.
        /// </summary>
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

        public decimal TotalAmt
        {
            get { return _totalamt; }
            set { _totalamt = value; }
        }

        public decimal WaitPayAmt
        {
            get { return _waitpayamt; }
            set { _waitpayamt = value; }
        }

        public decimal Payment
        {
            get { return _payment; }
            set { _payment = value; }
        }

        public int? RePsnID
        {
            get { return _repsnid; }
            set { _repsnid = value; }
        }

        public string RePsnName
        {
            get { return _repsnname; }
            set { _repsnname = value; }
        }

        public int? OperID
        {
            get { return _operid; }
            set { _operid = value; }
        }

        public string OperName
        {
            get { return _opername; }
            set { _opername = value; }
        }

        public int? InspectorID
        {
            get { return _inspectorid; }
            set { _inspectorid = value; }
        }

        public string InspectorName
        {
            get { return _inspectorname; }
            set { _inspectorname = value; }
        }

        public bool ChkState
        {
            get { return _chkstate; }
            set { _chkstate = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public int? BillType
        {
            get { return _billtype; }
            set { _billtype = value; }
        }

        public int? MakerID
        {
            get { return _makerid; }
            set { _makerid = value; }
        }

        public string MakerName
        {
            get { return _makername; }
            set { _makername = value; }
        }

        public DateTime? MakeTime
        {
            get { return _maketime; }
            set { _maketime = value; }
        }

        public int? AuditorID
        {
            get { return _auditorid; }
            set { _auditorid = value; }
        }

        public string AuditorName
        {
            get { return _auditorname; }
            set { _auditorname = value; }
        }

        public DateTime? FirstChkTime
        {
            get { return _firstchktime; }
            set { _firstchktime = value; }
        }

        public DateTime? AdjSubmitTime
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

        public int RptBeforeStatus
        {
            get { return _rptbeforestatus; }
            set { _rptbeforestatus = value; }
        }

        public bool IsBuildMCDFile
        {
            get { return _isbuildmcdfile; }
            set { _isbuildmcdfile = value; }
        }

        public bool IsMonCode
        {
            get { return _isMonCode; }
            set { _isMonCode = value; }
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

        public DateTime? KPTime
        {
            get { return _kptime; }
            set { _kptime = value; }
        }

        public string GoodsNo
        {
            get { return _goodsno; }
            set { _goodsno = value; }
        }

        public DateTime? TrsStaTime
        {
            get { return _trsstatime; }
            set { _trsstatime = value; }
        }

        public string TrsStaTemp
        {
            get { return _trsstatemp; }
            set { _trsstatemp = value; }
        }

        public string TrsProHigh
        {
            get { return _trsprohigh; }
            set { _trsprohigh = value; }
        }

        public string TrsProLow
        {
            get { return _trsprolow; }
            set { _trsprolow = value; }
        }

        public string ArrTemp
        {
            get { return _arrtemp; }
            set { _arrtemp = value; }
        }

        public string TrsTool
        {
            get { return _trstool; }
            set { _trstool = value; }
        }

        public string ToolNo
        {
            get { return _toolno; }
            set { _toolno = value; }
        }

        public bool IsCreatedRej
        {
            get { return _isCreatedRej; }
            set { _isCreatedRej = value; }
        }

        public string ShippingAddress
        {
            get { return _shippingaddress; }
            set { _shippingaddress = value; }
        }

        /// <summary>
        /// This is the last property backed by a declared field; ChainOrderNo, after the region, is
        /// an auto-property that starts null.
        /// </summary>
        public string DeliveryAddress
        {
            get { return _deliveryaddress; }
            set { _deliveryaddress = value; }
        }
        #endregion

        /// <summary>
        /// 连锁订单号
        /// </summary>
        public string ChainOrderNo { get; set; }
    }
}
