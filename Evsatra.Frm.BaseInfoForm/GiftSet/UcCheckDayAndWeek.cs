/*
 * Builds a row of weekday check boxes and a grid of day-of-month check boxes, and reads or writes
 * the ticked set as one comma-terminated string. The getter walks the week box first and the day
 * box second, so the result always lists weekdays before day numbers, each group in on-screen
 * order. The setter ticks exactly those boxes whose text appears among the comma-separated items
 * and clears all the others.
 */
using System;
using System.Windows.Forms;

namespace Evsatra.Frm.BaseInfoForm.GiftSet
{
    /// <summary>
    /// 活动周期选择(每周,每月)。CheckDayAndWeek 为选中项以逗号结尾拼接，如 "周一,周三,5,"，
    /// 与 FrmCheckDayAndWeek 保存的特价周期写法相同，前台按此查找当天的满赠活动。
    /// </summary>
    public class UcCheckDayAndWeek : UserControl
    {
        private readonly GroupBox gbCheckWeek = new GroupBox();
        private readonly GroupBox gbCheckDay = new GroupBox();

        public UcCheckDayAndWeek()
        {
            gbCheckWeek.Text = "选择周";
            gbCheckWeek.SetBounds(3, 3, 420, 55);
            string[] weeks = { "周一", "周二", "周三", "周四", "周五", "周六", "周日" };
            for (int i = 0; i < weeks.Length; i++)
            {
                // Each weekday box is placed 58 pixels right of the previous one, so the seventh
                // (i = 6) starts at x = 356, inside the 420-wide group box.
                gbCheckWeek.Controls.Add(new CheckBox { Text = weeks[i], AutoSize = true, Location = new System.Drawing.Point(8 + i * 58, 22) });
            }
            gbCheckDay.Text = "选择日(号)";
            gbCheckDay.SetBounds(3, 62, 420, 130);
            for (int d = 1; d <= 31; d++)
            {
                // Eight day boxes go in each row: day d sits in column (d-1)%8 and row (d-1)/8, so
                // day 10 lands at x = 58, y = 48 and day 31 lands in the fourth row at y = 100,
                // inside the 130-high box.
                gbCheckDay.Controls.Add(new CheckBox { Text = d.ToString(), AutoSize = true, Location = new System.Drawing.Point(8 + (d - 1) % 8 * 50, 22 + (d - 1) / 8 * 26) });
            }
            Controls.Add(gbCheckWeek);
            Controls.Add(gbCheckDay);
            Size = new System.Drawing.Size(430, 200);
        }

        public string CheckDayAndWeek
        {
            get
            {
                string value = string.Empty;
                foreach (GroupBox gb in new[] { gbCheckWeek, gbCheckDay })
                {
                    foreach (Control c in gb.Controls)
                    {
                        // The cast assumes every child of both group boxes is a CheckBox; any
                        // other control added to them would make this throw InvalidCastException.
                        if (((CheckBox)c).Checked)
                        {
                            value += c.Text + ",";
                        }
                    }
                }
                return value;
            }
            set
            {
                // Splitting "周一,5," gives "周一", "5" and a trailing empty item. Array.IndexOf
                // compares whole items, so "5" ticks box 5 but not 15, and the empty item matches
                // no box. A null value clears every box.
                string[] items = (value ?? string.Empty).Split(',');
                foreach (GroupBox gb in new[] { gbCheckWeek, gbCheckDay })
                {
                    foreach (Control c in gb.Controls)
                    {
                        ((CheckBox)c).Checked = Array.IndexOf(items, c.Text) >= 0;
                    }
                }
            }
        }
    }
}
