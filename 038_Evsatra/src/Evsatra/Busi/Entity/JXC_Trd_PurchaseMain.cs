/*
 * Holds the head record of a purchase document, keyed by PurNo, with purchaser, maker, supplier,
 * totals, state flags and audit fields stored as given. Only OrderNo has setter logic: it turns a
 * null assignment into an empty string. No property derives TotalAmt or checks that the supplier
 * fields agree with those on the detail lines.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 采购主表实体类
    /// </summary>
    public class JXC_Trd_PurchaseMain
    {
        private string _purNo;
        public string PurNo
		{
			get { return _purNo; }
			set { _purNo = value; }		
		}
		private DateTime _purTime ;
        public DateTime PurTime
		{
			get { return _purTime; }
			set { _purTime = value; }		
		}
		/// <summary>
		/// PurManID and MakerID are plain ints that read 0 when unset, while AuditorID is nullable
		/// and reads null.
		/// </summary>
		private int _purManID;
        public int PurManID
		{
			get { return _purManID; }
			set { _purManID = value; }		
		}
		private string _purManName;
        public string PurManName
		{
			get { return _purManName; }
			set { _purManName = value; }		
		}
		private decimal _totalAmt;
        public decimal TotalAmt
		{
			get { return _totalAmt; }
			set { _totalAmt = value; }		
		}
		private string _remark;
        public string Remark
		{
			get { return _remark; }
			set { _remark = value; }		
		}
		private int _makerID;
        public int MakerID
		{
			get { return _makerID; }
			set { _makerID = value; }		
		}
		private string _makerName;
        public string MakerName
		{
			get { return _makerName; }
			set { _makerName = value; }		
		}
		private string _supplierID;
        public string SupplierID
		{
			get { return _supplierID; }
			set { _supplierID = value; }		
		}
		private string _supplierName;
        public string SupplierName
		{
			get { return _supplierName; }
			set { _supplierName = value; }		
		}
		/// <summary>
		/// State, ChkState and IsVisible are independent flags, and all three are false on a new
		/// object.
		/// </summary>
		private bool _state;
        public bool State
		{
			get { return _state; }
			set { _state = value; }		
		}
		private bool _chkstate;
        public bool ChkState
		{
			get { return _chkstate; }
			set { _chkstate = value; }		
		}
		private int? _auditorid;
        public int? AuditorID
		{
			get { return _auditorid; }
			set { _auditorid = value; }		
		}
		private string _auditorname;
        public string AuditorName
		{
			get { return _auditorname; }
			set { _auditorname = value; }		
		}
        /// <summary>
        /// FirstChkTime is nullable here, so an unchecked purchase reads null. PurTime and
        /// AdjSubmitTime, by contrast, read DateTime.MinValue.
        /// </summary>
        private DateTime? _firstchktime;
        public DateTime? FirstChkTime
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

        private bool _IsVisible;
        public bool IsVisible
        {
            get { return _IsVisible; }
            set { _IsVisible = value; }
        }

        private string _OrderNo;
        public string OrderNo
        {
            get { return _OrderNo; }
            set 
            {
                // A null assignment is stored as "", so once OrderNo has been set the getter never
                // returns null. An object whose OrderNo was never set still returns null, because
                // the field has no initializer. OrderSource below is a plain int that defaults to
                // 0.
                if (value == null)
                {
                    _OrderNo = "";
                }
                else
                {
                    _OrderNo = value;
                }
            }
        }

        /// <summary>
        /// 订单来源
        /// </summary>
        public int OrderSource { get; set; }
   }
}
