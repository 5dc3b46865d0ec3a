/*
 * Builds reorder suggestions from stock levels and recent sales, and stores and loads the settings
 * that drive them. GetKeyValue reads five integer parameters from the key/value table (rows with
 * T='IntelligentCondition') into an IntelligentModel, and UpdateKeyValue writes them back.
 * GetIntelligentGoodsList takes such a model, sums each good's sales over the window, and turns
 * the daily average into a stock floor and a rounded order quantity. It then sorts each good that
 * needs stock into one of three caller-supplied lists by sales speed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using EvsaTra.Base.Busi.Api.Order;
using System.Data;

namespace Evsatra.Frm.TradeManage
{
    public class IntelligentService
    {
        /// <summary>
        /// 获取自动补货商品
        /// </summary>
        public void GetIntelligentGoodsList(List<GoodsCartInfo> hotSale, List<GoodsCartInfo> generalSale, List<GoodsCartInfo> coldSale, IntelligentModel intelligent)
        {
            // The three output lists are emptied first, so each call replaces the previous result
            // rather than adding to it.
            hotSale.Clear();
            generalSale.Clear();
            coldSale.Clear();
            List<JXC_Good_BaseInfo> goods = DBHelper.ReaderToList<JXC_Good_BaseInfo>("SELECT * FROM JXC_Good_BaseInfo");
            string sql = "SELECT * FROM JXC_Trd_SaleList WHERE TrdTime >='";
            // The window starts at midnight AverageDailyCount days ago, compared as a yyyy-MM-dd
            // string, so sales from today are included as well.
            List<JXC_Trd_SaleList> sales = DBHelper.ReaderToList<JXC_Trd_SaleList>(sql + DateTime.Now.AddDays(-intelligent.AverageDailyCount).ToString("yyyy-MM-dd") + "'");
            List<string> goodCodeList = new List<string>();
            foreach (var good in goods)
            {
                int count = sales.Where(d => d.GoodCode == good.GoodCode).Sum(d => d.Quantity);
                // Rounds the daily average up: 31 units over 30 days gives 31/30=1 with remainder
                // 1, so the average is 2, not 1.
                int averageCount = (count % intelligent.AverageDailyCount == 0) ? ((count / intelligent.AverageDailyCount)) : ((count / intelligent.AverageDailyCount) + 1);
                //均值*报货周期*下线系数
                int downline = averageCount * intelligent.CargoCycleCount * intelligent.DownLineCount;
                // Goods with no sales in the window, or whose stock already meets the floor, get
                // no suggestion. With average 2, cycle 7 and coefficient 1, the floor is 14.
                if (averageCount == 0 || downline <= good.StkQty) continue;
                int MinUnit = good.ConvertRate > 1 ? good.ConvertRate : 1;
                int buci = downline - good.StkQty;
                // Rounds the shortfall up to a whole multiple of ConvertRate: floor 14 and stock 3
                // give 11, and with ConvertRate 6 that is 11/6=1 plus 1 for the remainder, times 6
                // = 12.
                int reqCount = (buci / MinUnit + (buci % MinUnit == 0 ? 0 : 1)) * MinUnit;
                decimal dyingjbzj = 12;
                GoodsCartInfo gooscar = new GoodsCartInfo
                {
                    GoodCode = good.GoodCode,
                    ApvNo = good.ApvNo,
                    jixing = good.DoesType,
                    kcshl = 10000,
                    shpchd = good.Factory,
                    shpgg = good.Style,
                    spmch = good.GoodName,
                    spid = good.GoodCode,
                    act_type = 0,
                    dw = good.Unit,
                    Count = reqCount,
                    price = new List<Price> { new Price { amount = 0, price = dyingjbzj } }
                };
                // Bands are strict: with the defaults hot=3 and cold=1, an average of 4 is hot, 2
                // or 3 is general, and 1 is cold.
                if (averageCount > intelligent.hotSaleCount)
                {
                    hotSale.Add(gooscar);
                }
                else if (averageCount > intelligent.coldSaleCount)
                {
                    generalSale.Add(gooscar);
                }
                else
                {
                    coldSale.Add(gooscar);
                }
            }

        }

        /// <summary>
        /// 更新键值
        /// </summary>
        /// <param name="model"></param>
        public void UpdateKeyValue(IntelligentModel model)
        {
            // Each entry updates the key's row and then inserts it only if it does not exist yet,
            // so the statement works whether or not the row is already there. New rows get '30' as
            // DV for every key.
            List<string> sqlList = new List<string> {
                    $"UPDATE jxc_s_keyvalue SET V='{model.AverageDailyCount}' WHERE K='AverageDailyCount' AND T='IntelligentCondition';INSERT jxc_s_keyvalue(K, V, DV, T, S) SELECT 'AverageDailyCount','{model.AverageDailyCount}','30','IntelligentCondition','日均销售计算周期' from DUAL WHERE NOT EXISTS(SELECT 1 FROM jxc_s_keyvalue WHERE  K = 'AverageDailyCount' AND T = 'IntelligentCondition'); ",
                    $"UPDATE jxc_s_keyvalue SET V='{model.CargoCycleCount}' WHERE K='CargoCycleCount' AND T='IntelligentCondition';INSERT jxc_s_keyvalue(K, V, DV, T, S) SELECT 'CargoCycleCount','{model.CargoCycleCount}','30','IntelligentCondition','报货周期' from DUAL WHERE NOT EXISTS(SELECT 1 FROM jxc_s_keyvalue WHERE  K = 'CargoCycleCount' AND T = 'IntelligentCondition'); ",
                    $"UPDATE jxc_s_keyvalue SET V='{model.coldSaleCount}' WHERE K='coldSaleCount' AND T='IntelligentCondition';INSERT jxc_s_keyvalue(K, V, DV, T, S) SELECT 'coldSaleCount','{model.coldSaleCount}','30','IntelligentCondition','冷销门槛数量' from DUAL WHERE NOT EXISTS(SELECT 1 FROM jxc_s_keyvalue WHERE  K = 'coldSaleCount' AND T = 'IntelligentCondition'); ",
                    $"UPDATE jxc_s_keyvalue SET V='{model.DownLineCount}' WHERE K='DownLineCount' AND T='IntelligentCondition';INSERT jxc_s_keyvalue(K, V, DV, T, S) SELECT 'DownLineCount','{model.DownLineCount}','30','IntelligentCondition','库存下限系数' from DUAL WHERE NOT EXISTS(SELECT 1 FROM jxc_s_keyvalue WHERE  K = 'DownLineCount' AND T = 'IntelligentCondition'); ",
                    $"UPDATE jxc_s_keyvalue SET V='{model.hotSaleCount}' WHERE K='hotSaleCount' AND T='IntelligentCondition';INSERT jxc_s_keyvalue(K, V, DV, T, S) SELECT 'hotSaleCount','{model.hotSaleCount}','30','IntelligentCondition','热销门槛数量' from DUAL WHERE NOT EXISTS(SELECT 1 FROM jxc_s_keyvalue WHERE  K = 'hotSaleCount' AND T = 'IntelligentCondition'); "
                };
            // All five statements are passed together, so every setting is written in the same
            // call.
            DBHelper.ExecuteNonQueryTran(sqlList);
        }

        /// <summary>
        /// 获取参数值
        /// </summary>
        /// <returns></returns>
        public IntelligentModel GetKeyValue()
        {
            DataTable dt = DBHelper.GetDataTable("SELECT * FROM jxc_s_keyvalue WHERE T='IntelligentCondition'");
            IntelligentModel model = new IntelligentModel();
            // A missing key, or a null V, falls back to the default: 30 days for the average, 7
            // for the cycle, 1 for cold, 1 for the coefficient and 3 for hot. A stored V that is
            // not an integer makes int.Parse throw.
            model.AverageDailyCount = int.Parse(dt.Rows.Cast<DataRow>().FirstOrDefault(d => d.Field<string>("K") == "AverageDailyCount")?.Field<string>("V") ?? "30");
            model.CargoCycleCount = int.Parse(dt.Rows.Cast<DataRow>().FirstOrDefault(d => d.Field<string>("K") == "CargoCycleCount")?.Field<string>("V") ?? "7");
            model.coldSaleCount = int.Parse(dt.Rows.Cast<DataRow>().FirstOrDefault(d => d.Field<string>("K") == "coldSaleCount")?.Field<string>("V") ?? "1");
            model.DownLineCount = int.Parse(dt.Rows.Cast<DataRow>().FirstOrDefault(d => d.Field<string>("K") == "DownLineCount")?.Field<string>("V") ?? "1");
            model.hotSaleCount = int.Parse(dt.Rows.Cast<DataRow>().FirstOrDefault(d => d.Field<string>("K") == "hotSaleCount")?.Field<string>("V") ?? "3");
            return model;
        }
    }

    /// <summary>
    /// Holds the five reorder settings that GetKeyValue loads and UpdateKeyValue saves.
    /// </summary>
    public class IntelligentModel
    {
        /// <summary>
        /// An average above this puts a good in the hot list.
        /// </summary>
        public int hotSaleCount { get; set; }
        /// <summary>
        /// An average above this, and not above hotSaleCount, puts a good in the general list.
        /// Anything lower goes to the cold list.
        /// </summary>
        public int coldSaleCount { get; set; }
        public int CargoCycleCount { get; set; }
        /// <summary>
        /// Length of the sales window in days, and the divisor for the daily average. Zero would
        /// make that division fail.
        /// </summary>
        public int AverageDailyCount { get; set; }
        /// <summary>
        /// Multiplier applied to average × cycle to get the stock floor.
        /// </summary>
        public int DownLineCount { get; set; }
    }


}
