/*
 * Maps each character of a string to a lowercase pinyin initial by encoding it to GB2312 and
 * finding its two-byte code in a sorted table of range starts; ASCII passes through lowercased.
 * GetSpellStringLower joins the results and can keep only letters and digits. The encoding is
 * created once, on first use, and cached in a static field.
 */
using System.Text;

namespace Evsatra.Base.Utility
{
    /// <summary>
    /// 汉字转拼音首字母（GB2312 一级汉字按拼音排序，按区位码区间取首字母）
    /// </summary>
    public class ConvertToPy
    {
        // 每个首字母在 GB2312 中的起始区位码（两字节合成的值），一级汉字 45217 至 55289
        private static readonly int[] Starts = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481 };
        /// <summary>
        /// Letters[i] pairs with Starts[i], so both must keep the same length and order: 23
        /// entries, with no entry for i, u or v.
        /// </summary>
        private static readonly string Letters = "abcdefghjklmnopqrstwxyz";
        private const int End = 55289;

        private static Encoding gb2312;

        private static Encoding GB2312
        {
            get { return gb2312 ?? (gb2312 = Encoding.GetEncoding("gb2312")); }
        }

        /// <summary>
        /// 单个字符的拼音首字母（小写）；字母数字原样（小写）；取不到的汉字与符号返回空串
        /// </summary>
        private static string GetFirstLetter(char ch)
        {
            if (ch < 128)
            {
                return char.ToLower(ch).ToString();
            }
            byte[] b = GB2312.GetBytes(ch.ToString());
            if (b.Length < 2)
            {
                return string.Empty;
            }
            // The two bytes combine big-endian, with the first byte as the high byte.
            int code = b[0] * 256 + b[1];
            if (code < Starts[0] || code > End)
            {
                return string.Empty;
            }
            // Scanning from the top finds the last start that is not above code: 45300 is below
            // 45761 and every later start but reaches Starts[1]=45253, so the result is "b".
            for (int i = Starts.Length - 1; i >= 0; i--)
            {
                if (code >= Starts[i])
                {
                    return Letters[i].ToString();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 拼音简码（小写）。isFilter 为true时只留字母与数字，为false时空格、括号等符号也留下
        /// </summary>
        public static string GetSpellStringLower(string text, bool isFilter = true)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;
            StringBuilder sb = new StringBuilder();
            // Trim removes leading and trailing whitespace, so those spaces never appear even when
            // isFilter is false.
            foreach (char ch in text.Trim())
            {
                string s = GetFirstLetter(ch);
                if (s.Length == 0) continue;
                // With isFilter false, ASCII symbols such as spaces or brackets stay, but
                // non-ASCII characters outside the table still yield nothing.
                if (isFilter && !char.IsLetterOrDigit(s[0])) continue;
                sb.Append(s);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 拼音码（员工姓名等），只留字母与数字
        /// </summary>
        public static string Convert(string text)
        {
            return GetSpellStringLower(text, true);
        }
    }
}
