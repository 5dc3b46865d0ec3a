/*
 * Talks to remote shop services for purchase ordering. It submits purchase plans and pulls
 * selectable conditions, goods lists, goods details and suppliers. It also writes order review
 * state back into the local purchase plan tables. Requests go through WebHelper or the private
 * WebService class. Calls that need a token header get it from the Token property, which fetches
 * it lazily and caches it in static fields for up to a day. Two helpers, GetNowPriceByQuality and
 * IsLimitQuality, read tiered price lists and sort them in place.
 */
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using EvsaTra.Elralor.Data.Sync.Client.Utility;
using EvsaTra.Base.Busi.Api.Order;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

namespace EvsaTra.Base.Busi.Api.PurchasePlan
{
    public class PlaceOrderServer
    {
        #region 对外暴露方法

        /// <summary>
        /// Shared by every caller in the process; it stays empty until InitialToken gets a reply
        /// with errorCode "00".
        /// </summary>
        private static string token = string.Empty;

        /// <summary>
        /// Set when the class loads, before any token exists, so the first read of Token refreshes
        /// only because token is still empty.
        /// </summary>
        private static DateTime tokenGetTime = DateTime.Now;

        /// <summary>
        /// token分配协议
        /// </summary>
        private static string secretCode = "<TOKEN_SECRET_CODE>";

        /// <summary>
        /// A public mutable static, so changing it affects every later call in the process; it
        /// selects the branch in GetSelectConditions and GetGoodsDetailInfo.
        /// </summary>
        public static EPlaceOrderType PlaceType = EPlaceOrderType.PELTEFEN;


        /// <summary>
        /// Token值
        /// </summary>
        private static string Token
        {
            get
            {
                // Refreshes when no token is cached or the cached one is more than a day old; for
                // example, a token fetched at 09:00 is reused until 09:00 the next day. If
                // InitialToken fails, the old value, possibly empty, is returned unchanged and the
                // next read tries again.
                if (string.IsNullOrEmpty(token) || tokenGetTime.AddDays(1) < DateTime.Now)
                {
                    InitialToken();
                }
                return token;
            }
        }

        /// <summary>
        /// 提交订单
        /// </summary>
        /// <param name="main">订单主表信息</param>
        /// <param name="planList">订单明细信息</param>
        /// <param name="result">订单提交结果</param>
        /// <returns>成功与否</returns>
        public static bool SubmitOrder(jxc_trd_PurchasePlanMain main, List<jxc_trd_PurchasePlanList> planList, out QualityControlResultModel<object> result)
        {
            // Posts to SpecialShopUrl without a token; RegCode always comes from
            // Global.Instance.EntpCode, not from the caller.
            string url = ApiBase.SpecialShopUrl + "/api/submit";
            var json = "";
            PlaceOrderModel model = new PlaceOrderModel()
            {
                Main = main,
                PlanList = planList,
                RegCode = Global.Instance.EntpCode
            };
            // Dates in the header and lines are written as yyyy-MM-dd HH:mm:ss instead of the
            // converter's default ISO form with a T separator.
            IsoDateTimeConverter iso = new IsoDateTimeConverter();
            iso.DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
            json = JsonConvert.SerializeObject(model, Newtonsoft.Json.Formatting.Indented, iso);
            // Returns WebHelper's success flag; the parsed reply goes out through result.
            return WebHelper.Instrance.RequestPostDataShaderJson(url, json, out result, "utf-8", null, "application/json");
        }

        /// <summary>
        /// 得到当初提货下单可选条件
        /// </summary>
        /// <returns></returns>
        public static List<jxc_s_SelectCondition> GetSelectConditions()
        {
            string url = string.Empty;
            string result;
            QualityControlResultModel<List<jxc_s_SelectCondition>> resultModel = null;
            // GALRONO and any unlisted value query the remote service. PELTEFEN returns an empty
            // list without a network call.
            switch (PlaceType)
            {
                case EPlaceOrderType.GALRONO:
                default:
                    url = ApiBase.YbShopUrl + "/api/SpriteGoodsQuery/QueryGoodsQuy";
                    // The bool from PostData is ignored; on a failed request result is empty, and
                    // the null-conditional below yields null when no object is deserialized.
                    WebService.PostData(url, "", out result, new Dictionary<string, string>() { { "token", Token } });
                    resultModel = JsonConvert.DeserializeObject<QualityControlResultModel<List<jxc_s_SelectCondition>>>(result);
                    break;
                case EPlaceOrderType.PELTEFEN:
                    resultModel = new QualityControlResultModel<List<jxc_s_SelectCondition>>();
                    // Hands back an empty list with errorCode "00" and zero records, so callers
                    // see no conditions rather than null.
                    resultModel.rows = new List<jxc_s_SelectCondition>();
                    resultModel.records = 0;
                    resultModel.errorCode = "00";
                    break;
            }
            return resultModel?.rows;
        }

