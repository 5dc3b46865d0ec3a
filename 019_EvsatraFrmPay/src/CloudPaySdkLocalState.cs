/*
 * Two enums give the local order states the same values, 1 to 8. PayMoney casts a state from the
 * first enum to the second, so that the matching member name becomes the failure message.
 */
namespace Evsatra.Frm.Pay
{
    public enum CloudPaySdkLocalState
    {
        kCloudPaySdkLocalStateInit = 1,           //初始态
        kCloudPaySdkLocalStateUserPaying = 2,     //用户支付中
        kCloudPaySdkLocalStateSuccess = 3,        //支付成功
        kCloudPaySdkLocalStateFail = 4,           //支付失败
        kCloudPaySdkLocalStateReverse = 5,        //撤单
        kCloudPaySdkLocalStateRefund = 6,         //退款
        kCloudPaySdkLocalStatePrepaySuccess = 7,  //预下单成功
        kCloudPaySdkLocalStateClosed = 8,         //订单已关单
    }
    ///
    /// <summary>
    /// 订单状态
    /// </summary>
    public enum CloudPaySdkLocalStateMsg
    {
        初始态 = 1,
        用户支付中 = 2,
        支付成功 = 3,
        支付失败 = 4,
        撤单 = 5,
        退款 = 6,
        预下单成功 = 7,
        订单已关单 = 8
    }
}
