// Stand-in for HandyControl.Controls.DateTimePicker (not served by any registry): a text box holding
// a date and time, in the text form the callers read back ("yyyy-MM-dd HH:mm:ss").
using System;
using System.Globalization;
using System.Windows.Controls;

namespace HandyControl.Controls
{
    public class DateTimePicker : TextBox
    {
        public DateTimePicker()
        {
            DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        }

        public string DateTimeFormat { get; set; }

        public DateTime? SelectedDateTime
        {
            get
            {
                DateTime value;
                if (DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out value))
                    return value;
                return null;
            }
            set
            {
                Text = value.HasValue ? value.Value.ToString(DateTimeFormat, CultureInfo.CurrentCulture) : "";
            }
        }
    }
}