        /// <summary>
        /// 商品基本信息
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页记录条数</param>
        /// <returns>结果对象</returns>
        public static QualityControlResultModel<List<GoodsCartInfo>> GetGoodBaseInfos(int pageIndex, int pageSize, string keyWord, string sort, string supplierID, List<string> conditionList)
        {
            // Builds a form body in which an empty or null condition list drops the search part
            // and a blank sort drops the sort part. For pageIndex 2, pageSize 20, keyWord "ab", no
            // sort, supplierID "S1" and conditions x and y, the param line yields
            // page=2&rows=20&keyword=ab&supplier=S1&search=x,y.
            string search = conditionList == null || conditionList.Count() == 0 ? "" : "&search=" + string.Join(",", conditionList);
            string order = string.IsNullOrWhiteSpace(sort) ? "" : "&sort=" + sort;

            string url = ApiBase.SpecialShopUrl + "/api/goods";
            string param = "page=" + pageIndex + "&rows=" + pageSize + "&keyword=" + keyWord + order + "&supplier=" + supplierID + search;
            QualityControlResultModel<List<GoodsCartInfo>> result;
            // The success flag is discarded; the caller receives whatever the out parameter holds.
            WebHelper.Instrance.RequestPostDataShaderJson(url, param, out result, "utf-8", null, "application/x-www-form-urlencoded");
            return result;
        }

        /// <summary>
        /// 获取自动订购商品信息
        /// </summary>
        /// <returns></returns>
        public static List<GoodsCartInfo> GetAutoBuyGoods()
        {
            // Reads the first 20 rows of the local goods table with no ordering or filter, so
            // which goods come back depends on the database's row order.
            var result = DBHelper.ReaderToList<JXC_Good_BaseInfo>("select * from JXC_Good_BaseInfo limit 20", System.Data.CommandType.Text, null);
            // Each good gets a single price tier with amount 0, which GetNowPriceByQuality treats
            // as a flat price for any quantity; StkQty is cast to decimal.
            return result.Select(d => new GoodsCartInfo
            {
                shpchd = d.FactoryAddr,
                shpgg = d.Style,
                spbh = d.GoodCode,
                act_type = 0,
                dw = d.Unit,
                GoodCode = d.GoodCode,
                jixing = d.DoesType,
                kcshl = (decimal)d.StkQty,
                lshj = d.SalePrice,
                price = new List<Price>(){new Price{price=10,amount=0}},
                spmch = d.GoodName
            }).ToList();
        }

        /// <summary>
        /// 获取商品明细信息
        /// </summary>
        /// <param name="goodsCode">商品编码</param>
        /// <returns></returns>
        public static QualityControlResultModel<GoodsDetails> GetGoodsDetailInfo(string goodsCode)
        {
            string url = string.Empty;
            // PELTEFEN posts without a token as application/json. Every other type sends the token
            // as text/json.
            switch (PlaceType)
            {
                // Both branches hit the same URL and send the body {"Code":"goodsCode value"}.
                case EPlaceOrderType.GALRONO:
                default:
                    url = ApiBase.SpecialShopUrl + "/api/goodsdetail";
                    break;
                case EPlaceOrderType.PELTEFEN:
                    url = ApiBase.SpecialShopUrl + "/api/goodsdetail";
                    QualityControlResultModel<GoodsDetails> aresult;
                    WebHelper.Instrance.RequestPostDataShaderJsonDecode(url, "{\"Code\":\"" + goodsCode + "\"}", out aresult, "utf-8", null, "application/json");
                    return aresult;
            }
            QualityControlResultModel<GoodsDetails> result;
            // Reading Token here may first fetch a fresh token from the remote service.
            WebHelper.Instrance.RequestPostDataShaderJsonDecode(url, "{\"Code\":\"" + goodsCode + "\"}", out result, "utf-8", new Dictionary<string, string>() { { "token", Token } }, "text/json");
            return result;
        }

        /// <summary>
        /// 获取供应商信息
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="keyWord">关键字</param>
        /// <returns>返回结果</returns>
        public static QualityControlResultModel<List<SupplierItem>> GetSupplierList(int pageIndex, int pageSize, string keyWord)
        {
            string url = ApiBase.SpecialShopUrl + "/api/supplier";
            string param = "obj=1";
            QualityControlResultModel<List<SupplierItem>> result1;
            bool flag = WebHelper.Instrance.RequestPostDataShaderJson(url, param, out result1, "utf-8", null, "application/x-www-form-urlencoded");
            // A failed request yields an empty rows list with errorCode and errorMsg left null, so
            // callers can iterate rows without a null check.
            if (flag)
            {
                return result1;
            }
            else
            {
                return new QualityControlResultModel<List<SupplierItem>> { rows = new List<SupplierItem>() };
            }
        }

