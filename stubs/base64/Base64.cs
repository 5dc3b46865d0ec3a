// Stand-in for the base64 helper library (base64.Base64), not served by any registry: Base64 of a
// text's UTF-8 bytes.
using System;
using System.Text;

namespace base64
{
    public static class Base64
    {
        public static string EncodeBase64(string source)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(source ?? ""));
        }
    }
}
