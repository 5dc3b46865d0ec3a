/*
 * Holds one row of a settlement summary report, with medical type and area, patient count, total
 * cost, and how payment splits across account, cash, pooled, special, assistance, e-certificate
 * and other funds.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiResponse
{
    /// <summary>
    /// Every field, amounts and counts included, is a string, so totals must be parsed before
    /// summing; Param12, Param16, Param26 and Param28 keep numbered names while their comments give
    /// gender, unit nature, social security card number and person type.
    /// </summary>
    public class RptDataTotal
    {
        //医疗类别MedType
        public string MedType { get; set; }
        //地区编码AreaCode
        public string AreaCode { get; set; }
        //地区名称AreaName
        public string AreaName { get; set; }
        //人数PsnCount
        public string PsnCount { get; set; }
        //医疗费总额YlTotalAmt
        public string YlTotalAmt { get; set; }
        //个人账户支出AccountPayAmt
        public string AccountPayAmt { get; set; }
        //个人现金支出GerenRMBAmt
        public string GerenRMBAmt { get; set; }
        //统筹支付TongchouAmt
        public string TongchouAmt { get; set; }
        //财政专项基金支付CvlservPayAmt
        public string CvlservPayAmt { get; set; }
        //医疗救助基金支付HifPayAmt
        public string HifPayAmt { get; set; }
        //医保电子凭证支付MafPayAmt
        public string MafPayAmt { get; set; }
        //其它支付费用OtherPayAmt
        public string OtherPayAmt { get; set; }
        //交易时间TrdTime
        public string TrdTime { get; set; }
        //姓名PsnName
        public string PsnName { get; set; }
        //性别PsnSetype
        public string Param12 { get; set; }
        //身份证号CertNo
        public string CertNo { get; set; }
        //人员单位性质Param16
        public string Param16 { get; set; }
        //人员类别PsnType
        public string Param28 { get; set; }
        //社会保障卡号Param26
        public string Param26 { get; set; }

    }
}