        /// <summary>
        /// 根据数量得到当前价格
        /// </summary>
        /// <param name="qualituy">要取价格的数量</param>
        /// <returns></returns>
        public static decimal GetNowPriceByQuality(decimal qualituy, List<Price> list)
        {
            // Starts from 10000 and returns it unchanged when the list is null or empty, or when
            // no tier range matches the quantity.
            decimal result = 10000.0m;
            if (list == null || list.Count == 0)
            {
                return result;
            }
            // A single tier with amount 0 is a flat price, returned for any quantity.
            if (list.Count == 1 && list[0].amount == 0)
            {
                result = list[0].price;
            }
            else
            {
                // Sorts the caller's list in place by amount, so the caller sees the reordered
                // list afterwards.
                list.Sort((x, y) =>
                {
                    return x.amount.CompareTo(y.amount);
                });
                decimal defaultPrice = -0.1m;
                // A tier with amount -1 sorts first and supplies a fallback price, used only when
                // the matched tier's price is 0.
                if (list[0].amount == -1)
                {
                    defaultPrice = list[0].price;
                }
                for (var i = 0; i < list.Count - 1; i++)
                {
                    // Picks the first tier whose amount is at or above the quantity while the
                    // previous tier's amount is below it. With tiers (10, price 5) and (50, price
                    // 4), quantity 20 falls in 10 < 20 <= 50 and returns 4; quantity 5 or 60
                    // matches no range and keeps 10000.
                    if (qualituy > list[i].amount && qualituy <= list[i + 1].amount)
                    {
                        result = list[i + 1].price;
                        break;
                    }
                }
                if (result == 0 && defaultPrice > 0)
                {
                    result = defaultPrice;
                }
            }
            return result;
        }

        /// <summary>
        /// 获取价格有限制的商品数量限制
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool IsLimitQuality(List<Price> list, out decimal Quality)
        {
            // Returns whether the quantity is limited and, through Quality, the largest tier
            // amount. A null or empty list counts as limited with Quality 0, and a first entry
            // with amount 0, checked before sorting, means unlimited with Quality 0.
            var result = true;
            Quality = 0;
            if (list == null || list.Count == 0)
            {
                return result;
            }
            else if (list[0].amount == 0)
            {
                result = false;
            }
            else
            {
                list.Sort((x, y) =>
                {
                    return x.amount.CompareTo(y.amount);
                });

                // After sorting, an amount of -1 in the first slot also means unlimited, but
                // Quality is still set; with tiers -1 and 50 the result is false and Quality is
                // 50.
                if (list[0].amount == -1)
                {
                    result = false;
                }
                Quality = list.Select(d => d.amount).Max();
            }
            return result;
        }

        /// <summary>
        /// 根据地址获取返回状态
        /// </summary>
        /// <param name="CropCode"></param>
        /// <param name="YQPurNO"></param>
        /// <returns></returns>
        public static bool GetOrderStateFromServer(string CropCode, string PurPlanNum, string YQPurNO)
        {
            var url = ApiBase.SpecialShopUrl + "/api/checkstate";
            QualityControlResultModel<List<jxc_trd_PurchasePlanList>> restult;

            // The body carries only CropCode and YQPurNO; PurPlanNum is used only to pick local
            // rows. A failed request returns false and leaves the database untouched.
            bool flag = WebHelper.Instrance.RequestPostDataShaderJsonDecode(url, "{\"CropCode\":\"" + CropCode + "\",\"YQPurNO\":\"" + YQPurNO + "\"}", out restult, "utf-8", null, "application/json");
            if (!flag)
            {
                return flag;
            }

            if (restult.errorCode != "00")
            {
                // Any errorCode other than "00" resets the main plan to status 0 and stores the
                // server's errorMsg as its remark. The method then still returns true, since this
                // update's result is not checked.
                DBHelper.ExecuteNonQuery("UPDATE jxc_trd_purchaseplanmain SET PurPlanStatus=0,Remark='" + EscapeSql(restult.errorMsg) + "' WHERE PurPlanNum='" + EscapeSql(PurPlanNum) + "' AND OrderNum='" + EscapeSql(YQPurNO) + "'", CommandType.Text, null);
            }
            else
            {
                var sqlList = new List<string>();
                sqlList.Add("UPDATE jxc_trd_purchaseplanmain SET PurPlanStatus=1,Remark='供应商已审核通过' WHERE PurPlanNum='" + EscapeSql(PurPlanNum) + "' AND OrderNum='" + EscapeSql(YQPurNO) + "'");
                // Runs one update per returned line, matched on plan number, spid, GoodCode and
                // batch number. RemarkList "1" becomes approved, "2" becomes insufficient stock,
                // and any other value becomes not approved.
                sqlList.AddRange(restult.rows.Select(d => "UPDATE jxc_trd_purchaseplanlist SET RemarkList='" + (d.RemarkList == "1" ? "审核通过" : d.RemarkList == "2" ? "库存不足" : "审核未通过") + "' WHERE PurPlanNum='" + EscapeSql(PurPlanNum) + "' AND spid='" + EscapeSql(d.spid) + "' AND GoodCode='" + EscapeSql(d.GoodCode) + "' AND batchno='" + EscapeSql(d.BatchNo) + "'"));
                // The header and line updates run as one transaction, and its outcome decides the
                // return value.
                flag &= DBHelper.ExecuteNonQueryTran(sqlList);
            }
            return flag;
        }


