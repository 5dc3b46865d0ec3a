/*
 * Wraps the chain company's remote HTTP API as a set of static calls. Each call builds an endpoint
 * URL from the shared apiUrl base, sends it through WebHelper.Instrance as a GET or a POST, and
 * turns the reply text into a typed result. Each call returns the helper's bool, and every out
 * value parsed here is parsed only when that bool is true; one call hands the parsing to the
 * helper itself. Replies are read either with the shared JavaScriptSerializer or with Newtonsoft's
 * JsonConvert, and JsonConvert handles every DataSet and DataTable payload as well as a few
 * others. The calls are independent of one another: the base URL and the serializer are the only
 * state they share.
 */
using System;
using System.Collections.Generic;
using EvsaTra.Elralor.Data.Sync.Client.Utility;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Data.Common;
using System.Web.Script.Serialization;
using System.Web;

namespace EvsaTra.Base.Busi.Api.Chain
{
    /// <summary>
    /// 连锁公用Api，取数据发送数据
    /// </summary>
    public static class ChainApiElralorService
    {

        #region 连锁公用Api参数
        /// <summary>
        /// Each method reads this field at call time instead of keeping its own copy, so assigning
        /// a new value redirects every later request from this class. Its starting value comes from
        /// ApiBase.Chain.ApiUrl when the type is initialized. Every endpoint path is appended with
        /// a leading slash, so a base that already ends in '/' produces '//' in the URL.
        /// </summary>
        public static string apiUrl = ApiBase.Chain.ApiUrl;
        /// <summary>
        /// JS格式解析json使用
        /// </summary>
        private static readonly JavaScriptSerializer jss = new JavaScriptSerializer();
        #endregion

        #region 连锁公用Api
        /// <summary>
        /// 获取连锁新品申报信息
        /// </summary>
        /// <param name="input"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool GetNewProduct(string input, out ChainApiReturnData<ChainApiNewProductInfo> data)
        {
            // The caller's input text is posted unchanged as the request body, so the caller has
            // to build it in whatever form the endpoint expects.
            var ApiUrl = apiUrl + "/Home/QueryNewGood";
            string returnString;
            var result = WebHelper.Instrance.RequestPostData(ApiUrl, input, out returnString, "utf-8");
            // The reply is parsed only when the helper reports success; on false, data is null, so
            // callers must check the returned bool before reading data. Reply text that is not
            // valid JSON makes Deserialize throw instead of returning false.
            data = result ? jss.Deserialize<ChainApiReturnData<ChainApiNewProductInfo>>(returnString) : null;
            return result;
        }

        /// <summary>
        /// 获取连锁备货信息
        /// </summary>
        /// <param name="input"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool GetActiveProduct(string input, out ChainApiReturnData<ChainApiProductInfoActive> data)
        {
            // Same POST-then-parse pattern as GetNewProduct; only the endpoint path and the result
            // type differ.
            var ApiUrl = apiUrl + "/Home/QueryPromotionGood";
            string returnString;
            var result = WebHelper.Instrance.RequestPostData(ApiUrl, input, out returnString, "utf-8");
            data = result ? jss.Deserialize<ChainApiReturnData<ChainApiProductInfoActive>>(returnString) : null;
            return result;
        }

        /// <summary>
        /// 发送连锁订单信息
        /// </summary>
        /// <param name="input"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool OrderAdd(string input, out ChainApiReturnData<ChainApiProductOrderReturn> data)
        {
            // Same pattern again: the caller's input is posted as the body, and the reply is
            // parsed into the order-return type only on success.
            var ApiUrl = apiUrl + "/Home/AddOrder";
            string returnString;
            var result = WebHelper.Instrance.RequestPostData(ApiUrl, input, out returnString, "utf-8");
            data = result ? jss.Deserialize<ChainApiReturnData<ChainApiProductOrderReturn>>(returnString) : null;
            return result;
        }

