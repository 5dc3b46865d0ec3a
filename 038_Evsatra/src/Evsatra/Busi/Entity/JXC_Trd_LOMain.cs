/*
 * Holds the head record of a loss report as a plain data carrier keyed by LoNo. It stores totals,
 * check state, maker and auditor, report status and destruction details exactly as given.
 * EnterTime is set to DateTime.Now when the object is created, so a new head already carries a
 * creation time, while every other DateTime reads DateTime.MinValue until assigned. TotalAmt is
 * not summed from any detail lines here.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 报损主表实体类
    /// </summary>
    public class JXC_Trd_LOMain
    {
        private string _lono;
        public string LoNo
		{
			get { return _lono; }
			set { _lono = value; }		
		}
        /// <summary>
        /// DateTime.Now is local time, taken once when the instance is constructed. An object
        /// created well before it is saved keeps that earlier time, and loading from storage must
        /// overwrite it.
        /// </summary>
        private DateTime _entertime = DateTime.Now;
		public DateTime EnterTime
		{
			get { return _entertime; }
			set { _entertime = value; }		
		}
		private string _result;
        public string Result
		{
			get { return _result; }
			set { _result = value; }		
		}
		private string _remark;
        public string Remark
		{
			get { return _remark; }
			set { _remark = value; }		
		}
		private decimal _totalamt;
        public decimal TotalAmt
		{
			get { return _totalamt; }
			set { _totalamt = value; }		
		}
        private bool _chkstate;
        public bool ChkState
        {
            get { return _chkstate; }
            set { _chkstate = value; }
        }
        /// <summary>
        /// MakerID and AuditorID are nullable, so a head with no auditor holds null rather than 0.
        /// </summary>
        private int? _makerid;
         public int? MakerID
		{
			get { return _makerid; }
			set { _makerid = value; }		
		}
		private string _makername;
        public string MakerName
		{
			get { return _makername; }
			set { _makername = value; }		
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
		private DateTime _maketime;
        public DateTime MakeTime
		{
			get { return _maketime; }
			set { _maketime = value; }		
		}
		/// <summary>
		/// RptStatus and RptBeforeStatus are independent ints, and RptFileName is only stored text.
		/// None of these three setters touches the others.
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
		private int _rptbeforestatus;
        public int RptBeforeStatus
		{
			get { return _rptbeforestatus; }
			set { _rptbeforestatus = value; }		
		}
		/// <summary>
		/// IsBuildMCDFile and IsMonCode are two separate flags, and both are false on a new object.
		/// </summary>
		private bool _isbuildmcdfile;
        public bool IsBuildMCDFile
		{
			get { return _isbuildmcdfile; }
			set { _isbuildmcdfile = value; }		
		}
		private string _destroyExecutor;
        public string DestroyExecutor
		{
			get { return _destroyExecutor; }
			set { _destroyExecutor = value; }		
		}
		private string _destroyExecutorNum;
        public string DestroyExecutorNum
		{
			get { return _destroyExecutorNum; }
			set { _destroyExecutorNum = value; }		
		}
		private string _destroySupervisor;
        public string DestroySupervisor
		{
			get { return _destroySupervisor; }
			set { _destroySupervisor = value; }		
		}
		private string _destroySupervisorNum;
        public string DestroySupervisorNum
		{
			get { return _destroySupervisorNum; }
			set { _destroySupervisorNum = value; }		
		}
		/// <summary>
		/// DestroyReason is a plain int code, and the class does not restrict it to any range.
		/// </summary>
		private int _destroyReason;
        public int DestroyReason
		{
			get { return _destroyReason; }
			set { _destroyReason = value; }		
		}

        /// <summary>
        /// 是否生成监管码文本文件
        /// </summary>
        private bool _isMonCode=false;
        public bool IsMonCode
        {
            get { return _isMonCode; }
            set { _isMonCode = value; }
        }
    }
}
