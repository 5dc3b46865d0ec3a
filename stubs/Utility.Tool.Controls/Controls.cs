// Stand-in for the Utility.Tool.Controls WPF library (not served by any registry): a date-and-time
// picker and an icon button, as far as 044's XAML and code use them.
using System;
using System.Globalization;
using System.Windows.Controls;

namespace Utility.Tool.Controls.View
{
    /// <summary>
    /// Date and time picker: a text box holding "yyyy-MM-dd HH:mm:ss"; DateTime reads and writes it.
    /// Text that does not parse reads as the last value set.
    /// </summary>
    public class DateTimePicker : TextBox
    {
        private DateTime dateTime = DateTime.Now;

        public DateTimePicker()
        {
            Text = dateTime.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public DateTime DateTime
        {
            get
            {
                DateTime parsed;
                return DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed) ? parsed : dateTime;
            }
            set
            {
                dateTime = value;
                Text = value.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }
    }

    /// <summary>
    /// A plain button (the library draws an icon on it).
    /// </summary>
    public class IconButton : Button
    {
    }
}

namespace Utility.Tool.Controls
{
    internal static class NamespaceAnchor
    {
    }
}

namespace Utility.Tool
{
    internal static class NamespaceAnchor
    {
    }
}
