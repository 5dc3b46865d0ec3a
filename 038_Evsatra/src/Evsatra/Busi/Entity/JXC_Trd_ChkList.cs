/*
 * Describes one line of a stock check: goods and batch identity, system, actual and difference
 * quantities in whole and retail units, prices, totals, check times and accuracy flags. Each
 * property stores what is assigned without computing one value from another, except BatchNo, which
 * also keeps its raw input in BatchNoOld. A new instance gets an ID from CommonUtil.CreateGUID and
 * starts with IsNewBatch true and both IsSelectBatch and IsGetAccuracy false.
 */
using Evsatra.Base.Utility;
using System;

namespace Evsatra.Busi.Entity
{
	/// <summary>
	/// JXC_Trd_ChkList 的摘要说明。
	/// </summary>
	public class JXC_Trd_ChkList
	{
		public JXC_Trd_ChkList()
		{
		}

		#region properties

		/// <summary>
		/// Filled once per instance at construction, like the arrival line's ID; assign ID when the
		/// line must match a stored one.
		/// </summary>
		private string _id = Evsatra.Base.Utility.CommonUtil.CreateGUID();
		private string _chkno;
		/// <summary>
		/// ChkTime, FirstChkTime and AdjSubmitTime have no initializer and read as
		/// DateTime.MinValue until set.
		/// </summary>
		private DateTime _chktime;
		private string _goodcode;
		private string _goodstdcode;
		private string _batchno;
		private DateTime? _mftdate;
		private DateTime? _usefuldate;
		private string _mftdateex;
		private string _usefuldateex;
		private string _chkstkno;
		private string _shelfno;
		private int _sysqty;
		private int _actualqty;
		/// <summary>
		/// DiffQty is stored as assigned and is not derived here from SysQty and ActualQty. The
		/// same holds for DiffRetailQty and DiffTotalAmt.
		/// </summary>
		private int _diffqty;
		private decimal _price;
		private decimal _newpurcprice;
		private decimal _saleprice;
		/// <summary>
		/// The retail quantities and prices form a second set beside the whole-unit ones, and this
		/// class does no conversion between the two.
		/// </summary>
		private int _sysretailqty;
		private int _actualretailqty;
		private int _diffretailqty;
		private decimal _actualprice;
		private decimal _newretailpurcprice;
		private decimal _retailprice;
		private decimal _totalamt;
		private DateTime _firstchktime;
		private DateTime _adjsubmittime;
		private string _factory;
		private string _goodname;
		private string _remark;
		private decimal _difftotalamt;
		private bool _chkstate;
		/// <summary>
		/// IsNewBatch starts true, so a fresh line counts as a new batch until a caller sets it
		/// false.
		/// </summary>
		private bool _isnewbatch=true;
		private bool _isselectbatch=false;
		/// <summary>
		/// The two accuracy values are nullable ints that start null. IsGetAccuracy is a separate
		/// flag and does not change when they are assigned.
		/// </summary>
		private int? _mftdateaccuracy;
		private int? _validperiodaccuracy;
		private bool _isgetaccuracy=false;
		/// <summary>
		/// These two fields are public and are the same storage that Style and ChkSqo read and
		/// write, so a direct field write and a property write change the same value.
		/// </summary>
		public string _style;
		public string _chksqo;

		public string ID
		{
			get{ return this._id; }
			set{ this._id = value; }
		}

		public string ChkNo
		{
			get{ return this._chkno; }
			set{ this._chkno = value; }
		}

		public DateTime ChkTime
		{
			get{ return this._chktime; }
			set{ this._chktime = value; }
		}

		public string GoodCode
		{
			get{ return this._goodcode; }
			set{ this._goodcode = value; }
		}

		public string GoodStdCode
		{
			get{ return this._goodstdcode; }
			set{ this._goodstdcode = value; }
		}

