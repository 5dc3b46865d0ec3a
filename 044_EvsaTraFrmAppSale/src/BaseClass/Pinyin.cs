/*
 * Converts between Chinese characters and toneless pinyin using the PyCode table. In each row, the
 * syllable sits in the first six characters, a separator follows at index 6, and the characters
 * with that reading start at index 7. To find a character, the code takes a bucket from PyHash,
 * chosen by the character code modulo the PyCode length, and searches only the PyCode rows listed
 * in that bucket. The string methods pass each character through GetPinyin(char). Each Encoding
 * overload converts its input to UTF-8, calls the plain overload, and converts the result back.
 */
using System;
using System.Linq;
using System.Text;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// 汉字转拼音类
    /// </summary>
    public class Pinyin
    {
        /// <summary>
        /// 获取字符的拼音首字母(大写)
        /// </summary>
        /// <param name="text">欲转换的字符</param>
        /// <returns>拼音(大写)</returns>
        public string GetInitials(string text)
        {
            // Trim throws on a null text. An unmatched character comes back as itself, so digits
            // and letters are kept in the initials and uppercased.
            text = text.Trim();
            var result = new StringBuilder();
            for (int ii = 0; ii < text.Length; ii++)
            {
                string temp = GetPinyin(text[ii]);
                if (temp != "") result.Append(temp[0]);
            }
            return result.ToString().ToUpper();
        }

        /// <summary>
        /// 获取字符的拼音首字母(大写)
        /// 其中原字符，拼音首字母字符均为encoding编码
        /// </summary>
        /// <remarks>encoding 为拼音所用编码(非原字符)</remarks>
        /// <param name="text">欲转换的字符</param>
        /// <param name="encoding">字符编码</param>
        /// <returns>拼音首字母</returns>
        public string GetInitials(string text, Encoding encoding)
        {
            // The argument text is converted into UTF-8, its initials are taken, and the result is
            // converted back into the given encoding.
            string dst_text = this.ConvertEncoding(text, encoding, Encoding.UTF8);
            return this.ConvertEncoding(GetInitials(dst_text), Encoding.UTF8, encoding);
        }

        /// <summary>
        /// 将字符串逐字转换成拼音，以空格分隔
        /// </summary>
        /// <param name="text">欲转换的字符</param>
        /// <returns>与各字符对应的拼音，若字符不在转换范围内则原样返回</returns>
        public string GetPinyin(string text)
        {
            var result = new StringBuilder();
            for (int ii = 0; ii < text.Length; ii++)
            {
                // Each character adds one token and one space, and the final Trim removes only the
                // trailing space, so three characters give three space-separated tokens.
                string temp = GetPinyin(text[ii]);
                if (temp != "") result.Append(temp);
                result.Append(" ");
            }
            return result.ToString().Trim();
        }

        /// <summary>
        /// 将单个字符转换成拼音
        /// 其中原字符和转换后的拼音字符均使用encoding字符集
        /// </summary>
        /// <remarks> encoding 为拼音所用编码(非原字符) </remarks>
        /// <param name="text">欲转换的字符</param>
        /// <param name="encoding">字符编码</param>
        /// <returns>以encoding编码的拼音</returns>
        public string GetPinyin(string text, Encoding encoding)
        {
            string dst = this.ConvertEncoding(text.Trim(), encoding, Encoding.UTF8);
            return this.ConvertEncoding(GetPinyin(dst), Encoding.UTF8, encoding);
        }

        /// <summary>
        /// 将拼音转换成单个汉字
        /// </summary>
        /// <param name="pinyin">小写无声调的拼音 例如：啊 的拼音是a 给的参数就是a就行 </param>
        /// <returns>与该拼音匹配的汉字</returns>
        public string GetChineseText(string pinyin)
        {
            // Matching needs the whole syllable followed by the space or colon separator, so "a"
            // does not hit a row for "ai". The first matching row wins, and everything from index
            // 7 is returned, which can be several characters.
            string py = pinyin.Trim().ToLower();
            foreach (var code in PyCode.codes)
            {
                if (code.StartsWith(py + " ") || code.StartsWith(py + ":"))
                    return code.Substring(7);
            }
            return "";
        }

        /// <summary>
        /// 将拼音转换成单个汉字
        /// 其中原字符和汉字字符均为encoding编码
        /// </summary>
        /// <remarks> encoding 为拼音所用编码(非原字符) </remarks>
        /// <param name="pinyin">小写无声调拼音</param>
        /// <param name="encoding">字符编码</param>
        /// <returns>与该拼音匹配的汉字(以encoding编码)</returns>
        public string GetChineseText(string pinyin, Encoding encoding)
        {
            var  dst = this.ConvertEncoding(pinyin, encoding, Encoding.UTF8);
            return this.ConvertEncoding(GetChineseText(dst), Encoding.UTF8, encoding);
        }

        /// <summary>
        /// 查找字符的拼音，非汉字则原样返回
        /// </summary>
        /// <param name="ch">欲转换的字符</param>
        /// <returns></returns>
        public string GetPinyin(char ch)
        {
            // Searching from index 7 keeps the syllable letters from matching, so an ASCII letter
            // falls through and is returned unchanged. A character listed under several readings
            // gets the first row in its bucket.
            short hashindex = GetHashIndex(ch);
            for (int ii = 0; ii < PyHash.hashes[hashindex].Length; ii++)
            {
                short codeindex = PyHash.hashes[hashindex][ii];
                int charindex = PyCode.codes[codeindex].IndexOf(ch, 7);
                if (charindex == -1) continue;

                return PyCode.codes[codeindex].Substring(0, 6).Trim();
            }
            return ch.ToString();
        }

        /// <summary>
        /// 查找字符的拼音，非汉字则原样返回
        /// 原字符和输出为指定编码
        /// </summary>
        /// <param name="ch"></param>
        /// <param name="encoding"></param>
        /// <returns></returns>
        public string GetPinyin(char ch, Encoding encoding)
        {
            // Only the first character of the converted text is looked up, so input that converts
            // to more than one character loses the rest.
            ch = this.ConvertEncoding(ch.ToString(), encoding, Encoding.UTF8)[0];
            return this.ConvertEncoding(GetPinyin(ch), Encoding.UTF8, encoding);
        }

        /// <summary>
        /// 将字符串从一种编码转换为另外一种编码
        /// </summary>
        /// <param name="text">欲转换的文本</param>
        /// <param name="srcEncoding">转换前文本编码类型</param>
        /// <param name="dstEncoding">转换后文本编码类型</param>
        /// <returns>转换后文本</returns>
        public string ConvertEncoding(string text,
                Encoding srcEncoding,
                Encoding dstEncoding)
        {
            // Because .NET strings are already UTF-16, this round trip leaves text that
            // srcEncoding can represent unchanged. Characters it cannot encode become that
            // encoding's fallback character.
            byte[] srcBytes = srcEncoding.GetBytes(text);
            byte[] dstBytes = Encoding.Convert(srcEncoding, dstEncoding, srcBytes);
            return dstEncoding.GetString(dstBytes);
        }

        /// <summary>
        /// 对于任何Unicode字符，返回查找其拼音所用的哈希索引
        /// </summary>
        /// <param name="ch">欲转换的汉字</param>
        /// <returns>哈希表的一个索引</returns>
        private static short GetHashIndex(char ch)
        {
            // For example, with 400 rows a character code of 20013 lands in bucket 20013 % 400 =
            // 13.
            return (short)((uint)ch % PyCode.codes.Length);
        }
    }
}
