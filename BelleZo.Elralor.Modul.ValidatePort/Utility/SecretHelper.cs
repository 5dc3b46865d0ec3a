// Missing own code of 033, written from its callers (the request signs): MD5 as lower-case hex.
using System.Security.Cryptography;
using System.Text;

namespace BelleZo.Elralor.Modul.ValidatePort.Utility
{
    public static class SecretHelper
    {
        public static string MD5(string text)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                var sb = new StringBuilder();
                foreach (var b in md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
