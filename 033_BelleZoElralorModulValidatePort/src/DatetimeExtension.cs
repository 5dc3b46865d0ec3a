/*
 * Converts between a DateTime and a millisecond count measured from midnight, 1 January 1970,
 * after that moment has been passed through TimeZone.CurrentTimeZone.ToLocalTime. Both methods use
 * the same converted starting point, so a value converted one way and back lands on the same
 * DateTime to the millisecond.
 */
using System;

namespace BelleZo.Elralor.Modul.ValidatePort
{
    /// <summary>
    /// 日期操作扩展类
    /// </summary>
    internal static class DatetimeExtension
    {
        /// <summary>
        /// C#时间 转时间戳
        /// </summary>
        /// <param name="dateTime">时间</param>
        /// <returns>时间戳（单位是毫秒）</returns>
        public static long GetTimestamp(this DateTime dateTime)
        {
            DateTime bilibiliTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, 0));
            // A tick is 100 ns, so dividing the tick difference by 10000 gives whole milliseconds,
            // and integer division drops the remainder: 25,000 ticks become 2 ms.
            long timestamp = (dateTime.Ticks - bilibiliTime.Ticks) / 10000;   //除10000调整为13位     
            return timestamp;
        }

        /// <summary>
        /// 时间戳 转C#时间
        /// </summary>
        /// <param name="timestamp">时间戳（单位是毫秒）</param>
        /// <returns>时间</returns>
        public static DateTime GetDateTime(this long timestamp)
        {
            DateTime bilibiliTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            // Multiplying by 10000 turns milliseconds back into ticks, so 1500 becomes a 1.5
            // second span added to the start point.
            TimeSpan toNow = new TimeSpan(timestamp * 10000);
            return bilibiliTime.Add(toNow);
        }
    }
}
