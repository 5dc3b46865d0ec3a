using System;
using System.Globalization;
using System.Windows.Data;

namespace EvsaTra.Elralor.Wpf.Win.Converters
{
    /// <summary>
    /// Maps the shift handover mode codes "0", "10", "20" and "30" to their Chinese labels for WPF
    /// bindings and back, giving an empty string for anything unmatched in either direction.
    /// </summary>
    public class ShiftToAccountType : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The cast needs a string or null; a null value matches no case and shows empty, while
            // a boxed number throws.
            string v = (string)value;
            string str = string.Empty;
            switch (v)
            {
                case "0":
                    str = "按收银员和收银机交班";
                    break;
                case "10":
                    str = "按收银机交班";
                    break;
                case "20":
                    str = "按收银员交班";
                    break;
                case "30":
                    str = "按店交班";
                    break;
            }
            return str;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unlike Convert, a null value throws here on ToString.
            string sta = value.ToString();
            string v = string.Empty;
            switch (sta)
            {
                case "按收银员和收银机交班":
                    v = "0";
                    break;
                case "按收银机交班":
                    v = "10";
                    break;
                case "按收银员交班":
                    v = "20";
                    break;
                case "按店交班":
                    v = "30";
                    break;
            }
            return v;
        }
    }
}
