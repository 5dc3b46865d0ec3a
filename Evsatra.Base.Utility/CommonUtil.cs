/*
 * Static helpers used across the program: message boxes sharing one caption, control focus,
 * read-only and layout changes, text normalisation and validation, conversions that only test
 * whether a value parses, an amount writer in uppercase Chinese numerals, pass-throughs to Secret
 * for encryption, and the start and end of a recurring weekly or monthly period worked out from
 * today. No state is kept apart from the caption and the weekday name table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Evsatra.Base.Utility
{
    /// <summary>
    /// 公共方法：提示框、控件状态、文本与数值转换、加解密、周/月时间段
    /// </summary>
    public class CommonUtil
    {
        /// <summary>
        /// Every message box in this class uses this caption.
        /// </summary>
        private const string Caption = "系统提示";

        #region 提示框
        public static DialogResult ShowInformation(string msg)
        {
            return MessageBox.Show(msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowWarning(string msg)
        {
            return MessageBox.Show(msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult ShowError(string msg)
        {
            return MessageBox.Show(msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 询问框，选“是”返回true
        /// </summary>
        public static bool ShowQuestion(string msg)
        {
            return MessageBox.Show(msg, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
        #endregion

        #region 控件
        /// <summary>
        /// 设置焦点，文本框全选
        /// </summary>
        public static void SetControlFocus(Control ctl)
        {
            if (ctl == null) return;
            ctl.Focus();
            // Only text boxes get their text selected, so typing replaces it; other controls just
            // receive focus.
            if (ctl is TextBoxBase)
            {
                ((TextBoxBase)ctl).SelectAll();
            }
        }

        /// <summary>
        /// 在控件旁显示错误提示
        /// </summary>
        public static void SetError(ErrorProvider error, Control ctl, string msg)
        {
            // A null provider or control does nothing; an empty msg clears the icon, as
            // ErrorProvider.SetError does.
            if (error == null || ctl == null) return;
            error.SetError(ctl, msg);
        }

        /// <summary>
        /// 设置容器内控件是否可编辑：文本框设只读，其他输入控件设可用，容器逐层处理；可编辑时容器本身也设可用
        /// </summary>
        public static void SetContainerReadEable(Control container, bool enable)
        {
            if (container == null) return;
            // The container itself is only ever switched on here; disabling acts on its children
            // and leaves the container's own Enabled as it was.
            if (enable) container.Enabled = true;
            foreach (Control ctl in container.Controls)
            {
                // Text boxes become read-only instead of disabled, labels are skipped, Panel,
                // GroupBox, TabControl and TabPage are walked recursively, and any other control,
                // including containers of other kinds, has Enabled set.
                if (ctl is TextBoxBase)
                {
                    ((TextBoxBase)ctl).ReadOnly = !enable;
                }
                else if (ctl is Label)
                {
                }
                else if (ctl is Panel || ctl is GroupBox || ctl is TabControl || ctl is TabPage)
                {
                    SetContainerReadEable(ctl, enable);
                }
                else
                {
                    ctl.Enabled = enable;
                }
            }
        }

        /// <summary>
        /// 隐藏控件，其后的同级控件依次前移到前一个的位置
        /// </summary>
        public static void ReControlLocation(Control ctl)
        {
            if (ctl == null || ctl.Parent == null) return;
            // Takes the visible siblings plus ctl itself, ordered top to bottom then left to
            // right, so the shift follows reading order.
            List<Control> list = ctl.Parent.Controls.Cast<Control>()
                .Where(c => c.Visible || c == ctl)
                .OrderBy(c => c.Top).ThenBy(c => c.Left).ToList();
            int index = list.IndexOf(ctl);
            ctl.Visible = false;
            System.Drawing.Point location = ctl.Location;
            // Each later control takes the previous one's old location: with A, B, C at tops 10,
            // 40, 70, hiding A moves B to 10 and C to 40; controls before ctl stay put.
            for (int i = index + 1; i < list.Count; i++)
            {
                System.Drawing.Point next = list[i].Location;
                list[i].Location = location;
                location = next;
            }
        }
        #endregion

        #region 文本
        /// <summary>
        /// 拼入SQL的输入文本：转义反斜杠与单引号
        /// </summary>
        public static string InputText(string text)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;
            // Backslashes are doubled first, then single quotes, so it's becomes it''s and a\b
            // becomes a\\b; null or empty gives an empty string.
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// XML 文本转义
        /// </summary>
        public static string EncodeString(string text)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;
            // SecurityElement.Escape replaces <, >, &, " and ' with XML entities.
            return System.Security.SecurityElement.Escape(text);
        }

        /// <summary>
        /// 全角转半角
        /// </summary>
        public static string ToDBC(string input)
        {
            if (input == null) return null;
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // 12288 is the full-width ideographic space, mapped to the ASCII space 32.
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                }
                else if (c[i] > 65280 && c[i] < 65375)
                {
                    // Characters 65281–65374, the full-width forms of ! through ~, shift down by
                    // 65248 to ASCII 33–126, e.g. full-width A at 65313 becomes 65; everything
                    // else is left alone.
                    c[i] = (char)(c[i] - 65248);
                }
            }
            return new string(c);
        }

        /// <summary>
        /// 是否包含汉字
        /// </summary>
        public static bool IsChinese(string text)
        {
            return !string.IsNullOrEmpty(text) && Regex.IsMatch(text, @"[\u4e00-\u9fa5]");
        }

        /// <summary>
        /// 是否数字（可带符号与小数）
        /// </summary>
        public static bool IsNumeric(string text)
        {
            // Whole-string match: +3, -0.5 and 12 pass; 1., .5, 1e3 and 1,000 fail.
            return !string.IsNullOrEmpty(text) && Regex.IsMatch(text, @"^[+-]?\d+(\.\d+)?$");
        }

        /// <summary>
        /// 整串匹配正则返回1，否则返回0
        /// </summary>
        public static int ValidateStr(string text, string pattern)
        {
            if (text == null) return 0;
            Match m = Regex.Match(text, pattern);
            // The first match must cover the whole text: pattern \d+ on 12a matches 12, which
            // differs from the text, so the result is 0.
            return (m.Success && m.Value == text) ? 1 : 0;
        }

        /// <summary>
        /// 日期文本规范为 yyyy-MM-dd（或 yyyy-MM）：“.”“/”“年”“月”换成“-”，去掉“日”和空白，
        /// 纯数字的 yyyyMMdd / yyyyMM 补上分隔
        /// </summary>
        public static string ReplaceStrNew(string text)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;
            // Dots, slashes, 年 and 月 become '-', 日 is dropped and leading or trailing '-' and
            // spaces are trimmed, so Y年M月D日 turns into Y-M-D.
            string s = text.Trim().Replace(".", "-").Replace("/", "-").Replace("年", "-").Replace("月", "-").Replace("日", "").Trim('-', ' ');
            // An all-digit run of 8 or 6 is split after the 4th and 6th digits, so YYYYMMDD gives
            // YYYY-MM-DD and YYYYMM gives YYYY-MM.
            if (Regex.IsMatch(s, @"^\d{8}$"))
            {
                s = s.Substring(0, 4) + "-" + s.Substring(4, 2) + "-" + s.Substring(6, 2);
            }
            else if (Regex.IsMatch(s, @"^\d{6}$"))
            {
                s = s.Substring(0, 4) + "-" + s.Substring(4, 2);
            }
            // Only the text before the first space is checked; when it has two or three all-digit
            // parts it replaces s, dropping any trailing time, and a one-digit month or day is
            // zero-padded, so Y-3-5 gives Y-03-05. Anything else is returned with just the earlier
            // replacements.
            string[] parts = s.Split(' ')[0].Split('-');
            if (parts.Length >= 2 && parts.Length <= 3 && parts.All(p => Regex.IsMatch(p, @"^\d+$")))
            {
                s = parts[0] + "-" + parts[1].PadLeft(2, '0') + (parts.Length == 3 ? "-" + parts[2].PadLeft(2, '0') : "");
            }
            return s;
        }
        #endregion

        #region 转换
        /// <summary>
        /// 能否转成decimal
        /// </summary>
        public static bool ConvertToDecimal(object value)
        {
            decimal d;
            // Parses the trimmed ToString text in the current culture; null and DBNull give false,
            // and only success is reported, not the value.
            return value != null && value != DBNull.Value && decimal.TryParse(value.ToString().Trim(), out d);
        }

        /// <summary>
        /// 能否转成int
        /// </summary>
        public static bool ConvertToInt(object value)
        {
            int i;
            return value != null && value != DBNull.Value && int.TryParse(value.ToString().Trim(), out i);
        }

        /// <summary>
        /// 能否转成整数，允许“10.00”这样小数部分为零的写法
        /// </summary>
        public static bool ConvertToIntNew(object value)
        {
            decimal d;
            if (value == null || value == DBNull.Value || !decimal.TryParse(value.ToString().Trim(), out d)) return false;
            // A decimal with no fractional part inside the int range counts: 10.00 passes, 10.5
            // and 3000000000 fail.
            return d == decimal.Truncate(d) && d <= int.MaxValue && d >= int.MinValue;
        }

        /// <summary>
        /// “1”、“true”及非零数为true，空值为false
        /// </summary>
        public static bool ConvertToBoolean(object value)
        {
            if (value == null || value == DBNull.Value) return false;
            if (value is bool) return (bool)value;
            string s = value.ToString().Trim();
            bool b;
            // bool.TryParse ignores case, so True and FALSE parse; otherwise any non-zero number
            // is true (2, -1, 0.5) and unparseable text is false.
            if (bool.TryParse(s, out b)) return b;
            decimal d;
            if (decimal.TryParse(s, out d)) return d != 0;
            return false;
        }

        /// <summary>
        /// 四舍五入（中国式，0.5进位）
        /// </summary>
        public static double ChinaRound(double value, int decimals)
        {
            // AwayFromZero moves a midpoint away from zero: 2.5 gives 3 and -2.5 gives -3, where
            // the default Math.Round gives 2 and -2.
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 金额转中文大写，如 123.45 为“壹佰贰拾叁元肆角伍分”
        /// </summary>
        public static string NumGetStr(double num)
        {
            string[] digit = { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };
            string[] unit = { "", "拾", "佰", "仟" };
            string[] section = { "", "万", "亿", "万" };
            bool negative = num < 0;
            // Works in whole cents, rounded half away from zero, so the digits come from integers:
            // 123.45 gives cents 12345, yuan 123, jiao 4, fen 5.
            long cents = (long)Math.Round(Math.Abs(num) * 100, MidpointRounding.AwayFromZero);
            long yuan = cents / 100;
            int jiao = (int)(cents / 10 % 10);
            int fen = (int)(cents % 10);
            StringBuilder sb = new StringBuilder();
            if (yuan > 0)
            {
                string s = yuan.ToString();
                bool zero = false;
                bool groupHasValue = false;
                // Walks the yuan digits left to right with p as the power of ten: 123 gives 壹佰 at
                // p=2, 贰拾 at p=1 and 叁 at p=0.
                for (int k = 0; k < s.Length; k++)
                {
                    int p = s.Length - 1 - k;
                    int d = s[k] - '0';
                    if (d == 0)
                    {
                        zero = true;
                    }
                    else
                    {
                        // A run of zeros is written as one 零 only before the next non-zero digit,
                        // never at the start or end: 1005 gives 壹仟零伍.
                        if (zero && sb.Length > 0) sb.Append("零");
                        zero = false;
                        sb.Append(digit[d]).Append(unit[p % 4]);
                        groupHasValue = true;
                    }
                    // At each four-digit boundary the section name is added only if that group had
                    // a non-zero digit: 10000 gives 壹万 and 100001 gives 壹拾万零壹; p/4%4 picks 万 at
                    // p=4, 亿 at p=8 and 万 again at p=12.
                    if (p > 0 && p % 4 == 0)
                    {
                        if (groupHasValue) sb.Append(section[p / 4 % 4]);
                        groupHasValue = false;
                    }
                }
                sb.Append("元");
            }
            // With no jiao and no fen the text ends in 整, and a zero amount becomes 零元整.
            if (jiao == 0 && fen == 0)
            {
                if (sb.Length == 0) sb.Append("零元");
                sb.Append("整");
            }
            else
            {
                // A zero jiao between yuan and fen is written as 零: 1.05 gives 壹元零伍分, while 0.05
                // gives only 伍分.
                if (jiao > 0) sb.Append(digit[jiao]).Append("角");
                else if (sb.Length > 0) sb.Append("零");
                if (fen > 0) sb.Append(digit[fen]).Append("分");
            }
            // The sign is added last, so -1 gives 负壹元整.
            return (negative ? "负" : "") + sb.ToString();
        }

        /// <summary>
        /// 同一主键列的行，把指定列统一为该主键第一行的值
        /// </summary>
        public static DataTable GetDistinctColumnTable(DataTable dt, string keyColumn, string[] columns)
        {
            // Rows are changed in place and the same table is returned; a null table returns null.
            if (dt == null) return dt;
            Dictionary<string, DataRow> first = new Dictionary<string, DataRow>();
            foreach (DataRow row in dt.Rows)
            {
                // Keys compare as trimmed text, so 'A ' and 'A' share one first row, and a DBNull
                // key counts as the empty string.
                string key = row[keyColumn].ToString().Trim();
                DataRow head;
                if (!first.TryGetValue(key, out head))
                {
                    first.Add(key, row);
                    continue;
                }
                foreach (string col in columns)
                {
                    // Each later row with that key copies the listed columns from the first one;
                    // the first row itself is untouched.
                    row[col] = head[col];
                }
            }
            return dt;
        }

        /// <summary>
        /// 32位无分隔符GUID
        /// </summary>
        public static string CreateGUID()
        {
            return Guid.NewGuid().ToString("N");
        }
        #endregion

        #region 加解密
        /// <summary>
        /// 加密（配置文件、登录密码）
        /// </summary>
        public static string Secert(string text)
        {
            // A null text is encrypted as the empty string.
            return Secret.Encrypt3DES(text ?? string.Empty, "");
        }

        /// <summary>
        /// 解密Secert的结果；空串返回空串
        /// </summary>
        public static string DesSecert(string text)
        {
            // Blank or whitespace-only text returns empty without decrypting; otherwise
            // surrounding spaces are trimmed before Decrypt3DES.
            if (string.IsNullOrEmpty(text) || text.Trim().Length == 0) return string.Empty;
            return Secret.Decrypt3DES(text.Trim(), "");
        }

        /// <summary>
        /// 解密记住的登录密码，无法解密时返回空串
        /// </summary>
        public static string DesSecertLog(string text)
        {
            return Secret.DesSecertLog(text);
        }
        #endregion

        #region 周/月时间段
        /// <summary>
        /// Index 0 is Monday and 6 is Sunday; the period helpers compare these positions modulo 7.
        /// </summary>
        private static readonly string[] WeekDays = { "周一", "周二", "周三", "周四", "周五", "周六", "周日" };

        private static int WeekIndex(string dayName)
        {
            for (int i = 0; i < WeekDays.Length; i++)
            {
                // Any text containing one of these names matches, e.g. 每周三 gives 2; 周天 is also
                // read as Sunday, and empty or unmatched text falls back to 0, Monday.
                if (!string.IsNullOrEmpty(dayName) && dayName.Contains(WeekDays[i])) return i;
            }
            if (!string.IsNullOrEmpty(dayName) && dayName.Contains("周天")) return 6;
            return 0;
        }

        private static int MonthDay(string day)
        {
            int d;
            // Takes the first run of digits, e.g. 15号 gives 15; no digits or 0 gives 1.
            int.TryParse(Regex.Match(day ?? "", @"\d+").Value, out d);
            return d < 1 ? 1 : d;
        }

        private static DateTime DayOfMonth(DateTime month, int day)
        {
            // The day is clamped to the month's length, so day 31 in a 30-day month lands on the
            // 30th.
            int last = DateTime.DaysInMonth(month.Year, month.Month);
            return new DateTime(month.Year, month.Month, Math.Min(day, last));
        }

        /// <summary>
        /// 当前时间段的开始：最近一个（含今天）startDay（如“周三”）的0点
        /// </summary>
        public static DateTime GetWeekBeginTime(string startDay, string today)
        {
            // today is a weekday name passed in, while the date comes from DateTime.Today; with
            // startDay 周三 (2) and today 周一 (0) the offset is (0-2+7)%7 = 5, so the period began
            // five days ago.
            int offset = (WeekIndex(today) - WeekIndex(startDay) + 7) % 7;
            return DateTime.Today.AddDays(-offset);
        }

        /// <summary>
        /// 当前时间段的结束：开始日起往后第一个endDay的23:59:59
        /// </summary>
        public static DateTime GetWeekEndTime(string endDay, string startDay, string today)
        {
            DateTime begin = GetWeekBeginTime(startDay, today);
            // Days from start to end within one week: start 周三 (2) and end 周二 (1) give 6, so the
            // end is begin plus 7 days minus one second, the following Tuesday at 23:59:59; equal
            // start and end give the same day's 23:59:59.
            int span = (WeekIndex(endDay) - WeekIndex(startDay) + 7) % 7;
            return begin.AddDays(span + 1).AddSeconds(-1);
        }

        /// <summary>
        /// 当前时间段的开始：最近一个（含今天）的每月startDay号0点，月末不足取月末
        /// </summary>
        public static DateTime GetMonthBeginTime(string startDay)
        {
            int day = MonthDay(startDay);
            DateTime begin = DayOfMonth(DateTime.Today, day);
            // If this month's start day is still ahead, the period began on that day last month:
            // start day 25 with today the 10th gives the 25th of the previous month.
            if (begin > DateTime.Today)
            {
                begin = DayOfMonth(DateTime.Today.AddMonths(-1), day);
            }
            return begin;
        }

        /// <summary>
        /// 当前时间段的结束：开始日起第一个endDay号的23:59:59（早于开始日则在下个月）
        /// </summary>
        public static DateTime GetMonthEndTime(string endDay, string startDay)
        {
            DateTime begin = GetMonthBeginTime(startDay);
            DateTime end = DayOfMonth(begin, MonthDay(endDay));
            // An end day before the begin falls in the next month: begin on the 25th with end day
            // 24 gives the 24th of the following month, closing at 23:59:59.
            if (end < begin)
            {
                end = DayOfMonth(begin.AddMonths(1), MonthDay(endDay));
            }
            return end.AddDays(1).AddSeconds(-1);
        }
        #endregion
    }
}