        /// <summary>
        /// 查询连锁公司商品库存
        /// </summary>
        /// <param name="input"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool StockInfo(string input, out ChainApiReturnData<ChainApiProductStockReturn> data)
        {
            // Same pattern, with the stock result type; a false return leaves data null.
            var ApiUrl = apiUrl + "/Home/QueryStockInfo";
            string returnString;
            var result = WebHelper.Instrance.RequestPostData(ApiUrl, input, out returnString, "utf-8");
            data = result ? jss.Deserialize<ChainApiReturnData<ChainApiProductStockReturn>>(returnString) : null;
            return result;
        }

        #region 连锁批量查询产品库存情况

        /// <summary>
        /// 连锁批量查询产品库存情况
        /// </summary>
        /// <param name="corpCode"></param>
        /// <param name="goodCodes"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool GoodStockInfos(string corpCode, string goodCodes, out ChainApiReturnData<ChainApiGoodStockInfoReturn> data)
        {
            // GET request with both values placed straight into the query string, e.g. corpCode
            // "C1" and goodCodes "G1" give apiUrl +
            // "/Home/GoodStockInfos?corpCode=C1&goodCodes=G1".
            var ApiUrl = apiUrl + "/Home/GoodStockInfos?corpCode=" + corpCode + "&goodCodes=" + goodCodes;
            string returnString;
            var result = WebHelper.Instrance.RequestGetData(ApiUrl, out returnString, "utf-8");
            data = result ? jss.Deserialize<ChainApiReturnData<ChainApiGoodStockInfoReturn>>(returnString) : null;
            return result;
        }

        #endregion

        /// <summary>
        /// 连锁查询药品信息
        /// </summary>
        /// <param name="corpCode"></param>
        /// <param name="goodCode"></param>
        /// <param name="goodName"></param>
        /// <param name="pagesize"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pagecount"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool SelectGoodInfo(string corpCode, string goodCode, string goodName, int pagesize, int pageIndex, int pagecount, out ChainApiReturnDataSelectGood data)
        {
            // string.Format fills the placeholders by position, and the ints become plain decimal
            // text, e.g. pagesize 20, pageIndex 1, pagecount 0 give
            // "&pagesize=20&pageIndex=1&pagecount=0".
            var ApiUrl = string.Format("{0}/Home/SelectGoodInfo?corpCode={1}&goodCode={2}&goodName={3}&pagesize={4}&pageIndex={5}&pagecount={6}", apiUrl, corpCode, goodCode, goodName, pagesize, pageIndex, pagecount);
            string returnString;
            var result = WebHelper.Instrance.RequestGetData(ApiUrl, out returnString, "utf-8");
            // The reply goes into the non-generic ChainApiReturnDataSelectGood wrapper instead of
            // ChainApiReturnData<T>.
            data = result ? jss.Deserialize<ChainApiReturnDataSelectGood>(returnString) : null;
            return result;
        }

        /// <summary>
        /// 获取连锁订单退回信息
        /// </summary>
        /// <param name="corpCode"></param>
        /// <param name="orderInfos"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool GetOrderBack(string corpCode, string orderInfos, out ChainApiReturnData<ChainApiOrderBackInfo> data)
        {
            // orderInfos is sent as one query value; whatever structure it carries is left to the
            // caller and the server.
            var ApiUrl = apiUrl + "/Home/GetOrderBack?corpCode=" + corpCode + "&orderInfos=" + orderInfos;
            string returnString;
            var result = WebHelper.Instrance.RequestGetData(ApiUrl, out returnString, "utf-8");
            data = result ? jss.Deserialize<ChainApiReturnData<ChainApiOrderBackInfo>>(returnString) : null;
            return result;
        }

        #region  查询连锁配送单列表
        /// <summary>
        /// 查询连锁配送单列表
        /// </summary>
        /// <param name="corpCode"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageCount"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool SelectDeliverMain(string corpCode, DateTime startDate, DateTime endDate, int pageIndex, int pageCount, out ChainApiReturnDataDeliverMain data)
        {
            // string.Format is given no format provider, so startDate and endDate are written in
            // the current culture's default date-and-time pattern. The server therefore receives
            // whatever text that culture produces.
            var ApiUrl = string.Format("{0}/Home/GetDeliverMain?corpCode={1}&startDate={2}&endDate={3}&pageIndex={4}&pageCount={5}", apiUrl, corpCode, startDate, endDate, pageIndex, pageCount);
            string returnString;
            var result = WebHelper.Instrance.RequestGetData(ApiUrl, out returnString, "utf-8");
            data = result ? jss.Deserialize<ChainApiReturnDataDeliverMain>(returnString) : null;
            return result;
        }

