/*
 * Builds a response envelope of a result code and message, with generic subclasses that each add
 * one payload slot, plus EResultCode extensions that produce those two strings.
 */
namespace EvsaTra.Base.Wcf.DataSync.Models
{
    public class BackResult
    {
        public string ResultCode { get; set; }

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

    public class BackResult<T, T1, T2> : BackResult<T, T1>
    {
        public T2 Data2 { get; set; }
    }
    public static class EResultCodeExtension
    {
        public static string GetCode(this EResultCode resultCode)
        {
            // Gives the numeric value as text, so a value of 2 gives "2".
            return ((int)resultCode).ToString();
        }
        public static string GetMsg(this EResultCode resultCode)
        {
            // Gives the member name, or the number when the value is undefined.
            return resultCode.ToString();
        }
    }
}
