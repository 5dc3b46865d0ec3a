/*
 * Sends the TL channel's scan-pay, cancel, refund and query calls to the payment server and turns
 * each reply into a bool plus the parsed response. Every method follows the same path: it clears
 * the out result and returns a local code 99 result when the merchant id in the shared GlobalSale
 * server config is blank. Otherwise it builds a URL from PayApiUrl with every argument in the
 * query string. It then POSTs an empty body through WebHelper with TLPayToken.Token as the
 * Authorization header, and returns true only when the helper succeeds and the reply's errorCode
 * is "0".
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Frm.AppSale.BaseClass.Pay.TLPay;
using EvsaTra.Frm.Utility;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public class ApiPayServer
    {
        /// <summary>
        /// Escapes one query value for the URLs below, and turns null into an empty string so the
        /// key is still sent with no value. For example, "a b&amp;c" becomes "a%20b%26c", so an
        /// &amp; inside a value cannot start a new argument.
        /// </summary>
        private static string UrlArg(string value)
        {
            return value == null ? "" : System.Uri.EscapeDataString(value);
        }

        #region 通联支付
        public static bool TLScanPay(long amt, string saleno, string goods, string authcode, out ResponseModel<ScanqrpayResponse> backResult, string remark = "")
        {
            backResult = null;
            // This check runs before any URL is built, so a blank merchant id never reaches the
            // network and the caller gets a result with a message instead of null.
            if (string.IsNullOrWhiteSpace(GlobalSale.GetInstance().ServerCorpConfig.PayCustomerId))
            {
                backResult = new ResponseModel<ScanqrpayResponse>("99", "支付商户信息未配置");
                return false;
            }
            // amt is a long and goes in unescaped, while the terminal info is serialized to JSON
            // and then escaped like the other text values.
            string url = $@"{GlobalSale.GetInstance().ServerCorpConfig?.PayApiUrl}/api/Allinpay/ScanPay?cusid={UrlArg(GlobalSale.GetInstance().ServerCorpConfig.PayCustomerId)}&trxamt={amt}&reqsn={UrlArg(saleno)}&body={UrlArg(goods)}&authcode={UrlArg(authcode)}&remark={UrlArg(remark)}&terminfo={UrlArg(Terminfo.Instance.ToJson())}";
            string param = "";
            if (WebHelper.Instrance.RequestPostDataShaderJson(url, param, out backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Authorization",TLPayToken.Token }
            }))
            {
                // A successful send is not enough: a reply with any other errorCode still returns
                // false, but backResult keeps that reply so the caller can read the server's
                // reason.
                if (backResult != null && backResult.errorCode == "0")
                    return true;
            }
            return false;
        }

        public static bool TLPayCancel(long amt, string rtnno, string oldtrxid, string oldsaleno, out ResponseModel<CancelResponse> backResult)
        {
            backResult = null;
            if (string.IsNullOrWhiteSpace(GlobalSale.GetInstance().ServerCorpConfig.PayCustomerId))
            {
                backResult = new ResponseModel<CancelResponse>("99", "支付商户信息未配置");
                return false;
            }
            // The new return number is sent as reqsn, and the original sale's transaction id and
            // number as oldtrxid and oldreqsn; the refund call below sends the same arguments to
            // its own endpoint.
            string url = $@"{GlobalSale.GetInstance().ServerCorpConfig?.PayApiUrl}/Api/Allinpay/PayCancel?cusid={UrlArg(GlobalSale.GetInstance().ServerCorpConfig.PayCustomerId)}&trxamt={amt}&reqsn={UrlArg(rtnno)}&oldtrxid={UrlArg(oldtrxid)}&oldreqsn={UrlArg(oldsaleno)}";
            string param = "";
            if (WebHelper.Instrance.RequestPostDataShaderJson(url, param, out backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Authorization",TLPayToken.Token }
            }))
            {
                if (backResult != null && backResult.errorCode == "0")
                    return true;
            }
            return false;
        }
        public static bool TLPayRefund(long amt, string rtnno, string oldtrxid, string oldsaleno, out ResponseModel<RefundResponse> backResult)
        {
            backResult = null;
            if (string.IsNullOrWhiteSpace(GlobalSale.GetInstance().ServerCorpConfig.PayCustomerId))
            {
                backResult = new ResponseModel<RefundResponse>("99", "支付商户信息未配置");
                return false;
            }
            string url = $@"{GlobalSale.GetInstance().ServerCorpConfig?.PayApiUrl}/Api/Allinpay/PayRefund?cusid={UrlArg(GlobalSale.GetInstance().ServerCorpConfig.PayCustomerId)}&trxamt={amt}&reqsn={UrlArg(rtnno)}&oldtrxid={UrlArg(oldtrxid)}&oldreqsn={UrlArg(oldsaleno)}";
            string param = "";
            if (WebHelper.Instrance.RequestPostDataShaderJson(url, param, out backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Authorization",TLPayToken.Token }
            }))
            {
                if (backResult != null && backResult.errorCode == "0")
                    return true;
            }
            return false;
        }

        public static bool TLPayQuery(string saleno, string trxid, out ResponseModel<QeuryResponse> backResult)
        {
            backResult = null;
            if (string.IsNullOrWhiteSpace(GlobalSale.GetInstance().ServerCorpConfig.PayCustomerId))
            {
                backResult = new ResponseModel<QeuryResponse>("99", "支付商户信息未配置");
                return false;
            }
            // Built by concatenation rather than one interpolation, but every text value still
            // passes through UrlArg.
            string url = GlobalSale.GetInstance().ServerCorpConfig?.PayApiUrl + $@"/Api/Allinpay/PayQuery?cusid={UrlArg(GlobalSale.GetInstance().ServerCorpConfig.PayCustomerId)}&reqsn={UrlArg(saleno)}" + "&trxid=" + UrlArg(trxid);
            string param = "";
            if (WebHelper.Instrance.RequestPostDataShaderJson(url, param, out backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Authorization",TLPayToken.Token }
            }))
            {
                if (backResult != null && backResult.errorCode == "0")
                    return true;
            }

            return false;
        }
        #endregion
    }
}
