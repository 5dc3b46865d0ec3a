/*
 * Applies current checkout promotions to a sale and returns one message for each applied gift or
 * discount. It loads promotions whose window contains now, with Type at least 20 and below 39, and
 * runs each promotion's Model text as a SQL query that yields gift rows. Rows with a real GoodCode
 * are appended to the sale as gift lines. Rows coded "###" reduce the payment by their total.
 * GetPayment supplies the ?GetPayment parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public class PromotionUtility
    {
        public static string CheckOutValidate(SaleMsg saleMsg)
        {
            MySQL db = new MySQL();
            string datetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            var ps = db.GetPromotions($" start <'{datetime}'  and end>'{datetime}' and Type>=20 and Type<39");
            StringBuilder msg = new StringBuilder();
            if (ps.Any())
            {
                foreach (var p in ps)
                {
                    List<DbParameter> ps1 = new List<DbParameter>();
                    // The parameter is added only when the query text mentions GETPAYMENT in any
                    // letter case.
                    if (p.Model.ToUpper().Contains("GETPAYMENT"))
                    {
                        ps1.Add(DBFactory.CreateParameter("?GetPayment", DbType.Decimal, GetPayment(saleMsg,p)));
                    }
                    var gifts = DBHelper.ReaderToList<SaleBatchNo>(p.Model, ps1.ToArray());
                    if (!gifts.Any()) continue;
                    // The codes are quoted and comma-joined for the IN clause. Aggregate needs at
                    // least one element, which the Any check above guarantees.
                    var infos = db.GetGoodBaseInfos("GoodCode in (" + gifts.Select(a => "'" + a.GoodCode + "'").Aggregate((a,b)=>a+","+b) + " )");
                    for (int i = 0; i < gifts.Count; i++)
                    {
                        var sale = gifts[i];
                        // A gift with no base info row keeps whatever info the query returned.
                        if (infos.Any(a => a.GoodCode == sale.GoodCode))
                            sale.info = infos.First(a => a.GoodCode == sale.GoodCode);
                        sale.SellerID = saleMsg.SM.SellerID.Value;
                        // Gift lines are numbered after existing lines, so with 5 lines the first
                        // gift gets 6. Gifts from an earlier promotion already count in SaleList.
                        sale.dj_sn = saleMsg.SaleList.Count + i + 1;
                    }
                    // Promotions whose query takes no ?GetPayment parameter stop here. Their rows
                    // have been filled in but are neither added to the sale nor reported.
                    if (!ps1.Any()) continue;
                    if (gifts.Where(a => a.GoodCode != "###").Any())
                    {
                        msg.Append("该单符合满赠,将赠送如下商品:["+gifts.Where(a=>a.GoodCode!="###").Select(a=>$"{a.GoodName}:{a.SaleNum}").Aggregate((a,b)=>a+";"+b)+"]");
                        saleMsg.SaleList.AddRange(gifts.Where(a => a.GoodCode != "###"));
                    }
                    if (gifts.Where(a => a.GoodCode == "###").Any())
                    {
                        // The amount taken off is the xj of every "###" row. If those rows total
                        // 10, Payment 100 becomes 90, and both favourable amounts rise by 10.
                        var sum = gifts.Where(a => a.GoodCode == "###").Sum(a => a.xj);
                        msg.Append($"该单符合满减,整单送去[{sum}]");
                        saleMsg.SM.Payment -= sum;
                        saleMsg.SM.OrderFavorableAmt += sum;
                        saleMsg.SM.FavorableAmt += sum;
                    }
                }
            }
            return msg.ToString();
        }

        private static decimal GetPayment(SaleMsg saleMsg,jxc_trd_promotion promotion)
        {
            // Formatting and reparsing drops the fractional seconds from the current time.
            DateTime datetime = DateTime.Parse( DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // A null IsRepeat counts as not repeating, so only an explicit true uses the whole
            // payment.
            if (promotion.IsRepeat!=null&&promotion.IsRepeat.Value)
            {
                return saleMsg.SM.Payment;
            }
            else
            {
                // A line counts unless now lies inside its special-price window. A failed TryParse
                // sets the date to DateTime.MinValue, so an unparsable end date makes the line
                // count. Gift lines, and lines another line names in glGift, are then dropped
                // before the xj values are summed.
                return saleMsg.SaleList.Where(a => {
                    DateTime start = new DateTime(2000, 2, 3);
                    DateTime end = new DateTime(2000, 2, 3);
                    DateTime.TryParse(a.info.SpcPriceFDate.ToString(), out start);
                    DateTime.TryParse(a.info.SpcPriceTDate.ToString(), out end);
                    return !(start <= datetime) || !(datetime <= end);
                }).Where(a => !saleMsg.SaleList.Any(b=>a.GoodCode== b.glGift)).Where(a=>string.IsNullOrWhiteSpace(a.glGift)).Sum(a => a.xj);
            }
        }
    }
}
