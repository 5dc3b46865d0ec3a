namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    /// <summary>
    /// s3203. 费用总额月结
    /// </summary>
    public class _s3203Request
    {
        public _s3203ReqData data { get; set; }
    }

    /// <summary>
    /// Count and amounts are strings too; every field is required and covers the month from
    /// begndate to enddate.
    /// </summary>
    public class _s3203ReqData
    {
        public string clr_type { get; set; }// Y	清算类别
        public string mon_setl_cnt { get; set; }// Y	当月结算笔数
        public string medfee_sumamt { get; set; }// Y	医疗费总额
        public string optins_pay_sumamt { get; set; }// Y	统筹基金支付金额合计
        public string begndate { get; set; }// Y	开始日期
        public string enddate { get; set; }// Y	结束日期
    }
}
