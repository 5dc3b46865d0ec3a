using System;
using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Base.UserCrl.CommonCrl
{
    /// <summary>
    /// 时间段(时:分)：a from and a to time of day, as "HH:mm".
    /// </summary>
    public class TimeGP : UserControl
    {
        private readonly DateTimePicker dtpS = new DateTimePicker();
        private readonly DateTimePicker dtpE = new DateTimePicker();
        private readonly Label lblTo = new Label();

        public TimeGP()
        {
            foreach (DateTimePicker dtp in new[] { dtpS, dtpE })
            {
                dtp.Format = DateTimePickerFormat.Custom;
                dtp.CustomFormat = "HH:mm";
                dtp.ShowUpDown = true;
                dtp.Width = 58;
            }
            dtpS.Location = new Point(0, 3);
            lblTo.SetBounds(60, 7, 12, 12);
            lblTo.Text = "-";
            dtpE.Location = new Point(74, 3);
            Controls.AddRange(new Control[] { dtpS, lblTo, dtpE });
            Size = new Size(132, 27);
        }

        public string TimeS
        {
            get { return dtpS.Value.ToString("HH:mm"); }
            set { dtpS.Value = ToTime(value); }
        }

        public string TimeE
        {
            get { return dtpE.Value.ToString("HH:mm"); }
            set { dtpE.Value = ToTime(value); }
        }

        /// <summary>
        /// 时间区间：minutes from TimeS to TimeE; 0 or less when the end is not after the start.
        /// </summary>
        public int GetTimeArea()
        {
            return (int)(ToTime(TimeE) - ToTime(TimeS)).TotalMinutes;
        }

        private static DateTime ToTime(string hhmm)
        {
            DateTime t;
            return DateTime.Today.Add(DateTime.TryParse(hhmm, out t) ? t.TimeOfDay : System.TimeSpan.Zero);
        }
    }
}