        #endregion

        #region 方法体

        /// <summary>
        /// SQL字符串值转义
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes so values fit inside the quoted SQL literals above, for
            // example it's becomes it''s. Null stays null, which string concatenation turns into
            // an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 初始化token
        /// </summary>
        private static void InitialToken()
        {
            // Secret.Encrypt is given a fixed registration string and secretCode; its output is
            // URL-encoded because it travels in the query string.
            string source = Secret.Encrypt("test001", secretCode);
            string url = ApiBase.YbShopUrl + "/api/SpriteCommon/QuerySpriteToken?regCode=" + HttpUtility.UrlEncode(source);

            string result;
            WebService.GetData(url, out result);
            // An empty reply, including one from a failed request, leaves token and tokenGetTime
            // unchanged.
            if (string.IsNullOrWhiteSpace(result))
            {
                return;
            }
            var d = JsonConvert.DeserializeObject<Dictionary<string, string>>(result);
            // Only a reply with both rows and errorCode keys and errorCode "00" updates the cache.
            // Rows is taken as the token string, and the fetch time restarts the one-day window.
            if (d.Keys.Contains("rows") && d.Keys.Contains("errorCode"))
            {
                if (d["errorCode"] == "00")
                {
                    token = d["rows"];
                    tokenGetTime = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// web服务请求体
        /// </summary>
        private class WebService
        {
            /// <summary>
            /// Post形式请求方式
            /// </summary>
            /// <param name="url">跳转地址</param>
            /// <param name="result">请求返回值</param>
            /// <returns>执行成功与否</returns>
            public static bool PostData(string url, string input, out string result, Dictionary<string, string> headers)
            {
                // Sends input as a form-encoded POST with the given extra headers and reads the
                // whole reply into result. Any exception, from a bad URL to an HTTP error status,
                // returns false.
                HttpWebRequest request = null;
                HttpWebResponse response = null;
                result = string.Empty;
                try
                {
                    request = WebRequest.Create(url) as HttpWebRequest;
                    request.Method = "POST";
                    request.ContentType = "application/x-www-form-urlencoded";
                    if (headers != null)
                    {
                        foreach (var item in headers)
                        {
                            request.Headers.Add(item.Key, item.Value);
                        }
                    }
                    // Encoding.Default depends on the runtime and machine settings, so the body
                    // bytes are not fixed to UTF-8.
                    var buffer = Encoding.Default.GetBytes(input);
                    using (var reqstream = request.GetRequestStream())
                    {
                        reqstream.Write(buffer, 0, buffer.Length);
                    }

                    response = request.GetResponse() as HttpWebResponse;
                    using (var respstream = response.GetResponseStream())
                    {
                        if (respstream != null)
                        {
                            using (var reader = new StreamReader(respstream))
                            {
                                result = reader.ReadToEnd();
                            }
                        }
                        else
                        {
                            result = string.Empty;
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    return false;
                }

            }


            /// <summary>
            /// GET请求方式
            /// </summary>
            /// <param name="url">Http地址</param>
            /// <param name="result">请求返回值</param>
            /// <returns>执行成功与否</returns>
            public static bool GetData(string url, out string result, Dictionary<string, string> headers = null)
            {
                // Follows the same flow as PostData but sends a GET with no body; headers defaults
                // to none, and any exception returns false.
                HttpWebRequest request = null;
                HttpWebResponse response = null;
                result = string.Empty;
                try
                {
                    request = WebRequest.Create(url) as HttpWebRequest;
                    request.Method = "GET";
                    request.ContentType = "application/x-www-form-urlencoded";
                    if (headers != null)
                    {
                        foreach (var item in headers)
                        {
                            request.Headers.Add(item.Key, item.Value);
                        }
                    }
                    response = request.GetResponse() as HttpWebResponse;
                    using (var respstream = response.GetResponseStream())
                    {
                        if (respstream != null)
                        {
                            using (var reader = new StreamReader(respstream))
                            {
                                result = reader.ReadToEnd();
                            }
                        }
                        else
                        {
                            result = string.Empty;
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }

        #endregion

    }
}