		/// <summary>
		/// Last write wins between this property and the BatchNo setter: setting BatchNo after
		/// BatchNoOld replaces it with BatchNo's raw input.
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
				// The raw value is saved first, so BatchNoOld keeps the full text even when
				// SubstringFieldBatchNo shortens it. Copying with target.BatchNo = source.BatchNo
				// gives the target's BatchNoOld the already shortened text.
				_batchno = FieldValueHelper.SubstringFieldBatchNo(value);
			}
		}

		public DateTime? MftDate
		{
			get{ return this._mftdate; }
			set{ this._mftdate = value; }
		}

		public DateTime? UsefulDate
		{
			get{ return this._usefuldate; }
			set{ this._usefuldate = value; }
		}

		public string MftDateEx
		{
			get{ return this._mftdateex; }
			set{ this._mftdateex = value; }
		}

		public string UsefulDateEx
		{
			get{ return this._usefuldateex; }
			set{ this._usefuldateex = value; }
		}

		public string ChkStkNo
		{
			get{ return this._chkstkno; }
			set{ this._chkstkno = value; }
		}

		public string ShelfNo
		{
			get{ return this._shelfno; }
			set{ this._shelfno = value; }
		}

		public int SysQty
		{
			get{ return this._sysqty; }
			set{ this._sysqty = value; }
		}

		public int ActualQty
		{
			get{ return this._actualqty; }
			set{ this._actualqty = value; }
		}

		public int DiffQty
		{
			get{ return this._diffqty; }
			set{ this._diffqty = value; }
		}

		public decimal Price
		{
			get{ return this._price; }
			set{ this._price = value; }
		}

		public decimal NewPurcPrice
		{
			get{ return this._newpurcprice; }
			set{ this._newpurcprice = value; }
		}

		public decimal SalePrice
		{
			get{ return this._saleprice; }
			set{ this._saleprice = value; }
		}

		public int SysRetailQty
		{
			get{ return this._sysretailqty; }
			set{ this._sysretailqty = value; }
		}

		public int ActualRetailQty
		{
			get{ return this._actualretailqty; }
			set{ this._actualretailqty = value; }
		}

		public int DiffRetailQty
		{
			get{ return this._diffretailqty; }
			set{ this._diffretailqty = value; }
		}

		public decimal ActualPrice
		{
			get{ return this._actualprice; }
			set{ this._actualprice = value; }
		}

		public decimal NewRetailPurcPrice
		{
			get{ return this._newretailpurcprice; }
			set{ this._newretailpurcprice = value; }
		}

		public decimal RetailPrice
		{
			get{ return this._retailprice; }
			set{ this._retailprice = value; }
		}

		public decimal TotalAmt
		{
			get{ return this._totalamt; }
			set{ this._totalamt = value; }
		}

		public DateTime FirstChkTime
		{
			get{ return this._firstchktime; }
			set{ this._firstchktime = value; }
		}

		public DateTime AdjSubmitTime
		{
			get{ return this._adjsubmittime; }
			set{ this._adjsubmittime = value; }
		}

		public string Factory
		{
			get{ return this._factory; }
			set{ this._factory = value; }
		}

		public string GoodName
		{
			get{ return this._goodname; }
			set{ this._goodname = value; }
		}

		public string Remark
		{
			get{ return this._remark; }
			set{ this._remark = value; }
		}

		public decimal DiffTotalAmt
		{
			get{ return this._difftotalamt; }
			set{ this._difftotalamt = value; }
		}

		public bool ChkState
		{
			get{ return this._chkstate; }
			set{ this._chkstate = value; }
		}

		public bool IsNewBatch
		{
            get { return this._isnewbatch; }
			set{ this._isnewbatch = value; }
		}

		public bool IsSelectBatch
		{
			get{ return this._isselectbatch; }
			set{ this._isselectbatch = value; }
		}

		public int? MftDateAccuracy
		{
			get{ return this._mftdateaccuracy; }
			set{ this._mftdateaccuracy = value; }
		}

		public int? ValidPeriodAccuracy
		{
			get{ return this._validperiodaccuracy; }
			set{ this._validperiodaccuracy = value; }
		}

		public bool IsGetAccuracy
		{
			get{ return this._isgetaccuracy; }
			set{ this._isgetaccuracy = value; }
		}

		public string Style
		{
			get{ return this._style; }
			set{ this._style = value; }
		}

		/// <summary>
		/// After the region, BatchId and the Sys-prefixed auto-properties start at null or 0. They
		/// are stored apart from BatchNo, MftDate and the price fields and are not copied from
		/// them.
		/// </summary>
		public string ChkSqo
		{
			get{ return this._chksqo; }
			set{ this._chksqo = value; }
		}

		#endregion

		/// <summary>
		/// 批号id
		/// </summary>
		public int BatchId { get; set; }
		/// <summary>
		/// 锁定批发价
		/// </summary>
		public decimal SysActualPrice { get; set; }
		/// <summary>
		/// 锁定批号
		/// </summary>
		public string SysBatchNo { get; set; }
		/// <summary>
		/// 锁定生产日期
		/// </summary>
		public DateTime? SysMftDate { get; set; }
		/// <summary>
		/// 锁定零售价
		/// </summary>
		public decimal SysPrice { get; set; }
		/// <summary>
		/// 锁定有效期至
		/// </summary>
		public DateTime? SysUsefulDate { get; set; }
	}
}
