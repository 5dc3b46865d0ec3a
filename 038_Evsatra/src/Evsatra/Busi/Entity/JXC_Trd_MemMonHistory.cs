/*
 * Records one entry of a member's money history as plain stored values, with a fresh ID from
 * CommonUtil.CreateGUID on each new instance. No property relates TotalAmt, RecharAmt and PreAmt
 * to one another, so the caller must supply all three.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    public class JXC_Trd_MemMonHistory
    {  
		private string _id = CommonUtil.CreateGUID();
        public string ID
		{
			get { return _id; }
			set { _id = value; }		
		}
		private int _memid;
        public int MemID
		{
			get { return _memid; }
			set { _memid = value; }		
		}
		private string _memname;
        public string MemName
		{
			get { return _memname; }
			set { _memname = value; }		
		}
		private DateTime _trdtime;
        public DateTime TrdTime
		{
			get { return _trdtime; }
			set { _trdtime = value; }		
		}
		private decimal _totalamt;
        public decimal TotalAmt
		{
			get { return _totalamt; }
			set { _totalamt = value; }		
		}
		/// <summary>
		/// TrdType is a bool, so it can tell apart only two kinds of entry. An entry whose TrdType
		/// was never set also reads false.
		/// </summary>
		private bool _trdtype;
        public bool TrdType
		{
			get { return _trdtype; }
			set { _trdtype = value; }		
		}
		private decimal _recharamt;
        public decimal RecharAmt
		{
			get { return _recharamt; }
			set { _recharamt = value; }		
		}
		private decimal _preamt;
        public decimal PreAmt
		{
			get { return _preamt; }
			set { _preamt = value; }		
		}
		private string _saleno;
        public string SaleNo
		{
			get { return _saleno; }
			set { _saleno = value; }		
		}
		private string _remark;
        public string Remark
		{
			get { return _remark; }
			set { _remark = value; }		
		}
   }
}
