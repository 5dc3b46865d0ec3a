using System.Collections.Generic;
using System.Text;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// The code table Pinyin reads: one entry a pinyin, "pinyin" padded to 6, ':' and then its characters.
    /// Built from the GB2312 level-1 characters (ordered by pinyin) with the initials ConvertToPy gives,
    /// so each entry is an initial (a member's name code is made of initials).
    /// </summary>
    public static class PyCode
    {
        public static readonly string[] codes = Build();

        private static string[] Build()
        {
            Encoding gb2312 = Encoding.GetEncoding("gb2312");
            var groups = new SortedDictionary<string, StringBuilder>();
            for (int hi = 0xB0; hi <= 0xD7; hi++)
            {
                for (int lo = 0xA1; lo <= 0xFE; lo++)
                {
                    string ch = gb2312.GetString(new[] { (byte)hi, (byte)lo });
                    string py = ConvertToPy.GetSpellStringLower(ch);
                    if (py.Length == 0) continue;
                    if (!groups.ContainsKey(py)) groups[py] = new StringBuilder(py.PadRight(6) + ":");
                    groups[py].Append(ch);
                }
            }
            var list = new List<string>();
            foreach (var g in groups.Values) list.Add(g.ToString());
            return list.ToArray();
        }
    }

    /// <summary>
    /// For each hash bucket (char code modulo the number of codes) the codes that hold a character of it.
    /// </summary>
    public static class PyHash
    {
        public static readonly short[][] hashes = Build();

        private static short[][] Build()
        {
            var buckets = new List<short>[PyCode.codes.Length];
            for (int i = 0; i < buckets.Length; i++) buckets[i] = new List<short>();
            for (short c = 0; c < PyCode.codes.Length; c++)
            {
                for (int k = 7; k < PyCode.codes[c].Length; k++)
                {
                    var bucket = buckets[(uint)PyCode.codes[c][k] % PyCode.codes.Length];
                    if (!bucket.Contains(c)) bucket.Add(c);
                }
            }
            var result = new short[buckets.Length][];
            for (int i = 0; i < buckets.Length; i++) result[i] = buckets[i].ToArray();
            return result;
        }
    }
}
