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
}
