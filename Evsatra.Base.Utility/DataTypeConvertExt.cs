using System;
using System.Data;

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

        public static string datetime_to_timestring(this DateTime value)
        {
            return DataTypeConvert.datetime_to_timestring(value);
        }

        public static string InputText(this string text)
        {
            return CommonUtil.InputText(text);
        }

        /// <summary>
        /// row.GetValue&lt;T&gt;(column, default) (053's pick-order rows): the column's value as T; the default where the
        /// row has no such column, the value is empty or it does not convert
        /// </summary>
        public static T GetValue<T>(this DataRow row, string column, T defaultValue)
        {
            if (row == null || !row.Table.Columns.Contains(column) || row.IsNull(column) || row[column].ToString() == "")
            {
                return defaultValue;
            }
            try
            {
                return (T)Convert.ChangeType(row[column], typeof(T));
            }
            catch (Exception)
            {
                return defaultValue;
            }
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
