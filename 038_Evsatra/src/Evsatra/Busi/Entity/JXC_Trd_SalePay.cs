/*
 * Holds one payment row of a sale: which payment code was used, the amount and rate, the time, and
 * who handled it. Each property reads and writes its own field with no checks. Nothing here limits
 * a SaleNo to a single row, so several rows can carry the same SaleNo.
 */
using System;
using Evsatra.Base.Utility;
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 数据库中 与支付支式表 JXC_Trd_SalePay 相对应的实体类
    /// </summary>
    public class JXC_Trd_SalePay
    {
        /// <summary>
        /// Int starting at 0 with no generator here, unlike the GUID string IDs on
        /// JXC_Trd_SaleList; rows cannot be told apart by ID until it is assigned.
        /// </summary>
        private int _id;
        /// <summary>
        /// 主键ID
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _saleno;
        /// <summary>
        /// 销售单号
        /// </summary>
        public string SaleNo
        {
            get { return _saleno; }
            set { _saleno = value; }
        }
        private string _paycode;
        /// <summary>
        /// 支付方式编号
        /// </summary>
        public string PayCode
        {
            get { return _paycode; }
            set { _paycode = value; }
        }
        /// <summary>
        /// PayAmt and ExcRate are independent; no property multiplies one by the other, so any
        /// converted amount is computed by the caller.
        /// </summary>
        private decimal _payamt;
        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal PayAmt
        {
            get { return _payamt; }
            set { _payamt = value; }
        }
        /// <summary>
        /// A new row reads 0, not 1, so multiplying by an unset ExcRate zeroes the amount; for
        /// example, PayAmt 50 times 0 gives 0.
        /// </summary>
        private decimal _excrate;
        /// <summary>
        /// 折换率
        /// </summary>
        public decimal ExcRate
        {
            get { return _excrate; }
            set { _excrate = value; }
        }
        private string _cardno;
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo
        {
            get { return _cardno; }
            set { _cardno = value; }
        }
        private DateTime _paytime;
        /// <summary>
        /// 支付时间
        /// </summary>
        public DateTime PayTime
        {
            get { return _paytime; }
            set { _paytime = value; }
        }
        private int _operid;
        /// <summary>
        /// 操作员ID
        /// </summary>
        public int OperID
        {
            get { return _operid; }
            set { _operid = value; }
        }
        /// <summary>
        /// A string here but an int on JXC_Trd_ShiftDuty, so matching payments to a shift by this
        /// value needs a conversion.
        /// </summary>
        private string _cashid;
        /// <summary>
        /// 收银员ID
        /// </summary>
        public string CashID
        {
            get { return _cashid; }
            set { _cashid = value; }
        }
        /// <summary>
        /// Defaults to false, so a row counts as non-card until IsCard is set.
        /// </summary>
        private bool _iscard;
        /// <summary>
        /// 是否刷卡
        /// </summary>
        public bool IsCard
        {
            get { return _iscard; }
            set { _iscard = value; }
        }       
    }
}
