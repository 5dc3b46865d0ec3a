/*
 * Checks CommonUtil's import helpers: which inputs count as numbers or flags, how dates written in
 * several forms are normalised, half-up rounding, amounts written in capital numerals, password
 * text that reads back, and pinyin initials used as shortcut codes.
 */
using System;
using Evsatra.Base.Utility;
using Xunit;

namespace Utility.Tests
{
    public class CommonUtilTests
    {
        [Fact]
        public void ImportChecksTellNumbersFromText()
        {
            Assert.True(CommonUtil.ConvertToDecimal("12.50"));
            Assert.False(CommonUtil.ConvertToDecimal(DBNull.Value));
            // ConvertToInt refuses "10.00", but ConvertToIntNew accepts it because the fractional
            // part is zero; "10.5" still fails there.
            Assert.False(CommonUtil.ConvertToInt("10.00"));
            Assert.True(CommonUtil.ConvertToIntNew("10.00"));
            Assert.False(CommonUtil.ConvertToIntNew("10.5"));
            Assert.True(CommonUtil.ConvertToBoolean("1"));
            Assert.False(CommonUtil.ConvertToBoolean(null));
        }

        [Fact]
        public void ImportDatesAreNormalised()
        {
            // Dotted, unseparated and year-month forms all come out zero-padded with hyphens, and
            // a year with a month gives no day.
            Assert.Equal("2012-01-05", CommonUtil.ReplaceStrNew("2012.1.5"));
            Assert.Equal("2012-01-05", CommonUtil.ReplaceStrNew("20120105"));
            Assert.Equal("2012-01", CommonUtil.ReplaceStrNew("2012年1月"));
        }

        [Fact]
        public void AmountsRoundHalfUpAndReadInCapitals()
        {
            // 2.5 goes to 3, where Math.Round's default banker's rounding would give 2.
            Assert.Equal(3, CommonUtil.ChinaRound(2.5, 0));
            Assert.Equal("壹万零伍元贰角", CommonUtil.NumGetStr(10005.2));
            Assert.Equal("壹佰元零伍分", CommonUtil.NumGetStr(100.05));
        }

        [Fact]
        public void SavedPasswordReadsBackAndBadTextGivesEmpty()
        {
            string saved = CommonUtil.Secert("abc123");
            Assert.Equal("abc123", CommonUtil.DesSecertLog(saved));
            // Text that is no cipher, and empty text, read back as an empty string rather than
            // throwing.
            Assert.Equal("", CommonUtil.DesSecertLog("not-a-cipher"));
            Assert.Equal("", CommonUtil.DesSecert(""));
        }

        [Fact]
        public void ShortcutCodeIsPinyinInitials()
        {
            // With true, each character gives one lower-case initial.
            Assert.Equal("ynbyckt", ConvertToPy.GetSpellStringLower("云南白药创可贴", true));
            Assert.Equal("ynbyjtwxyyyxgs", ConvertToPy.GetSpellStringLower("云南白药集团无锡药业有限公司", true));
        }
    }
}