        /// <summary>
        /// 查询连锁配送明细
        /// </summary>
        /// <param name="corpCode"></param>
        /// <param name="orderNo"></param>
        /// <param name="deliverNo"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool SelectDeliverList(string corpCode, string orderNo, string deliverNo, out ChainApiReturnData<ChainApiDeliverList> data)
        {
            // orderNo and deliverNo are both sent, so the server receives both keys even when one
            // of them is empty.
            var ApiUrl = apiUrl + "/Home/GetDeliverList?corpCode=" + corpCode + "&orderNo=" + orderNo + "&deliverNo=" + deliverNo;
            string returnString;
            var result = WebHelper.Instrance.RequestGetData(ApiUrl, out returnString, "utf-8");
            data = result ? jss.Deserialize<ChainApiReturnData<ChainApiDeliverList>>(returnString) : null;
            return result;
        }


        #endregion

        #region 连锁药品查找-废弃
        /// <summary>
        /// 连锁药品查找-废弃
        /// </summary>
        /// <param name="Input"></param>
        /// <param name="CorpCode"></param>
        /// <param name="PageIndex"></param>
        /// <param name="PageCount"></param>
        /// <param name="GoodStyleIdS"></param>
        /// <param name="DrugTypeIds"></param>
        /// <param name="OtherIdS"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool SelectGoodInfoList(string Input, string CorpCode, int PageIndex, int PageCount, string GoodStyleIdS, string DrugTypeIds, string OtherIdS, out ChainApiReturnDataWithTotal<ChainApiProductInfo> data)
        {
            // The placeholder order here differs from the parameter order, e.g. {1} is
            // GoodStyleIdS while Input is {4}. The key written beside each placeholder, not the
            // parameter's position, decides which query key gets which value.
            var ApiUrl = string.Format("{0}/Home/SelectGoodInfoList20191106?GoodStyleIdS={1}&DrugTypeIds={2}&OtherIdS={3}&Input={4}&CorpCode={5}&PageIndex={6}&PageCount={7}", apiUrl, GoodStyleIdS, DrugTypeIds, OtherIdS, Input, CorpCode, PageIndex, PageCount);
            string returnString;
            var result = WebHelper.Instrance.RequestGetData(ApiUrl, out returnString, "utf-8");
            // The reply goes into the ChainApiReturnDataWithTotal wrapper instead of the plain
            // ChainApiReturnData.
            data = result ? jss.Deserialize<ChainApiReturnDataWithTotal<ChainApiProductInfo>>(returnString) : null;
            return result;
        }

        #endregion

        #region 查询新品最新动态

        /// <summary>
        /// Posts an empty body and sends every filter in the query string. The dates follow the
        /// current culture, as in SelectDeliverMain.
        /// </summary>
        public static bool QueryNewGoods(string corpCode, string goodName, DateTime startDate, DateTime endDate, int pageIndex, int pageSize, out BackResult<DataSet> data)
        {
            var ApiUrl = string.Format("{0}/api/Chain/QueryNewGoods?corpCode={1}&startDate={2}&endDate={3}&goodName={4}&pageIndex={5}&pageSize={6}", apiUrl, corpCode, startDate, endDate, goodName, pageIndex, pageSize);
            string returnString;
            var result = WebHelper.Instrance.RequestPostData(ApiUrl, "", out returnString, "utf-8");
            // JsonConvert is used here because the payload holds a DataSet, which Newtonsoft can
            // rebuild through its built-in DataSet converter.
            data = result ? JsonConvert.DeserializeObject<BackResult<DataSet>>(returnString) : null;
            return result;
        }
        #endregion

        #region 连锁药品采购上传-废弃

