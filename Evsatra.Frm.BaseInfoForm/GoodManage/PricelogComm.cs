using System;
using System.Globalization;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.BaseInfoForm
{
    /// <summary>
    /// 价格日志 jxc_s_pricelog.OperaType, after the 1-7 of jxc_s_pricelog: batch special prices and 满赠
    /// </summary>
    public enum PriceLogType { BATCHSPCPRICEDAY = 8, BATCHSPCPRICETIME = 9, GIFTMZ = 10 }

    /// <summary>
    /// 价格日志: the insert statements that FrmBatchSet and frmGiftEdit run beside their own saves
    /// </summary>
    public static class PricelogComm
    {
        private const string InsertHead = "insert into jxc_s_pricelog(ID,GoodCode,OldPrice,NewPrice,PriceType,IsRetail,OperaId,OperaName,OperaTime,OperaType,Remark) ";

        /// <summary>
        /// 批量特价日志: one row a good that sbWhere selects, old special price and base price * percent;
        /// basePrice 2 售价, 1 会员价 (as FrmBatchSet sets DaySpcPrice/TimePrice)
        /// </summary>
        public static string AddBatchSpcPriceLog(PriceLogType type, int basePrice, decimal percent, string sbWhere)
        {
            string oldCol = type == PriceLogType.BATCHSPCPRICETIME ? "TimePrice" : "DaySpcPrice";
            string baseCol = basePrice == 2 ? "SalePrice" : "MemberPrice";
            string pct = percent.ToString(CultureInfo.InvariantCulture);
            return InsertHead + string.Format(
                "select uuid(),GoodCode,ifnull({0},0),{1}*{2},{3},1,{4},'{5}',now(),{6},'{7}' from jxc_good_baseinfo {8}",
                oldCol, baseCol, pct, Global.SalePrice, Operator().ID ?? 0, Quote(Operator().UserName),
                (int)type, Quote(baseCol + "*" + pct), sbWhere);
        }

        /// <summary>
        /// 满赠活动日志: one row a good of the activity, 购满金额 and 加价金额 as old and new price
        /// </summary>
        public static string GetMZPriceLog(jxc_s_giftmain giftMain)
        {
            return InsertHead + string.Format(
                "select uuid(),Goodcode,{0},{1},{2},1,{3},'{4}',now(),{5},'{6}' from jxc_s_giftgoods where GiftMainID='{7}'",
                (giftMain.GiftGoodBuyAmt ?? 0).ToString(CultureInfo.InvariantCulture),
                (giftMain.GiftGoodDiffAmt ?? 0).ToString(CultureInfo.InvariantCulture),
                Global.SalePrice, Operator().ID ?? 0, Quote(Operator().UserName),
                (int)PriceLogType.GIFTMZ, Quote(giftMain.GiftName), Quote(giftMain.ID));
        }

        private static JXC_S_User Operator()
        {
            return Global.Instance.UserInfo ?? new JXC_S_User();
        }

        private static string Quote(string value)
        {
            return (value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
