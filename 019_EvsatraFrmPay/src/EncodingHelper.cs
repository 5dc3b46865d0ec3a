/*
 * Converts between strings and UTF-8 bytes for the JSON sent to and read back from the native
 * payment calls.
 */
using System;
using System.Text;

namespace Evsatra.Frm.Pay
{
    static class EncodingHelper
    {
        public static String Utf8(Byte[] buffer)
        {
            return Encoding.UTF8.GetString(buffer);
        }

        public static Byte[] Utf8(String input)
        {
            return Encoding.UTF8.GetBytes(input);
        }

        /// <summary>
        /// Encodes with the system default code page, then decodes those same bytes as UTF-8.
        /// </summary>
        public static String DefaultToUTF8(String input)
        {
            Byte[] btyes = Encoding.Default.GetBytes(input);
            return Encoding.UTF8.GetString(btyes);
        }
    }

}
