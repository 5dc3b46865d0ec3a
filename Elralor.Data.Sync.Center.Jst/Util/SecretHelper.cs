// Missing own code of 016, written from its callers (JstApi): MD5 as lower-case hex, and Unix time.
using System;
using System.Text;

namespace Elralor.Data.Sync.Util
{
    public static class SecretHelper
    {
        public static string MD5(string text, Encoding encoding)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                var sb = new StringBuilder();
                foreach (var b in md5.ComputeHash(encoding.GetBytes(text ?? "")))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }

    public static class UnixTimeHelper
    {
        /// <summary>秒级时间戳</summary>
        public static long ToTimestamp(DateTime time)
        {
            return (long)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }
    }
}
