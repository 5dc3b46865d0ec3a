/*
 * Unit tests for the CommonHandle helpers and Global's static lookups: bill numbers, goods kinds,
 * date accuracy, price rounding, permission matching, grid cell formatting and paging clauses.
 * None of them needs a database. They do change Global's static members, so a test that swaps a
 * shared list puts it back in finally.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Xunit;

namespace SysCommon.Tests
{
    public class BillNoTests
    {
        [Fact]
        public void GetBillNo_ContinuesTheDaysNumberAndRestartsOnANewDay()
        {
            DateTime day = new DateTime(2026, 12, 14);
            // A bill number is the prefix, the day as yyyyMMdd, then a serial. With no previous
            // number the serial starts at 0001.
            Assert.Equal("YH0320261214" + "0001", CommonHandle.GetBillNo("YH03", "", day));
            // The previous number for the same day is incremented, so serial 0009 becomes 0010.
            Assert.Equal("YH03202612140010", CommonHandle.GetBillNo("YH03", "YH03202612140009", day));
            // A previous number from another day is ignored, and the serial restarts at 0001.
            Assert.Equal("YH03202612140001", CommonHandle.GetBillNo("YH03", "YH03202612130042", day));
            // A five-digit serial keeps its width: 00099 becomes 00100, not 0100.
            Assert.Equal("YH032026121400100", CommonHandle.GetBillNo("YH03", "YH032026121400099", day));
        }

        [Fact]
        public void DicBillNo_ReadsNullForATypeNotCached()
        {
            // DicBillNo is static, so this entry stays visible to every later test in the process.
            Global.DicBillNo["JH"] = "JH01202612140001";
            // The indexer returns null for an absent key instead of throwing.
            Assert.Null(Global.DicBillNo["XH-none"]);
            Assert.Equal("JH01202612140001", Global.DicBillNo["JH"]);
        }
    }

    public class GoodTypeTests
    {
        // 商品类型 columns and the goods editor: GoodType codes and names, also once the login has loaded the drug
        // categories (GoodsTypeList: 01 西药, 03 中药饮片) that share some codes and names with them
        [Fact]
        public void GoodTypeNamesAndCodesAreTheGoodsKinds()
        {
            // GoodsTypeList is static and shared, so the loaded list is kept here and restored in
            // finally.
            List<JXC_B_GoodsType> loaded = Global.GoodsTypeList;
            Global.GoodsTypeList = new List<JXC_B_GoodsType> { new JXC_B_GoodsType { Code = 1, Name = "西药" }, new JXC_B_GoodsType { Code = 3, Name = "中药饮片" } };
            try
            {
                // Code 1 gives 器械 even though the swapped list maps code 1 to 西药, so the kind
                // lookup does not read GoodsTypeList.
                Assert.Equal("器械", Global.GetGoodTypeName(1));
                Assert.Equal(5, Global.GetGoodTypeValue("中药饮片"));
            }
            finally
            {
                Global.GoodsTypeList = loaded;
            }
        }
    }

    public class DateAccuracyTests
    {
        [Fact]
        public void ByMonth_ProductionIsFirstDayAndExpiryLastDay_ByDay_TheDate()
        {
            DateTime d = new DateTime(2024, 2, 10, 15, 30, 0);
            // The true flag marks a production date, which snaps to the first of the month. False
            // marks an expiry date, which snaps to the month's last day, here 29 in a leap
            // February. The time of day is dropped in both cases.
            Assert.Equal(new DateTime(2024, 2, 1), CommonHandle.GetDateTimeByAccurate(CommonHandle.Accurate_Month, true, d));
            Assert.Equal(new DateTime(2024, 2, 29), CommonHandle.GetDateTimeByAccurate(CommonHandle.Accurate_Month, false, d));
            Assert.Equal(new DateTime(2024, 2, 10), CommonHandle.GetDateTimeByAccurate(CommonHandle.Accurate_Day, false, d));
            // Month accuracy formats as yyyy-MM, and Accurate_None gives an empty string.
            Assert.Equal("2024-02", CommonHandle.GetDateStrByAccurate(CommonHandle.Accurate_Month, false, d));
            Assert.Equal("", CommonHandle.GetDateStrByAccurate(CommonHandle.Accurate_None, false, d));
        }

        [Fact]
        public void ValidateGoodDate_ProductionNotAfterTodayAndExpiryAfterToday()
        {
            DateTime now = new DateTime(2026, 12, 14, 9, 0, 0);
            // A production date later in this month, at month accuracy, becomes the first of the
            // month. That is not after today, so it is valid.
            Assert.True(CommonHandle.ValidateGoodDate(now, new DateTime(2026, 12, 31), CommonHandle.Accurate_Month, true));
            // At day accuracy a production date of tomorrow is after today, so it is rejected.
            Assert.False(CommonHandle.ValidateGoodDate(now, new DateTime(2026, 12, 15), CommonHandle.Accurate_Day, true));
            // An expiry date at month accuracy becomes the month's last day, which is after today,
            // so it is valid.
            Assert.True(CommonHandle.ValidateGoodDate(now, new DateTime(2026, 12, 1), CommonHandle.Accurate_Month, false));
            // An expiry date of today at day accuracy is not after today, because the time is
            // dropped, so it is rejected.
            Assert.False(CommonHandle.ValidateGoodDate(now, new DateTime(2026, 12, 14), CommonHandle.Accurate_Day, false));
        }

        [Fact]
        public void GetDateFromStr_FindsTheDateInABatchNumber()
        {
            // An eight-digit yyyyMMdd run inside the text is found, and a six-digit yyMMdd run is
            // read as the same date. Text with no date gives an empty string.
            Assert.Equal("2025-03-07", CommonHandle.GetDateFromStr("B20250307-1"));
            Assert.Equal("2025-03-07", CommonHandle.GetDateFromStr("250307"));
            Assert.Equal("", CommonHandle.GetDateFromStr("A12"));
        }
    }

    public class PriceAndLookupTests
    {
        [Fact]
        public void ValidPrc_RoundsToThePriceDigitsAndTreatsBadTextAsZero()
        {
            // The midpoint 12.345 rounds up to 12.35, not down to the even 12.34. Unparsable text
            // and null both give 0.
            Assert.Equal(12.35m, CommonHandle.ValidPrc("12.345", 2));
            Assert.Equal(0m, CommonHandle.ValidPrc("abc", 2));
            Assert.Equal(0m, CommonHandle.ValidPrc(null, 2));
            // The string form pads to the given digits, so 3.1 becomes 3.10.
            Assert.Equal("3.10", CommonHandle.ValidStrPrc(3.1m, 2));
        }

        [Fact]
        public void IsPermissionMatch_NeedsTheExactName()
        {
            var perms = new List<JXC_S_Permission> { new JXC_S_Permission { PermissionCode = "021201", PermissionName = "彻底删除" } };
            // A substring of the name does not match, and a null list gives false instead of
            // throwing.
            Assert.False(new CommonHandle().IsPermissionMatch(perms, "删除"));
            Assert.True(new CommonHandle().IsPermissionMatch(perms, "彻底删除"));
            Assert.False(new CommonHandle().IsPermissionMatch(null, "删除"));
        }

        [Fact]
        public void SetCellValue_ShowsTheNameOfAStoredCode()
        {
            Hashtable ht = new Hashtable();
            // FillHashTable keys the table by each item's Value, so code 1 maps to 破损.
            CommonHandle.FillHashTable(new List<ComboBoxItem> { new ComboBoxItem { Value = 1, Text = "破损" } }, ht);
            var known = new DataGridViewCellFormattingEventArgs(0, 0, 1, typeof(string), new DataGridViewCellStyle());
            // The string 7 has no entry, so its cell keeps the raw value.
            var unknown = new DataGridViewCellFormattingEventArgs(0, 0, "7", typeof(string), new DataGridViewCellStyle());
            CommonHandle.SetCellValue(known, ht);
            CommonHandle.SetCellValue(unknown, ht);
            Assert.Equal("破损", known.Value);
            Assert.Equal("7", unknown.Value);
            // DataPage builds a limit clause with offset (page-1)*size, so page 3 of 10 starts at
            // row 20. Page 0 gives offset 0 rather than a negative one.
            Assert.Equal(" limit 20,10 ", ExcuteDataSql.DataPage(3, 10));
            Assert.Equal(" limit 0,10 ", ExcuteDataSql.DataPage(0, 10));
        }
    }
}
