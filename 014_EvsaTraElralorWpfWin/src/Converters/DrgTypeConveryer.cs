/*
 * Converts between an integer goods category code and its Chinese display label for WPF bindings.
 * Codes 0 to 7 and 9 have labels, any other code shows an empty string, and any unrecognised label
 * converts back to 0.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace EvsaTra.Elralor.Wpf.Win.Converters
{
    public class DrgTypeConveryer : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxing needs a boxed int; null or any other type, such as long or string, throws
            // here instead of reaching the default case.
            var val = (int)value;
            var Text = string.Empty;
            switch (val)
            {
                case 0:
                    Text = "药品";
                    break;
                case 1:
                    Text = "器械";
                    break;
                case 2:
                    Text = "化妆品";
                    break;
                case 3:
                    Text = "保健品";
                    break;
                case 4:
                    Text = "食品";
                    break;
                case 5:
                    Text = "中药饮片";
                    break;
                case 6:
                    Text = "中药材";
                    break;
                case 7:
                    Text = "诊疗项目";
                    break;
                case 9:
                    Text = "其它";
                    break;
                // Codes without a label, such as 8, yield an empty string, which ConvertBack turns
                // into 0, so those codes do not survive a round trip.
                default:
                    break;
            }
            return Text;

        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // ToString() throws on null; otherwise the text is matched exactly, with no trimming.
            var text = value.ToString();
            int val = 0;
            switch (text)
            {
                case "药品":
                    val = 0;
                    break;
                case "器械":
                    val = 1;
                    break;
                case "化妆品":
                    val = 2;
                    break;
                case "保健品":
                    val = 3;
                    break;
                case "食品":
                    val = 4;
                    break;
                case "中药饮片":
                    val = 5;
                    break;
                case "中药材":
                    val = 6;
                    break;
                case "诊疗项目":
                    val = 7;
                    break;
                case "其它":
                    val = 9;
                    break;
                // Unknown text leaves val at 0, the same result as the first label.
                default:
                    break;

            }
            return val;
        }

    }
}
