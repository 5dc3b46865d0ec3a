/*
 * Holds the figures of one shift handover: operator, register and login IDs, the start, end and
 * record times, and the card, cash, refund, handed-over and change amounts. Every property is a
 * plain field or auto-property with no checks, so relations such as TotalAmt against TotalCard
 * plus TotalCash, or BeginDate before EndDate, are not enforced here. ShiftDutyType is a string,
 * so its codes are compared as text, not as numbers.
 */
using System;
using Evsatra.Base.Utility;
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 数据库中 与交接班表 JXC_Trd_ShiftDuty 相对应的实体类
    /// </summary>
    public class JXC_Trd_ShiftDuty
    {
        private int _id;
        /// <summary>
        /// 交接编号
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _operid;
        /// <summary>
        /// 交班班组号
        /// </summary>
        public int OperID
        {
            get { return _operid; }
            set { _operid = value; }
        }
        /// <summary>
        /// An int here, whereas JXC_Trd_SalePay.CashID is a string.
        /// </summary>
        private int _cashid;
        /// <summary>
        /// 交班收银号
        /// </summary>
        public int CashID
        {
            get { return _cashid; }
            set { _cashid = value; }
        }
        private int _loginid;
        /// <summary>
        /// 交班人Id
        /// </summary>
        public int LoginID
        {
            get { return _loginid; }
            set { _loginid = value; }
        }
        /// <summary>
        /// No property sums these: with TotalCard 30 and TotalCash 70, a caller must still assign
        /// TotalAmt 100 itself.
        /// </summary>
        private decimal _totalcard;
        /// <summary>
        /// 交班刷卡总额
        /// </summary>
        public decimal TotalCard
        {
            get { return _totalcard; }
            set { _totalcard = value; }
        }
        private decimal _totalcash;
        /// <summary>
        /// 交班现金总额
        /// </summary>
        public decimal TotalCash
        {
            get { return _totalcash; }
            set { _totalcash = value; }
        }
        private decimal _totalamt;
        /// <summary>
        /// 交班消费总金额
        /// </summary>
        public decimal TotalAmt
        {
            get { return _totalamt; }
            set { _totalamt = value; }
        }
        /// <summary>
        /// BeginDate, EndDate and RecordDate are non-nullable and start at DateTime.MinValue;
        /// nothing checks that BeginDate comes before EndDate.
        /// </summary>
        private DateTime _begindate;
        /// <summary>
        /// 开班时间
        /// </summary>
        public DateTime BeginDate
        {
            get { return _begindate; }
            set { _begindate = value; }
        }
        private DateTime _enddate;
        /// <summary>
        /// 交班时间
        /// </summary>
        public DateTime EndDate
        {
            get { return _enddate; }
            set { _enddate = value; }
        }
        private DateTime _recorddate;
        /// <summary>
        /// 登记时间
        /// </summary>
        public DateTime RecordDate
        {
            get { return _recorddate; }
            set { _recorddate = value; }
        }

        private bool _changeShiftsType;//运营商（是否允许交班时修改数据）
        /// <summary>
        /// 是否允许交班时修改数据
        /// </summary>
        public bool ChangeShiftsType
        {
            get { return _changeShiftsType; }
            set { _changeShiftsType = value; }
        }

        /// <summary>
        /// Stored independently of TotalAmt; nothing here subtracts refunds from the other totals.
        /// </summary>
        private decimal _totalRtnIn;
        /// <summary>
        /// 交班退款总额
        /// </summary>
        public decimal TotalRtnIn
        {
            get { return _totalRtnIn; }
            set { _totalRtnIn = value; }
        }

        /// <summary>
        /// ShiftAmount and ChangeAmount are entered values; the gap between them and the totals is
        /// not computed here, and DifReason is free text stored alongside with no link to any
        /// amount.
        /// </summary>
        private decimal _shiftAmount;
        /// <summary>
        /// 实交金额
        /// </summary>
        public decimal ShiftAmount
        {
            get { return _shiftAmount; }
            set { _shiftAmount = value; }
        }

        private decimal _changeAmount;
        /// <summary>
        /// 实找零金额
        /// </summary>
        public decimal ChangeAmount
        {
            get { return _changeAmount; }
            set { _changeAmount = value; }
        }

        private string _difReason;
        /// <summary>
        /// 零钱差异原因
        /// </summary>
        public string DifReason
        {
            get { return _difReason; }
            set { _difReason = value; }
        }

        /// <summary>
        /// 备用金额（交班时录入，PageShiftDuty 写入）
        /// </summary>
        public decimal PettyCash { get; set; }

        /// <summary>
        /// 交班类型（0：按收银机+收银员  10：仅按收银机  20：仅按收银员），交班报表按它筛明细
        /// </summary>
        public string ShiftDutyType { get; set; }
    }
}
