using System;
using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Base.UserCrl.BaseCrl
{
    /// <summary>
    /// 时间段：a start and an end picker; a change of either raises eventTimeSpanChanged.
    /// </summary>
    public class TimeSpan : UserControl
    {
        public delegate void TimeSpanChanged();

        /// <summary>
        /// 时间段改变
        /// </summary>
        public event TimeSpanChanged eventTimeSpanChanged;

        public DateTimeEx dtpStartDate = new DateTimeEx();
        public DateTimeEx dtpEndDate = new DateTimeEx();
        private readonly Label lblTo = new Label();

        public TimeSpan()
        {
            dtpStartDate.SetBounds(0, 4, 115, 21);
            lblTo.SetBounds(118, 8, 24, 12);
            lblTo.Text = "至";
            dtpEndDate.SetBounds(145, 4, 115, 21);
            dtpStartDate.Value = DateTime.Today;
            dtpEndDate.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
            customFormat = "yyyy-MM-dd";
            dtpStartDate.ValueChanged += Date_ValueChanged;
            dtpEndDate.ValueChanged += Date_ValueChanged;
            Controls.AddRange(new Control[] { dtpStartDate, lblTo, dtpEndDate });
            Size = new Size(263, 30);
        }

        /// <summary>
        /// 显示格式 of both pickers
        /// </summary>
        public string customFormat
        {
            get { return dtpStartDate.CustomFormat; }
            set
            {
                dtpStartDate.Format = dtpEndDate.Format = DateTimePickerFormat.Custom;
                dtpStartDate.CustomFormat = dtpEndDate.CustomFormat = value;
            }
        }

        public DateTime StartDate
        {
            get { return dtpStartDate.Value; }
            set { dtpStartDate.Value = value; }
        }

        public DateTime EndDate
        {
            get { return dtpEndDate.Value; }
            set { dtpEndDate.Value = value; }
        }

        /// <summary>
        /// 设置开始时间
        /// </summary>
        public DateTime SetStartDate
        {
            set { StartDate = value; }
        }

        private void Date_ValueChanged(object sender, EventArgs e)
        {
            if (eventTimeSpanChanged != null)
            {
                eventTimeSpanChanged();
            }
        }
    }
}
