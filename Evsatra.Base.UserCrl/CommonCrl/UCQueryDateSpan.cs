using System;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Base.UserCrl.CommonCrl
{
    /// <summary>
    /// 查询日期段：a from and a to date for a query's where clause; both days are included whole.
    /// </summary>
    public class UCQueryDateSpan : UserControl
    {
        public DateTimeEx dtBStart = new DateTimeEx();
        public DateTimeEx dtBEnd = new DateTimeEx();
        private readonly Label lblTo = new Label();

        public UCQueryDateSpan()
        {
            foreach (DateTimeEx dt in new[] { dtBStart, dtBEnd })
            {
                dt.Format = DateTimePickerFormat.Custom;
                dt.CustomFormat = "yyyy-MM-dd";
            }
            dtBStart.SetBounds(0, 1, 90, 21);
            lblTo.SetBounds(92, 5, 16, 12);
            lblTo.Text = "至";
            dtBEnd.SetBounds(109, 1, 90, 21);
            Controls.AddRange(new Control[] { dtBStart, lblTo, dtBEnd });
            Size = new Size(199, 23);
        }

        /// <summary>
        /// 日期段有效：the from date is not after the to date
        /// </summary>
        public bool IsValid
        {
            get { return dtBStart.Value.Date <= dtBEnd.Value.Date; }
        }

        /// <summary>
        /// field from the start of the from date
        /// </summary>
        public string GetStartSql(string field)
        {
            return string.Format("{0} >= '{1:yyyy-MM-dd} 00:00:00'", field, dtBStart.Value);
        }

        /// <summary>
        /// field up to the end of the to date
        /// </summary>
        public string GetEndSql(string field)
        {
            return string.Format("{0} <= '{1:yyyy-MM-dd} 23:59:59'", field, dtBEnd.Value);
        }

        /// <summary>
        /// field within the span
        /// </summary>
        public string GetSql(string field)
        {
            return GetStartSql(field) + " AND " + GetEndSql(field);
        }
    }
}
