/*
 * Holds a refund reply whose only field is an integer reimbursement-state flag.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShanDongResponse
{
    public class RefundResponse
    {        
        /// <summary>
        /// 本次报销状态(0:启动公共自费支付;1:发起调用指定渠道;2:支付成功)
        /// </summary>
        public int flag { get; set; }
    }
}
