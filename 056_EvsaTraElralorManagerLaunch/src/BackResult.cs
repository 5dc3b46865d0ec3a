/*
 * Reply envelopes for server JSON: each carries a code, a token and a message, and each generic
 * level adds one more typed payload (Data, Data1, Data2). SettledBackResult is a separate shape
 * with lowercase names.
 */
namespace EvsaTra.Elralor.Manager.Launch {
    public class BackResult {
        public string ResultCode { get; set; }
        public string Token { get; set; }
        public string Msg { get; set; }
    }
    public class BackResult<T> : BackResult {
        public T Data { get; set; }
    }
    public class BackResult<T, T1> : BackResult<T> {
        public T1 Data1 { get; set; }
    }
    public class BackResult<T, T1, T2> : BackResult<T, T1> {
        public T2 Data2 { get; set; }
    }
    public class SettledBackResult {
        public string resultCode { get; set; }
        public string resultMessage { get; set; }
    }
}
