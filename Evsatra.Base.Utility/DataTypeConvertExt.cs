using System;

namespace Evsatra.Base.Utility
{
    /// <summary>
    /// date.datetime_to_string(), date.datetime_to_datestring(), text.InputText(): the same as the DataTypeConvert and
    /// CommonUtil methods of those names, in the form the trade screens (053) call them
    /// </summary>
    public static class DataTypeConvertExt
    {
        public static string datetime_to_string(this DateTime? value)
        {
            return DataTypeConvert.datetime_to_string(value);
        }

        public static string datetime_to_string(this DateTime value)
        {
            return DataTypeConvert.datetime_to_string(value);
        }

        public static string datetime_to_datestring(this DateTime value)
        {
            return DataTypeConvert.datetime_to_datestring(value);
        }

        public static string InputText(this string text)
        {
            return CommonUtil.InputText(text);
        }
    }

    /// <summary>
    /// DateTimeExt.ToSafeDateTime(value) (053's chain return bills): the value as a date; DateTime.MinValue where it is
    /// empty or no date
    /// </summary>
    public static class DateTimeExt
    {
        public static DateTime ToSafeDateTime(object value)
        {
            DateTime result;
            return value != null && DateTime.TryParse(value.ToString(), out result) ? result : DateTime.MinValue;
        }
    }
}
