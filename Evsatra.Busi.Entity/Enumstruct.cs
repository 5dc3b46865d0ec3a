namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 编码枚举: codes stored as their names
    /// </summary>
    public class Enumstruct
    {
        /// <summary>
        /// 支付方式 (jxc_b_cambist.Code, jxc_trd_salepay.PayCode)
        /// </summary>
        public enum PayCode
        {
            /// <summary>
            /// 现金
            /// </summary>
            RMB
        }
    }
}
