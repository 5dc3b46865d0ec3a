namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    /// <summary>
    /// 3203. 医疗费用结算
    /// </summary>
    public class ClearingRequest
    {
        public ClearingReqData data { get; set; }
    }

    public class ClearingReqData
    {
        /// <summary>
        /// Amounts and dates are all strings, so the format and precision of each value are up to
        /// the caller. psntime and the cash and account amounts are optional; the other fields are
        /// required.
        /// </summary>
        public string clr_type { get; set; }// Y	清算类别
        public string clr_way { get; set; }// Y	清算方式
        public string setlym { get; set; }// Y	结算年月
        public string psntime { get; set; }// N	单病种结算时间
        public string medfee_sumamt { get; set; }// Y	医疗费总额
        public string med_sumfee { get; set; }// Y	医疗总费用
        public string fund_appy_sum { get; set; }// Y	申报基金金额合计
        public string cash_payamt { get; set; }// N	现金支付金额
        public string acct_pay { get; set; }// N	个人账户支付金额
        public string begndate { get; set; }// Y	开始日期
        public string enddate { get; set; }// Y	结束日期
    }
}
