namespace EvsaTra.Frm.Utility
{
    /// <summary>
    /// Reply of the Elralor server and chain APIs: callers test ResultCode ("200") and read Data.
    /// </summary>
    public class BackResult
    {
        public string ResultCode { get; set; }
        public string Token { get; set; }
        public string Msg { get; set; }
    }

    public class BackResult<T> : BackResult
    {
        public T Data { get; set; }
    }

    public class BackResult<T, T1> : BackResult<T>
    {
        public T1 Data1 { get; set; }
    }

    /// <summary>
    /// Reply of the pay, prescription and ID-card services: errorCode "0"/"00" is success, rows holds the data.
    /// </summary>
    public class ResponseModel
    {
        public ResponseModel()
        {
        }

        public ResponseModel(string errcode, string errorMsg)
        {
            errorCode = errcode;
            this.errorMsg = errorMsg;
        }

        public dynamic rows { get; set; }
        public int total { get; set; }
        public string errorMsg { get; set; }
        public string errorCode { get; set; }
        public int records { get; set; }
        public int? page { get; set; }
    }

    public class ResponseModel<T>
    {
        public ResponseModel()
        {
        }

        public ResponseModel(string errcode, string errorMsg)
        {
            errorCode = errcode;
            this.errorMsg = errorMsg;
        }

        public T rows { get; set; }
        public int total { get; set; }
        public string errorMsg { get; set; }
        public string errorCode { get; set; }
        public int records { get; set; }
        public int? page { get; set; }
    }

    /// <summary>
    /// Reply of the OA notice API: Code "00" is success.
    /// </summary>
    public class ResponseBack
    {
        public string Code { get; set; }
        public string Msg { get; set; }
    }
}

namespace EvsaTra.Frm.Utility
{
    /// <summary>Reply of the settlement (payUtilWeb) API.</summary>
    public class SettledBackResult
    {
        public string resultCode { get; set; }
        public string resultMessage { get; set; }
    }
}
