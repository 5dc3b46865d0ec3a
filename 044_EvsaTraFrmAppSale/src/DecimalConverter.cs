/*
 * Formats bound values as decimals with GlobalSale's PrcDcPlaceDigit places, e.g. 3.14159 at 2
 * digits shows "3.14", and unparsable input shows as zero. Converting back returns the parsed
 * decimal, or the input unchanged if it does not parse.
 */
using System;
using System.Windows.Data;

namespace Evsatra.Frm.AppSale
{
    public class DecimalConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            decimal result;
            //非空则转换，空则为0
            result = 0;
            decimal.TryParse((value??"").ToString(), out result);
            return result.ToString(string.Format("F{0}",GlobalSale.GetInstance().PrcDcPlaceDigit));
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            decimal result=0;
            //非空则转换，空则为0
            if(decimal.TryParse((value ?? "").ToString(), out result))
                return result;
            return value;
        }
    }
}