        /// <summary>
        /// 连锁药品采购上传-废弃
        /// </summary>
        /// <param name="main"></param>
        /// <param name="list"></param>
        /// <param name="result"></param>
        /// <param name="orderNum"></param>
        /// <returns></returns>
        public static bool OrderSubmit(ChainApiOrderMainSendInfo main, DataTable list, out bool result, out string orderNum)
        {
            // These defaults are what the caller sees when the request fails, because the reply is
            // only read inside the success branch below.
            result = false;
            orderNum = string.Empty;
            string mainJson = JsonConvert.SerializeObject(main);
            // Newtonsoft writes a DataTable as a JSON array with one object per row, keyed by
            // column name.
            string listJson = JsonConvert.SerializeObject(list);
            // Both JSON texts are URL-encoded so each stays one form field.
            listJson = HttpUtility.UrlEncode(listJson);
            mainJson = HttpUtility.UrlEncode(mainJson);
            var ApiUrl = apiUrl + "/Home/OrderSubmit";
            // The body is two key=value pairs joined by '&'.
            var data = "mainJson=" + mainJson + "&listJson=" + listJson;
            string returnString;
            var resultlast = WebHelper.Instrance.RequestPostData(ApiUrl, data, out returnString, "utf-8");
            if (resultlast)
            {
                // On success, both outs are taken from the parsed reply. The method's return value
                // reports only whether the request went through, while result carries the reply's
                // own Result flag.
                var aa = JsonConvert.DeserializeObject<ChainResultReturn>(returnString);
                result = aa.Result;
                orderNum = aa.OrderNum;
            }
            return resultlast;
        }

        /// <summary>
        /// 连锁药品采购上传 替代原先方法
        /// </summary>
        /// <param name="main"></param>
        /// <param name="list"></param>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool OrderSubmit(ChainApiOrderMainSendInfo main, DataTable list, out BackResult<string, string, DataTable> backResult)
        {
            // backResult starts as a fresh instance, so a caller that ignores a false return still
            // gets a non-null object. On success the whole object is replaced by the parsed reply.
            backResult = new BackResult<string, string, DataTable>();
            string mainJson = JsonConvert.SerializeObject(main);
            string listJson = JsonConvert.SerializeObject(list);
            listJson = HttpUtility.UrlEncode(listJson);
            mainJson = HttpUtility.UrlEncode(mainJson);

            // 以前：/Home/OrderSubmit
            var ApiUrl = apiUrl + "/Home/OrderAdd20191106";
            // The body has the same two fields as the older overload; only the endpoint differs.
            var data = "mainJson=" + mainJson + "&listJson=" + listJson;
            string returnString;
            var resultlast = WebHelper.Instrance.RequestPostData(ApiUrl, data, out returnString, "utf-8");
            if (resultlast)
            {
                // JsonConvert is needed because the third type argument of BackResult is a
                // DataTable.
                backResult = JsonConvert.DeserializeObject<BackResult<string, string, DataTable>>(returnString);
            }
            return resultlast;
        }

        #endregion

        #region 连锁登记新品意向
        //扫码结果：[{"Code":"200","Message":"成功","Entity":true}]
        public static bool RegisteLeeGoods(string corpCode, string goodCode, int count, string contacts, string contactsTel, out bool result)
        {
            // result stays false unless a reply arrives, and then it takes the Data value of the
            // parsed ChainApiReturn<bool>.
            result = false;
            // count is an int, so it reaches the query as plain digits, e.g. 5 becomes "&count=5".
            var ApiUrl = string.Format("{0}/Home/RegisteLeeGoods?corpCode={1}&goodCode={2}&count={3}&contacts={4}&contactsTel={5}", apiUrl, corpCode, goodCode, count, contacts, contactsTel);
            string returnString;
            var resultData = WebHelper.Instrance.RequestGetData(ApiUrl, out returnString, "utf-8");
            if (resultData)
            {
                var aa = JsonConvert.DeserializeObject<ChainApiReturn<bool>>(returnString);
                result = aa.Data;
            }
            return resultData;
        }

        #endregion

        #region 连锁登记新品申报

