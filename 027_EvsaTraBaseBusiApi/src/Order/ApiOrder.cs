/*
 * Fetches an order's product lines from the remote order service and turns each line into a row
 * that looks up its matching local product. GetOrderGoodInfo posts the query and deserializes the
 * reply into OrderGoodInfo objects. Setting ElralorSpid on a row queries the local goods table and
 * copies the local name, specification, approval number and factory onto it. GetPropertyError then
 * compares those local values with the extracted ones, so a DevExpress editor can flag each
 * mismatch as a warning.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Evsatra.Base.DBUtility;
using EvsaTra.Elralor.Data.Sync.Client.Utility;
namespace EvsaTra.Base.Busi.Api.Order
{
    public static class ApiOrder
    {

        /// <summary>
        /// Returns the transport result. backResult is filled only when the request succeeded and
        /// stays null otherwise, so check the return value first.
        /// </summary>
        public static bool GetOrderGoodInfo(string corpCode, string supplierName, string orderNo, out BackResult<List<OrderGoodInfo>> backResult)
        {
            backResult = null;
            string url = $"{ApiBase.ApiUrl}/Order/GetOrderInfo";
            string postParam = $"corpCode={corpCode}&supplierName={supplierName}&orderNo={orderNo}";
            string jsonResult;
            var result = WebHelper.Instrance.RequestPostData(url, postParam, out jsonResult);
            if (result)
            {
                // Deserialization exceptions are not caught here and reach the caller.
                backResult = JsonConvert.DeserializeObject<BackResult<List<OrderGoodInfo>>>(jsonResult);
            }
            return result;
        }

        public class OrderGoodInfo : IDXDataErrorInfo
        {
            private string elralorSpid;
            private string goodCode;
            public long ID { get; set; }
            public string djbh { get; set; }
            public int djsn { get; set; }
            public string rq { get; set; }
            public string spid { get; set; }
            public decimal? shl { get; set; }
            public decimal? hshj { get; set; }
            /// <summary>
            /// Null when either price or quantity is null; e.g. hshj 2.5 and shl 4 give 10.
            /// </summary>
            public decimal? Amt { get { return hshj * shl; } }
            public string dwbh { get; set;}
            public string pihao { get; set; }
            public string sxrq { get; set; }
            public string baozhiqi { get; set; }
            public string spmch { get; set; }
            public string shpgg { get; set; }
            public string dw { get; set; }
            public string pizhwh { get; set; }
            public string shpchd { get; set; }
            public string shengccj { get; set; }
            public string dwmch { get; set; }
            public string xgdjbh { get; set; }
            public string MapSpid { get; set; }

            public string ElralorSpid
            {
                get
                {
                    return elralorSpid;
                }
                set
                {
                    // The raw value is stored before the lookup, so GoodCode's fallback and
                    // GetPropertyError still see it when no local row matches.
                    elralorSpid = value;
                    // Backslashes and single quotes are doubled before the value is placed inside
                    // the quoted SQL literal; a null value stays null here.
                    var safeValue = value?.Replace("\\", "\\\\").Replace("'", "''");
                    // Runs one database query per assignment, so populating many rows issues one
                    // query each; only the first matching row is read.
                    var eModel = DBHelper.ReaderToModel<Evsatra.Busi.Entity.JXC_Good_BaseInfo>($"select * from jxc_good_baseinfo where goodcode='{safeValue}' limit 0,1");
                    // With no match, goodCode, GoodName, Style, ApvNo and Factory keep their
                    // previous values rather than being cleared.
                    if (eModel != null)
                    {
                        goodCode = eModel.GoodCode;
                        GoodName = eModel.GoodName;
                        Style = eModel.Style;
                        ApvNo = eModel.ApvNo;
                        Factory = eModel.Factory;
                    }

                }
            }

            public string GoodCode
            {
                get
                {
                    // Falls back to ElralorSpid while no local code is known; e.g. ElralorSpid
                    // "A1" with no matching row makes GoodCode return "A1".
                    if (string.IsNullOrWhiteSpace(goodCode))
                        return ElralorSpid;
                    else
                        return goodCode;
                }
                set
                {
                    goodCode = value;
                }
            }

            public string GoodName { get; set; }
            public string Style { get; set; }
            public string ApvNo { get; set; }
            public string Factory { get; set; }

            /// <summary>
            /// Each case pairs an extracted field with its local counterpart, so both cells of a
            /// pair get the same warning; properties not listed leave info untouched. The string
            /// comparison is ordinal equality, so null versus empty, or text differing only in
            /// spaces, counts as a mismatch.
            /// </summary>
            public void GetPropertyError(string propertyName, ErrorInfo info)
            {
                switch (propertyName)
                {
                    case nameof(GoodName):
                    case nameof(spmch):
                        if (GoodName != spmch)
                        {
                            info.ErrorText = "提取的商品名称与本地的不一样";
                            info.ErrorType = ErrorType.Warning;
                        }
                        break;
                    case nameof(ElralorSpid):
                    case nameof(GoodCode):
                        // Because GoodCode falls back to elralorSpid when goodCode is blank, this
                        // warns only when a local code was found and differs.
                        if (GoodCode != elralorSpid)
                        {
                            info.ErrorText = "提取的商品编码与本地的不一样";
                            info.ErrorType = ErrorType.Warning;
                        }
                        break;
                    case nameof(ApvNo):
                    case nameof(pizhwh):
                        if (ApvNo != pizhwh)
                        {
                            info.ErrorText = "提取的批准文号与本地的不一样";
                            info.ErrorType = ErrorType.Warning;
                        }
                        break;
                    case nameof(Style):
                    case nameof(shpgg):
                        if (Style != shpgg)
                        {
                            info.ErrorText = "提取的规格与本地的不一样";
                            info.ErrorType = ErrorType.Warning;
                        }
                        break;

                    case nameof(Factory):
                    case nameof(shpchd):
                        if (shpchd != Factory)
                        {
                            info.ErrorText = "提取的商品产地与本地的不一样";
                            info.ErrorType = ErrorType.Warning;
                        }
                        break;
                }

            }

            /// <summary>
            /// No row-level error is reported; all checks are per property.
            /// </summary>
            public void GetError(ErrorInfo info)
            {

            }
        }
    }
}
