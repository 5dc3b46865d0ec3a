namespace Evsatra.Frm.AppSale.BaseClass.Pay.TLPay
{
    /// <summary>Allinpay scan-to-pay reply (rows of ResponseModel): trxstatus "0000" is paid.</summary>
    public class ScanqrpayResponse
    {
        public string trxid { get; set; }
        public string reqsn { get; set; }
        public string trxstatus { get; set; }
        public string errmsg { get; set; }
        public string fintime { get; set; }
        public string acct { get; set; }
        public string trxamt { get; set; }
    }

    /// <summary>Allinpay order query reply.</summary>
    public class QeuryResponse : ScanqrpayResponse
    {
    }

    /// <summary>Allinpay refund reply.</summary>
    public class RefundResponse : ScanqrpayResponse
    {
    }

    /// <summary>Allinpay same-day cancel reply.</summary>
    public class CancelResponse : ScanqrpayResponse
    {
    }

    /// <summary>
    /// The till as the scan-pay call names it (terminfo): this till's number and the machine it runs on.
    /// </summary>
    public class Terminfo
    {
        public static Terminfo Instance { get; } = new Terminfo();

        public string termno => GlobalSale.GetInstance().CashRegisterNO.ToString("D8");

        public string termsn => System.Environment.MachineName;

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    }
}