        /// <summary>
        /// 连锁登记新品申报
        /// </summary>
        /// <param name="corpCode"></param>
        /// <param name="goodCode"></param>
        /// <param name="goodName"></param>
        /// <param name="unit"></param>
        /// <param name="factory"></param>
        /// <param name="jx"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public static bool RegisteNewGoods(string corpCode, string goodCode, string goodName, string unit, string factory, string jx, string style, out bool result)
        {
            result = false;
            // Uses the /api/Chain route instead of /Home, and builds all seven values into the
            // query string by concatenation.
            var ApiUrl = apiUrl + "/api/Chain/RegisteNewGoods?corpCode=" + corpCode + "&goodCode=" + goodCode + "&goodName=" + goodName + "&unit=" + unit + "&factory=" + factory + "&jx=" + jx + "&style=" + style;
            string returnString;
            var resultData = WebHelper.Instrance.RequestGetData(ApiUrl, out returnString, "utf-8");
            if (resultData)
            {
                var aa = JsonConvert.DeserializeObject<ChainApiReturn<bool>>(returnString);
                // On success result mirrors the reply's Data flag. A reply that arrives but says
                // false still makes the method return true with result false.
                result = aa.Data;
            }
            return resultData;
        }

        #endregion

        #region 连锁药品查询条件
        /// <summary>
        /// 连锁药品查询条件
        /// </summary>
        /// <param name="corpCode"></param>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        public static bool GetGoodsSelectCondition(string corpCode, out DataSet dataSet)
        {
            // An empty DataSet is assigned first, so callers get a non-null DataSet even when the
            // request fails.
            dataSet = new DataSet();
            // Only corpCode varies between calls; the condition value is a fixed literal.
            var ApiUrl = apiUrl + "/Home/GetParamInfo?corpCode=" + corpCode + "&condition=查询条件";
            string returnString;
            var resultData = WebHelper.Instrance.RequestGetData(ApiUrl, out returnString, "utf-8");
            if (resultData)
            {
                // The reply's Data replaces the empty DataSet; JsonConvert is used here for its
                // DataSet support.
                var aa = JsonConvert.DeserializeObject<ChainApiReturn<DataSet>>(returnString);
                dataSet = aa.Data;
            }
            return resultData;
        }
        #endregion

        #region 连锁业务活动
        /// <summary>
        /// 连锁业务活动
        /// </summary>
        /// <param name="corpCode"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool GetBusinessActivities(string corpCode, out BackResult<List<ChainApiBusinessActivities>> data)
        {
            var ApiUrl = apiUrl + "/Home/GetActivites";
            // Unlike the query-string GET calls, this one sends corpCode as a form-style POST
            // body.
            string para = "corpCode=" + corpCode;
            string returnString;
            var result = WebHelper.Instrance.RequestPostData(ApiUrl, para, out returnString, "utf-8");
            data = result ? jss.Deserialize<BackResult<List<ChainApiBusinessActivities>>>(returnString) : null;
            return result;
        }

        /// <summary>
        /// 获取异地配送单信息
        /// </summary>
        /// <param name="corpCode"></param>
        /// <param name="dateTime"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool GetRemoteOrder(string corpCode, DateTime dateTime, string supplierName, out BackResult<List<ChainApiRemoteOrder>> data)
        {
            var ApiUrl = apiUrl + "/Home/GetRemoteOrder";
            // dateTime goes into the body in the current culture's default pattern, because
            // string.Format has no format provider.
            string para = string.Format("corpCode={0}&dateTime={1}&supplierName={2}", corpCode, dateTime, supplierName);
            string returnString;
            var result = WebHelper.Instrance.RequestPostData(ApiUrl, para, out returnString, "utf-8");
            data = result ? jss.Deserialize<BackResult<List<ChainApiRemoteOrder>>>(returnString) : null;
            return result;
        }

        /// <summary>
        /// 告知连锁公司我们收到异地配送单信息
        /// </summary>
        /// <param name="corpCode"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public static bool SendReceivedRemoteOrder(string corpCode, string order)
        {
            var ApiUrl = apiUrl + "/Home/SendReceivedRemoteOrder";
            // The result of the call is only the helper's bool; the reply text is read into
            // returnString and then dropped.
            string para = "corpCode=" + corpCode + "&order=" + order;//传递JSON字符串
            string returnString;
            var result = WebHelper.Instrance.RequestPostData(ApiUrl, para, out returnString, "utf-8");
            return result;
        }

