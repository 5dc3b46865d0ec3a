/*
 * Edits the special-price days and their rate for all members at once. The checked month days and
 * weekdays are joined into one text and saved with the rate on every jxc_b_member row. The form
 * opens with nothing checked and rate 1 rather than the stored values, so saving replaces what
 * each member had.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.MemberManage.MemberInfo
{
    /// <summary>
    /// 会员特价日: the month days and weekdays (SpePriDays, e.g. "1,15,周六") and their rate (SpeDaysPriRate) for every member;
    /// the sale front prices a member's goods at that rate on those days
    /// </summary>
    public class frmDayAndWeekRate : frmEdit
    {
        private static readonly string[] WeekDays = { "周一", "周二", "周三", "周四", "周五", "周六", "周日" };
        private CheckedListBox clbWeek = new CheckedListBox { Location = new System.Drawing.Point(20, 10), Size = new System.Drawing.Size(90, 130), CheckOnClick = true };
        private CheckedListBox clbDay = new CheckedListBox { Location = new System.Drawing.Point(120, 10), Size = new System.Drawing.Size(90, 130), CheckOnClick = true };
        /// <summary>
        /// The rate runs from 0 to 1 in steps of 0.01, with 1 as the default.
        /// </summary>
        private NumericUpDown numRate = new NumericUpDown { DecimalPlaces = 2, Maximum = 1, Increment = 0.01m, Value = 1, Location = new System.Drawing.Point(280, 10), Width = 70 };
        private Button btnSave = new Button { Text = "确 定", Location = new System.Drawing.Point(180, 6) };
        private Button btnBCancel = new Button { Text = "关  闭", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(266, 6) };

        public frmDayAndWeekRate()
        {
            clbWeek.Items.AddRange(WeekDays);
            // Days are added as the strings "1" to "31", so the save can cast checked items to
            // string.
            clbDay.Items.AddRange(Enumerable.Range(1, 31).Select(d => (object)d.ToString()).ToArray());
            this.panelData.Controls.Add(clbWeek);
            this.panelData.Controls.Add(clbDay);
            this.panelData.Controls.Add(new Label { Text = "折扣率", AutoSize = true, Location = new System.Drawing.Point(224, 14) });
            this.panelData.Controls.Add(numRate);
            this.panelBottom_Base.Controls.Add(btnSave);
            this.panelBottom_Base.Controls.Add(btnBCancel);
            this.CancelButton = btnBCancel;
            this.ClientSize = new System.Drawing.Size(380, 230);
            this.Text = "会员日/周特价";
            btnSave.Click += btnSave_Click;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Month days come before weekdays, each group in list order: checking 周六, 1 and 15
            // saves "1,15,周六"; with nothing checked, the joined text has no entries.
            List<string> days = clbDay.CheckedItems.Cast<string>().Concat(clbWeek.CheckedItems.Cast<string>()).ToList();
            DbParameter[] paras = {
                DBFactory.CreateParameter("?SpePriDays", DbType.String, 256, string.Join(",", days)),
                DBFactory.CreateParameter("?SpeDaysPriRate", DbType.Decimal, numRate.Value),
                DBFactory.CreateParameter("?EditTime", DbType.DateTime, DateTime.Now) };
            // The statement has no where clause, so every member row gets the same days, rate and
            // EditTime, the local clock time.
            DBHelper.ExecuteNonQuery("update jxc_b_member set SpePriDays=?SpePriDays,SpeDaysPriRate=?SpeDaysPriRate,EditTime=?EditTime", CommandType.Text, paras);
            CommonUtil.ShowInformation("会员特价日修改成功！");
            this.DialogResult = DialogResult.OK;
        }
    }
}
