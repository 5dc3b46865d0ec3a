namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    /// <summary>
    /// S2101. 省内异地安置人员门诊就医备案
    /// </summary>
    public class _S2101Request
    {
        public dataS2101 data { get; set; }
    }

    /// <summary>
    /// Nearly every field is required, and the ima_ fields describe the long-term-care visit and
    /// settlement. insutype, ima_med_type, relation and set_flag take code-table values (28, 250,
    /// 100 and 689). Amounts stay strings, so their format is set by the caller.
    /// </summary>
    public class dataS2101
    {
        public string psn_no { get; set; }// 人员编号	Y
        public string mdtrt_cert_type { get; set; }// 就诊凭证类型	Y
        public string mdtrt_cert_no { get; set; }// 就诊凭证编号	Y
        public string insutype { get; set; }// 险种类型	Y	参见代码表[28 险种类型]
        public string acct_mulaid_pay { get; set; }// 个人账户共济支付金额	Y
        public string ima_mdtrt_id { get; set; }// 长期就医病种就诊ID	Y
        public string ima_setl_id { get; set; }// 长期就医病种结算ID	Y
        public string ima_certno { get; set; }// 长期就医病种证件号码	Y
        public string ima_med_type { get; set; }// 长期就医病种医疗类别	Y	参见代码表[250医疗类别]
        public string ima_medfee_sumamt { get; set; }// 长期就医病种医疗费总额	Y
        public string ima_fund_pay_sumamt { get; set; }// 长期就医病种基金支付总额	Y
        public string ima_acct_pay { get; set; }// 长期就医病种个人账户支付	Y
        public string ima_psn_cash_pay { get; set; }// 长期就医病种个人现金支付	Y
        public string ima_psn_no { get; set; }// 长期就医病种证件人员编号	Y
        public string ima_psn_name { get; set; }// 长期就医病种证件人员姓名	Y
        public string relation { get; set; }// 与参保人员关系	Y	参见代码表[100 与参保人关系代码]
        public string set_flag { get; set; }// 人员备案标志	Y	参见代码表[689 安置人员备案标志]
        /// <summary>
        /// Optional extension info typed as object, so any shape is serialized as it is.
        /// </summary>
        public object expContent { get; set; }// 扩展信息	N
    }
}
