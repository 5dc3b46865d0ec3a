/*
 * Calls two settlement-service endpoints by posting form-encoded fields and reading a JSON reply:
 * one starts a scan-code payment and the other queries a payment's state. Both methods handle the
 * result the same way and return a string instead of a flag. An empty string means success. A
 * failed request or a null reply gives a fixed failure text. Any resultCode other than "0" passes
 * the service's own resultMessage back. Callers therefore test the returned text for emptiness,
 * and they should call QueryPay with the same outTradeNo that AddPay used.
 */
using EvsaTra.Frm.Utility;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public class PaySettlementApi
    {
        /// <summary>
        /// 发起收银支付
        /// </summary>
        /// <param name="model"></param>
        /// <returns>错误信息，为空时支付成功</returns>
        public static string AddPay(SettlementMode model)
        {
            string url = "";
            url = ApiBase.SettlementUrl + "/payUtilWeb/scanCodePay2.json";
            // Fields are joined as given, and aisleType is written as the literal 2, which matches
            // SettlementMode's fixed property. The amount goes out as the model's integer, which
            // is in fen by that class's comment, so 12.50 is sent as 1250.
            string postData = "app=" + model.app + "&aisleType=2" + "&outTradeNo=" + model.outTradeNo + "&barcode=" + model.barcode + "&amount=" + model.amount + "&timestamp=" + model.timestamp;
            SettledBackResult res;
            var boo = WebHelper.Instrance.RequestPostDataShaderJson<SettledBackResult>(url, postData, out res,"utf-8",null, "application/x-www-form-urlencoded");
            if (boo)
            {

                if (res == null)
                {
                    return "支付请求失败！";
                }
                else if (res.resultCode != "0")
                {
                    return res.resultMessage;
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                return "支付请求失败！";
            }
        }

        /// <summary>
        /// 查询支付
        /// </summary>
        /// <param name="model"></param>
        /// <returns>错误信息，为空时支付成功</returns>
        public static string QueryPay(SettlementMode model)
        {
            string url = "";
            url = ApiBase.SettlementUrl + "/payUtilWeb/queryPayState.json";
            // The query identifies the payment by app, outTradeNo and timestamp only. The barcode
            // is not sent again.
            string postData = "app=" + model.app + "&aisleType=2" + "&outTradeNo=" + model.outTradeNo + "&timestamp=" + model.timestamp;
            SettledBackResult res;
            var boo = WebHelper.Instrance.RequestPostDataShaderJson<SettledBackResult>(url, postData, out res,"utf-8",null, "application/x-www-form-urlencoded");

            if (boo)
            {
                if (res == null)
                {
                    return "支付请求失败！";
                }
                else if (res.resultCode != "0")
                {
                    return res.resultMessage;
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                return "支付请求失败！";
            }
        }
    }
}
