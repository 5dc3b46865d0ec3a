/*
 * Static helpers that turn strings, decimals and dates into decimal, int, bool, DateTime? and
 * formatted strings without letting a conversion error escape. Each converter wraps a
 * System.Convert call or a DateTime format and returns a fixed value on failure: 0, false, null,
 * or a placeholder string starting with 1900. The int and decimal converters put their result in
 * shared static fields before returning it.
 */
using System;

namespace Evsatra.Base.Utility
{
    public class DataTypeConvert
    {
        private static decimal DcmValue = 0;

        private static int IntValue = 0;

        /// <summary>
        /// string转成decimal
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static decimal string_to_decimal(string value)
        {
            try
            {
                // Uses the current culture. A null string gives 0. Text that is not a number, or
                // is out of the decimal range, throws and yields decimal.Zero.
                DcmValue = System.Convert.ToDecimal(value);
            }
            catch
            {
                return decimal.Zero;
            }
            return DcmValue;

        }

        /// <summary>
        /// string转成int
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int string_to_int(string value)
        {
            try
            {
                IntValue = System.Convert.ToInt32(value);
            }
            catch
            {
                return 0;
            }
            return IntValue;

        }
        /// <summary>
        /// string转成bool
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool string_to_bool(string value)
        {
            bool flag;
            try
            {
                // Only "True" or "False" in any letter case is accepted. Anything else, such as
                // "1" or "yes", throws and becomes false, and null gives false too.
                flag = System.Convert.ToBoolean(value);
            }
            catch
            {
                flag = false;
            }

            return flag;
        }
        public static int decimal_to_int(decimal value)
        {
            try
            {
                // Rounds to the nearest integer with ties going to the even number, so 2.5 gives 2
                // and 3.5 gives 4. Values outside the int range throw OverflowException and return
                // 0.
                IntValue = System.Convert.ToInt32(value);
            }
            catch
            {
                return 0;
            }
            return IntValue;
        }

        /// <summary>
        /// DateTime? 转 string
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string datetime_to_timestring(DateTime? value)
        {
            Random randomGenerator = new Random(Guid.NewGuid().GetHashCode());
            if (!value.HasValue || string.IsNullOrEmpty(value.ToString()))
                return "190001010000000000";
            // Next(1000, 9999) yields 1000 to 9998, so the result is 14 date digits plus 4 random
            // digits. That is 18 characters, the same length as the fallback. The Guid-seeded
            // Random made on each call gives a fresh seed every time.
            return value.Value.ToString("yyyyMMddHHmmss") + randomGenerator.Next(1000, 9999).ToString();
        }

        /// <summary>
        /// DateTime 转 string
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string datetime_to_timestring(DateTime value)
        {
            Random randomGenerator = new Random(Guid.NewGuid().GetHashCode());
            if (value == DateTime.MinValue)
                return "190001010000000000";
            return value.ToString("yyyyMMddHHmmss") + randomGenerator.Next(1000, 9999).ToString();        
        }

        /// <summary>
        /// DateTime? 转 string
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string datetime_to_string(DateTime? value)
        {
            if (! value.HasValue || string.IsNullOrEmpty(value.ToString()))
                return "1900-01-01";
            // The null fallback has no time part, so callers receive two different string shapes
            // from this method.
            return value.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// DateTime 转 string
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string datetime_to_string(DateTime value)
        {
            if (value == DateTime.MinValue)
                return "1900-01-01";
            return value.ToString("yyyy-MM-dd HH:mm:ss");
        }
        /// <summary>
        /// DateTime 转 （yyyy-MM-dd）string
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string datetime_to_datestring(DateTime value)
        {
            // DateTime.ToString never returns an empty string, so every value is formatted here,
            // including DateTime.MinValue as "0001-01-01".
            if (string.IsNullOrEmpty(value.ToString()))
                return "1900-01-01";
            return value.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// string 转 DateTime?
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static DateTime? string_to_datetime(string strValue)
        {
            DateTime? tmpTime;
            try
            {
                // Null and empty input return null before any parsing. Other text is parsed with
                // the current culture, and unparseable text also gives null.
                if (string.IsNullOrEmpty(strValue))
                    return null;
                tmpTime = Convert.ToDateTime(strValue);
            }
            catch (Exception)
            {
                tmpTime = null;
            }
            return tmpTime;
        }



    }
}