        #endregion

        #region 连锁业务活动Api

        /// <summary>
        /// 连锁业务活动Api
        /// </summary>
        /// <param name="corpCode"></param>
        /// <param name="goodCode"></param>
        /// <param name="output"></param>
        /// <returns></returns>
        public static bool GetApiBusinessActivities(string corpCode, string goodCode, out BackResult<ChainApiActivityProduct> output)
        {

            var ApiUrl = apiUrl + "/Home/GetActivity";
            string para = "corpCode=" + corpCode + "&goodCode=" + goodCode;
            // The helper performs both the POST and the parse, so output and the returned bool are
            // whatever that helper produces for this URL and body.
            return WebHelper.Instrance.RequestPostDataShaderJson<BackResult<ChainApiActivityProduct>>(ApiUrl, para, out output, "utf-8");
        }

        #endregion

        #region 提货申请单查询

        /// <summary>
        /// 返回主单表数据
        /// </summary>
        /// <param name="corpCode">企业编码</param>
        /// <param name="djbh">单据编号</param>
        /// <param name="startTime">开始日期</param>
        /// <param name="endTime">结束日期</param>
        /// <param name="auditState">审核状态</param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool GetChainTicketPlanMain(string corpCode, string djbh, DateTime startTime, DateTime endTime, int auditState, out BackResult<DataTable> data)
        {
            // Uses an interpolated string, so the dates follow the current culture. Note that
            // corpCode is sent under the query key regCode. This three-argument RequestPostData
            // overload leaves the encoding to the helper's default.
            var ApiUrl = $"{apiUrl}/api/Chain/GetChainTicketPlanMain?regCode={corpCode}&djbh={djbh}&startTime={startTime}&endTime={endTime}&auditState={auditState}";
            var aResult = WebHelper.Instrance.RequestPostData(ApiUrl, "", out string returnString);
            // On failure data is null; on success the table arrives inside BackResult through
            // JsonConvert's DataTable support.
            data = aResult ? JsonConvert.DeserializeObject<BackResult<DataTable>>(returnString) : null;
            return aResult;
        }

        /// <summary>
        /// 返回从表数据
        /// </summary>
        /// <param name="orderNo">单据编号</param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool GetChainTicketPlanList(string orderNo, out BackResult<DataTable> data)
        {
            // Posts an empty body; orderNo is the only filter and travels in the query string.
            var ApiUrl = $"{apiUrl}/api/Chain/GetChainTicketPlanList?orderNo={orderNo}";
            var aResult = WebHelper.Instrance.RequestPostData(ApiUrl, "", out string returnString);
            data = aResult ? JsonConvert.DeserializeObject<BackResult<DataTable>>(returnString) : null;
            return aResult;
        }

        /// <summary>
        /// 对连锁的提货单进行审核
        /// </summary>
        /// <param name="orderNo">单据编号</param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool SetChainTicketPlanAudit(string orderNo, out BackResult<bool> data)
        {
            // The audit request has no body; the order to audit is named only by orderNo in the
            // query.
            var ApiUrl = $"{apiUrl}/api/Chain/SetChainTicketPlanAudit?orderNo={orderNo}";
            var aResult = WebHelper.Instrance.RequestPostData(ApiUrl, "", out string returnString);
            // This call parses with the JavaScriptSerializer, since the payload is a plain bool
            // with no DataTable inside.
            data = aResult ? jss.Deserialize<BackResult<bool>>(returnString) : null;
            return aResult;
        }

        #endregion

        #endregion

        /// <summary>
        /// 连锁采购上传返回结果
        /// </summary>
        private class ChainResultReturn
        {
            /// <summary>
            /// Filled by JsonConvert from the older OrderSubmit overload's reply; Newtonsoft
            /// matches the reply's keys to these property names without regard to case.
            /// </summary>
            public bool Result { get; set; }

            /// <summary>
            /// Passed to the caller through that overload's orderNum out parameter.
            /// </summary>
            public string OrderNum { get; set; }
        }
    }
}
