namespace EvsaTra.Elralor.YiBao.Std
{
    /// <summary>
    /// 医保接口返回：errorCode is a YbReturnCode (0 = success), errorMsg the reason, rows the data.
    /// </summary>
    public class YbResponse<T>
    {
        public int errorCode { get; set; }
        public string errorMsg { get; set; }
        public T rows { get; set; }
    }
}
