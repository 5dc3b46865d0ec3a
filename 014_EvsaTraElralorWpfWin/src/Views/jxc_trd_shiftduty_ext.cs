/*
 * Shapes one row of the shift handover list. The dates are strings, the money fields are
 * non-nullable decimals that start at 0, and the cash and operator ids are integers kept beside
 * the operator's name.
 */
namespace EvsaTra.Elralor.Wpf.Win.Views
{
    /// <summary>
    /// 交班记录列表行（交班表连操作员姓名）
    /// </summary>
    public class jxc_trd_shiftduty_ext
    {
        public int RowNum { get; set; }
        public string BeginDate { get; set; }
        public string EndDate { get; set; }
        public string OperName { get; set; }
        public decimal TotalAmt { get; set; }
        public decimal TotalRtnIn { get; set; }
        public decimal TotalAmtSS { get; set; }
        public decimal ShiftAmount { get; set; }
        public decimal ChangeAmount { get; set; }
        public decimal PettyCash { get; set; }
        public string DifReason { get; set; }
        public string ShiftDutyType { get; set; }
        public int CashID { get; set; }
        public int OperID { get; set; }
    }
}
