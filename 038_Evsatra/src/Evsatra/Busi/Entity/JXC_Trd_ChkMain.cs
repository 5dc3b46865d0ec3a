/*
 * Holds the header of a stock-check record as a plain mutable object. Each public property reads
 * and writes one private field with no validation, conversion or cross-field logic, so callers
 * must keep the values consistent. Construction sets State to 1 and stamps MakeTime with the local
 * clock. The other dates stay at DateTime.MinValue until assigned.
 */
using System;

namespace Evsatra.Busi.Entity
{
    public class JXC_Trd_ChkMain
    {
        /// <summary>
        /// 盘点单号
        /// </summary>
        private string _chkno;
        public string ChkNo { get { return _chkno; } set { _chkno = value; } }

        /// <summary>
        /// 盘点时间
        /// </summary>
        private DateTime _chktime;
        /// <summary>
        /// Has no initializer, so an unset ChkTime reads as DateTime.MinValue (0001-01-01), unlike
        /// MakeTime. Comparing with MinValue is the only way to tell it was never assigned.
        /// </summary>
        public DateTime ChkTime { get { return _chktime; } set { _chktime = value; } }

        /// <summary>
        /// 是否全场盘点（0 部分  1 全场）
        /// </summary>
        private int? _chktype;
        /// <summary>
        /// Nullable, so null separates "not chosen" from either listed code. PriceType below is a
        /// plain int and reads 0 when unset.
        /// </summary>
        public int? ChkType { get { return _chktype; } set { _chktype = value; } }

        /// <summary>
        /// 盘点人
        /// </summary>
        private int? _chkstaffid;
        public int? ChkStaffID { get { return _chkstaffid; } set { _chkstaffid = value; } }

        /// <summary>
        /// 盘点人姓名
        /// </summary>
        private string _chkstaffname;
        public string ChkStaffName { get { return _chkstaffname; } set { _chkstaffname = value; } }

        /// <summary>
        /// 价格类型（0 盈亏价  1 零售价）
        /// </summary>
        private int _pricetype;
        /// <summary>
        /// Reads 0, the first listed code, whenever the caller never assigns it.
        /// </summary>
        public int PriceType { get { return _pricetype; } set { _pricetype = value; } }

        /// <summary>
        /// 盘点简要情况
        /// </summary>
        private string _remark;
        public string Remark { get { return _remark; } set { _remark = value; } }

        /// <summary>
        /// 状态（0 录入未保存  1 录入已保存  2 录入已提交  3 审核完成 ）
        /// </summary>
        private int _state = 1;
        /// <summary>
        /// Starts at 1, not 0, so a newly constructed header already reports the saved state from
        /// its code list. Code that builds an unsaved draft must set 0 itself.
        /// </summary>
        public int State { get { return _state; } set { _state = value; } }

        /// <summary>
        /// 入盘查输出库时输出单号
        /// </summary>
        private string _intochkno;
        public string IntoChkNo { get { return _intochkno; } set { _intochkno = value; } }

        /// <summary>
        /// 完成状态（0 未完成  1 完成）
        /// </summary>
        private bool _chkstate;
        public bool ChkState { get { return _chkstate; } set { _chkstate = value; } }

        /// <summary>
        /// 制单人
        /// </summary>
        private int? _makerid;
        public int? MakerID { get { return _makerid; } set { _makerid = value; } }

        /// <summary>
        /// 制单人姓名
        /// </summary>
        private string _makername;
        public string MakerName { get { return _makername; } set { _makername = value; } }

        /// <summary>
        /// 制单日期时间（一般单据的制单日期直接用BillTime表示即可，但根据监管需要，需要明确记录此日期，因批量导入时BillTime需要为相应的时间）
        /// </summary>

        private DateTime _maketime = DateTime.Now;
        /// <summary>
        /// Taken from DateTime.Now once per instance at construction, in local time. An object
        /// created and then filled from other data keeps its construction time until MakeTime is
        /// assigned.
        /// </summary>
        public DateTime MakeTime { get { return _maketime; } set { _maketime = value; } }

        /// <summary>
        /// 审核人
        /// </summary>
        private int? _auditorid;
        public int? AuditorID { get { return _auditorid; } set { _auditorid = value; } }

        /// <summary>
        /// 审核人姓名
        /// </summary>
        private string _auditorname;
        public string AuditorName { get { return _auditorname; } set { _auditorname = value; } }

        /// <summary>
        /// 首次检查时间
        /// </summary>
        private DateTime _firstchktime;
        public DateTime FirstChkTime { get { return _firstchktime; } set { _firstchktime = value; } }

        /// <summary>
        /// 调整提交时间
        /// </summary>
        private DateTime _adjsubmittime = DateTime.MinValue;
        /// <summary>
        /// Explicitly set to DateTime.MinValue, the same value FirstChkTime gets by default, so
        /// both read 0001-01-01 until assigned.
        /// </summary>
        public DateTime AdjSubmitTime { get { return _adjsubmittime; } set { _adjsubmittime = value; } }

        /// <summary>
        /// //////////////////////////////////合计部分///////////////////////////////////
        /// </summary>
        private decimal _totalamt;
        /// <summary>
        /// TotalAmt, SaleTotalAmt and DiffTotalAmt start at 0 and have independent setters. Nothing
        /// here derives DiffTotalAmt from the other two, so whoever fills the header must keep them
        /// in step.
        /// </summary>
        public decimal TotalAmt { get { return _totalamt; } set { _totalamt = value; } }

        private decimal _saletotalamt;
        public decimal SaleTotalAmt { get { return _saletotalamt; } set { _saletotalamt = value; } }

        private decimal _difftotalamt;
        public decimal DiffTotalAmt { get { return _difftotalamt; } set { _difftotalamt = value; } }
    }
}
