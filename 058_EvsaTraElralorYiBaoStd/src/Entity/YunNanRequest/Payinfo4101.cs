namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
   /// <summary>
   /// One fund payment line of a 4101 settlement; the amount is kept as a string, so it is sent as
   /// given and not checked as a number.
   /// </summary>
   public class Payinfo4101
    {
        /// <summary>
        /// 基金支付类型
        /// </summary>
        public string fund_pay_type { get; set; }
        /// <summary>
        /// 基金支付金额
        /// </summary>
        public string fund_payamt { get; set; }
    }
}
