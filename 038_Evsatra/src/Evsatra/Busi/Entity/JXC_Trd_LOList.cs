/*
 * Holds one detail line of a loss report as a plain data carrier: each member is a field behind a
 * get/set property, and no property checks, converts or derives anything. A new instance gets its
 * own ID from CommonUtil.CreateGUID, and LoNo matches the LoNo key carried by JXC_Trd_LOMain.
 * Totals, unit and pack rates, and approval state are stored exactly as given, so whoever fills
 * the object must keep TotalAmt, Quantity, Price and the rate fields consistent. Value-type fields
 * left unset read as 0, false or DateTime.MinValue, while the nullable ones read null.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 报损从表实体类
    /// </summary>
    public class JXC_Trd_LOList
    {  
		/// <summary>
		/// The initializer runs for every new instance, so each object starts with its own
		/// generated ID. Code that loads a stored row must assign ID afterwards, or the object
		/// keeps the generated value.
		/// </summary>
		private string _id = CommonUtil.CreateGUID();
        public string ID
		{
			get { return _id; }
			set { _id = value; }		
		}
		private string _lono;
        public string LoNo
		{
			get { return _lono; }
			set { _lono = value; }		
		}
		/// <summary>
		/// EnterTime is non-nullable, so a line whose EnterTime was never set reads
		/// DateTime.MinValue rather than null. The same holds for ChkDate, FirstChkTime and
		/// AdjSubmitTime below.
		/// </summary>
		private DateTime _entertime;
        public DateTime EnterTime
		{
			get { return _entertime; }
			set { _entertime = value; }		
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
		private int _goodtype;
        public int GoodType
		{
			get { return _goodtype; }
			set { _goodtype = value; }		
		}
		private string _drugname;
        public string DrugName
		{
			get { return _drugname; }
			set { _drugname = value; }		
		}
		private string _goodname;
        public string GoodName
		{
			get { return _goodname; }
			set { _goodname = value; }		
		}
		private string _factory;
        public string Factory
		{
			get { return _factory; }
			set { _factory = value; }		
		}
		private string _batchno;
        public string BatchNo
		{
			get { return _batchno; }
			set { _batchno = value; }		
		}
		/// <summary>
		/// MftDate and UsefulDate are nullable and read null when no date was given, unlike
		/// EnterTime.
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
		/// MftDateEx and UsefulDateEx are separate string fields. Nothing in this class derives
		/// them from MftDate or UsefulDate, so the caller must set each pair together.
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
		
		/// <summary>
		/// LoType is nullable, so an unset type (null) can be told apart from a stored 0.
		/// </summary>
		private int? _lotype;
        public int? LoType
		{
			get { return _lotype; }
			set { _lotype = value; }		
		}
        /// <summary>
        /// Quantity is an int here, while JXC_Trd_PurchaseList stores its quantity as a decimal, so
        /// copying between the two needs a conversion.
        /// </summary>
        private int _quantity;
        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
		private string _unit;
        public string Unit
		{
			get { return _unit; }
			set { _unit = value; }		
		}
		private decimal _price;
        public decimal Price
		{
			get { return _price; }
			set { _price = value; }		
		}
		private bool _isretailunit;
        public bool IsRetailUnit
		{
			get { return _isretailunit; }
			set { _isretailunit = value; }		
		}
		/// <summary>
		/// TotalAmt is stored, not computed, and setting Quantity or Price leaves it unchanged. For
		/// example, Quantity 3 and Price 2.50 give TotalAmt 7.50 only if the caller assigns 7.50.
		/// </summary>
		private decimal _totalamt;
        public decimal TotalAmt
		{
			get { return _totalamt; }
			set { _totalamt = value; }		
		}
		private string _loreason;
        public string LoReason
		{
			get { return _loreason; }
			set { _loreason = value; }		
		}
		private string _lorept;
        public string LoRept
		{
			get { return _lorept; }
			set { _lorept = value; }		
		}
		/// <summary>
		/// The four opinion strings sit beside separately stored approver IDs and names further
		/// down. No property links an opinion to its author, so the caller must set both.
		/// </summary>
		private string _saledeptopinion;
        public string SaleDeptOpinion
		{
			get { return _saledeptopinion; }
			set { _saledeptopinion = value; }		
		}
		private string _qltydeptopinion;
        public string QltyDeptOpinion
		{
			get { return _qltydeptopinion; }
			set { _qltydeptopinion = value; }		
		}
		private string _fdeptopinion;
        public string FDeptOpinion
		{
			get { return _fdeptopinion; }
			set { _fdeptopinion = value; }		
		}
		private string _mngeropinion;
        public string MngerOpinion
		{
			get { return _mngeropinion; }
			set { _mngeropinion = value; }		
		}
		/// <summary>
		/// MngerID, MasterID and StkerID are nullable. The opinioner IDs added further down are
		/// plain ints, which read 0 when unset.
		/// </summary>
		private int? _mngerid;
        public int? MngerID
		{
			get { return _mngerid; }
			set { _mngerid = value; }		
		}
		private string _mngername;
        public string MngerName
		{
			get { return _mngername; }
			set { _mngername = value; }		
		}
		private int? _masterid;
        public int? MasterID
		{
			get { return _masterid; }
			set { _masterid = value; }		
		}
		private string _mastername;
        public string MasterName
		{
			get { return _mastername; }
			set { _mastername = value; }		
		}
		private int? _stkerid;
        public int? StkerID
		{
			get { return _stkerid; }
			set { _stkerid = value; }		
		}
		private string _stkername;
        public string StkerName
		{
			get { return _stkername; }
			set { _stkername = value; }		
		}
		private bool _ispass;
        public bool IsPass
		{
			get { return _ispass; }
			set { _ispass = value; }		
		}
		private DateTime _chkdate;
        public DateTime ChkDate
		{
			get { return _chkdate; }
			set { _chkdate = value; }		
		}
		private string _moncode;
        public string MonCode
		{
			get { return _moncode; }
			set { _moncode = value; }		
		}
		/// <summary>
		/// PackLevel, PackRate, ConvertRate, MinUnitCount and RetailRate are independent ints that
		/// default to 0. Any code that divides by one of them must handle an unset value.
		/// </summary>
		private int _packlevel;
        public int PackLevel
		{
			get { return _packlevel; }
			set { _packlevel = value; }		
		}
		private int _packrate;
        public int PackRate
		{
			get { return _packrate; }
			set { _packrate = value; }		
		}
        /// <summary>
        /// ChkState and IsPass are two independent flags, and neither setter changes the other.
        /// </summary>
        private bool _chkstate;
        public bool ChkState
        {
            get { return _chkstate; }
            set { _chkstate = value; }
        }
       private DateTime _firstchktime;
       public DateTime FirstChkTime
		{
			get { return _firstchktime; }
			set { _firstchktime = value; }		
		}
		private DateTime _adjsubmittime;
        public DateTime AdjSubmitTime
		{
			get { return _adjsubmittime; }
			set { _adjsubmittime = value; }		
		}
		/// <summary>
		/// RptStatus and RptBeforeStatus are separate ints, and nothing here copies one into the
		/// other.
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
        private string _gbcode;
        public string GbCode
        {
            get { return _gbcode; }
            set { _gbcode = value; }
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
        private int _convertrate;
        public int ConvertRate
        {
            get { return _convertrate; }
            set { _convertrate = value; }
        }
        private int _rptbeforestatus;
        public int RptBeforeStatus
        {
            get { return _rptbeforestatus; }
            set { _rptbeforestatus = value; }
        }
        private string _style;
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }
        private int _retailrate;
        /// <summary>
        /// 零售转换系数
        /// </summary>
        public int RetailRate
        {
            get { return _retailrate; }
            set { _retailrate = value; }
        }

        private string _doesType;
        /// <summary>
        /// 剂型
        /// </summary>
        public string DoesType
        {
            get { return _doesType; }
            set { _doesType = value; }
        }
        /// <summary>
        /// LoRepterID and the three opinioner IDs that follow are non-nullable, so an unset ID
        /// reads 0 rather than null.
        /// </summary>
        private int _loRepterID;
        /// <summary>
        /// 申请人ID
        /// </summary>
        public int LoRepterID
        {
            get { return _loRepterID; }
            set { _loRepterID = value; }
        }

        private string _loRepter;
        /// <summary>
        /// 申请人姓名
        /// </summary>
        public string LoRepter
        {
            get { return _loRepter; }
            set { _loRepter = value; }
        }

        private int _saleDeptOpinionerID;
        /// <summary>
        /// 营业部意见ID
        /// </summary>
        public int SaleDeptOpinionerID
        {
            get { return _saleDeptOpinionerID; }
            set { _saleDeptOpinionerID = value; }
        }

        private string _saleDeptOpinioner;
        /// <summary>
        /// 营业部意见姓名
        /// </summary>
        public string SaleDeptOpinioner
        {
            get { return _saleDeptOpinioner; }
            set { _saleDeptOpinioner = value; }
        }

        private int _qltyDeptOpinionerID;
        /// <summary>
        /// 质管部意见ID
        /// </summary>
        public int QltyDeptOpinionerID
        {
            get { return _qltyDeptOpinionerID; }
            set { _qltyDeptOpinionerID = value; }
        }

        private string _qltyDeptOpinioner;
        /// <summary>
        /// 质管部意见姓名
        /// </summary>
        public string QltyDeptOpinioner
        {
            get { return _qltyDeptOpinioner; }
            set { _qltyDeptOpinioner = value; }
        }

        private int _fDeptOpinionerID;
        /// <summary>
        /// 财务部意见ID
        /// </summary>
        public int FDeptOpinionerID
        {
            get { return _fDeptOpinionerID; }
            set { _fDeptOpinionerID = value; }
        }

        private string _fDeptOpinioner;
        /// <summary>
        /// 财务部意见姓名
        /// </summary>
        public string FDeptOpinioner
        {
            get { return _fDeptOpinioner; }
            set { _fDeptOpinioner = value; }
        }
   }
}
