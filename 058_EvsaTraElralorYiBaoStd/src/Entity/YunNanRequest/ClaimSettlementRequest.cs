namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    /// <summary>
    /// Clearing request. Its payload type is declared below in this file.
    /// </summary>
    public class ClaimSettlementRequest
    {
        public clrdata3202a data { get; set; }
    }

    /// <summary>
    /// Every field, including amounts, counts and dates, is a string, so the caller does all
    /// formatting before assigning. Nothing here checks that values are numeric or that dates are
    /// ordered.
    /// </summary>
    public class clrdata3202a
    {
        /// <summary>
        /// //null null 执行统筹支付总金额 fund_pay_sumamt
        /// </summary>
        public string fund_pay_sumamt { get; set; }
        /// <summary>
        /// //null null 基金支付金额 acct_pay
        /// </summary>
        public string acct_pay { get; set; }
        /// <summary>
        /// //null null 作废原因 setl_optins
        /// </summary>
        public string setl_optins { get; set; }
        /// <summary>
        /// //null null 结算开始时间 stmt_begndate
        /// </summary>
        public string stmt_begndate { get; set; }
        /// <summary>
        /// //null null 结算结束时间 stmt_enddate
        /// </summary>
        public string stmt_enddate { get; set; }
        /// <summary>
        /// //null null 险种类型 insutype
        /// </summary>
        public string insutype { get; set; }
        /// <summary>
        /// //null null 就医类型 med_type
        /// </summary>
        public string med_type { get; set; }
        /// <summary>
        /// //null null 清算类别 clr_type
        /// </summary>
        public string clr_type { get; set; }
        /// <summary>
        /// //null null 业务流水号 file_qury_no
        /// </summary>
        public string file_qury_no { get; set; }
        /// <summary>
        /// //null null 申报费用总金额 medfee_sumamt
        /// </summary>
        public string medfee_sumamt { get; set; }
        /// <summary>
        /// //null null 现金支付金额 cash_payamt
        /// </summary>
        public string cash_payamt { get; set; }
        /// <summary>
        /// //null null 定点机构就医结算次数 fixmedins_setl_cnt
        /// </summary>
        public string fixmedins_setl_cnt { get; set; }
    }
}
