namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    /// One row of a settlement summary report; every count and amount is a string, so totals must
    /// be parsed before any sum.
    /// </summary>
    public class RptDataTotal
    {
        /// <summary>
        /// 定点医疗机构医保类别
        /// </summary>
        public string MedType { get; set; }
        /// <summary>
        /// 定点医疗机构代码
        /// </summary>
        public string AreaCode { get; set; }
        /// <summary>
        /// 定点医疗机构名称
        /// </summary>
        public string AreaName { get; set; }
        /// <summary>
        /// 结算笔数
        /// </summary>
        public string PsnCount { get; set; }
        /// <summary>
        /// 医疗总费用
        /// </summary>
        public string YlTotalAmt { get; set; }
        /// <summary>
        /// 本次账户支付金额
        /// </summary>
        public string AccountPayAmt { get; set; }
        /// <summary>
        /// 本次个人自付金额
        /// </summary>
        public string GerenRMBAmt { get; set; }
        /// <summary>
        /// 本次统筹基金支付金额
        /// </summary>
        public string fund_pay_sumamt { get; set; }
        /// <summary>
        /// 本次统筹部分金额
        /// </summary>
        public string TongchouAmt { get; set; }
        /// <summary>
        /// 本次大额医疗互助支付金额
        /// </summary>
        public string CvlservPayAmt { get; set; }
        /// <summary>
        /// 本次基本医疗保险基金支付金额
        /// </summary>
        public string HifPayAmt { get; set; }
        /// <summary>
        /// 本次医疗救助基金支付金额
        /// </summary>
        public string MafPayAmt { get; set; }
        /// <summary>
        /// 本次其他基金支付额
        /// </summary>
        public string OtherPayAmt { get; set; }


        /// <summary>
        /// 交易时间
        /// </summary>
        public string TrdTime { get; set; }



        /// <summary>
        /// 业务办理/转院人员姓名
        /// </summary>
        public string PsnName { get; set; }
        /// <summary>
        /// 结算流水号
        /// </summary>
        public string ClraAppySn { get; set; }
        /// <summary>
        /// 行政区划代码
        /// </summary>
        public string Param12 { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Param31 { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string CertNo { get; set; }
        /// <summary>
        /// 备案码
        /// </summary>
        public string Param16 { get; set; }
        /// <summary>
        /// join
        /// </summary>
        public string Param28 { get; set; }
        /// <summary>
        /// Carries no summary, so its meaning can be seen only where it is filled.
        /// </summary>
        public string Param26 { get; set; }
    }
}
