/*
 * Maps an integer binding value to a background brush: values below 3 give yellow and all others
 * white. Converting back always yields null, so the binding sends nothing back to its source.
 */
using System;
using System.Windows.Data;

namespace Evsatra.Frm.AppSale
{
    [ValueConversion(typeof(int), typeof(System.Windows.Media.Brush))]
    public class BGConverter : IValueConverter

    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            int val = (int)value;

            if (val < 3)
                return System.Windows.Media.Brushes.Yellow;

            else
                return System.Windows.Media.Brushes.White;

        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            return null;

        }

    }
}
