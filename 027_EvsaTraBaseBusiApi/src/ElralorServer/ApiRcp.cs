/*
 * Wraps the remote prescription and doctor endpoints of the server at ApiBase.ElralorServerUrl.
 * Each method builds a URL, optionally serializes a body with Json.NET, and posts it through
 * WebHelper.Instrance.RequestPostDataShaderJson with Key and Token headers read from
 * ApiBase.Token. The first four methods return the helper's bool and pass the parsed envelope back
 * through an out parameter. Most of the others ignore that bool and return Data only when
 * ResultCode is "200", otherwise null, false or -1. Nothing is cached here, so ApiBase's URL and
 * token values must be set before any call.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using EvsaTra.Base.Busi.Api.ElralorServer.Entity;
using EvsaTra.Elralor.Data.Sync.Client.Utility;

namespace EvsaTra.Base.Busi.Api.ElralorServer
{
    /// <summary>
    /// 远程处方接口
    /// </summary>
    public class ApiRcp
    {
        ////////处方相关///////////////////

        /// <summary>
        /// 获取可用医生列表
        /// </summary>
        /// <param name="backResult"></param> 
        /// <returns></returns>
        public static bool GetOnlineDoctor(out BackResult<List<Doctor>> backResult)
        {
            string apiUrl = ApiBase.ElralorServerUrl + "/api/Rcp/GetOnlineDoctor";
            // An empty body still goes out as a POST, so any inputs for this endpoint must travel
            // in the query string.
            string data = "";
            // The header dictionary is rebuilt on every call, so a token changed in ApiBase.Token
            // is used from the next request on. The bool is passed straight through, so callers
            // must also check backResult.ResultCode themselves.
            var result = WebHelper.Instrance.RequestPostDataShaderJson<BackResult<List<Doctor>>>(apiUrl, data,
                out backResult, headers: new Dictionary<string, string>() { { "Key", ApiBase.Token.ElralorServerApk },
                { "Token", ApiBase.Token.ElralorServerToken } });
            return result;
        }

        /// <summary>
        /// 会诊申请
        /// </summary>
        /// <param name="backResult"></param> 
        /// <returns></returns>
        public static bool ConnectDoct(DoctAuditValue doctAuditValue, out BackResult<bool> backResult)
        {
            string apiUrl = ApiBase.ElralorServerUrl + "/api/Rcp/ConnectDoct";
            // Json.NET turns a null doctAuditValue into the text null, which is then posted as the
            // body.
            string data = JsonConvert.SerializeObject(doctAuditValue) ?? "";
            var result = WebHelper.Instrance.RequestPostDataShaderJson<BackResult<bool>>(apiUrl, data,
                out backResult, headers: new Dictionary<string, string>() { { "Key", ApiBase.Token.ElralorServerApk },
                { "Token", ApiBase.Token.ElralorServerToken } });
            return result;
        }

        /// <summary>
        /// 处方获取指定处方详情
        /// </summary>
        /// <param name="rcpNo"></param>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool GetRcpList(string rcpNo, out BackResult<List<RcpList>> backResult)
        {
            // rcpNo is appended as is, without URL encoding, so it must not contain characters
            // such as &, # or spaces that would change the query.
            string apiUrl = ApiBase.ElralorServerUrl + "/api/Rcp/GetRcpList?rcpNo=" + rcpNo;
            string data = "";
            var result = WebHelper.Instrance.RequestPostDataShaderJson<BackResult<List<RcpList>>>(apiUrl, data,
                out backResult, headers: new Dictionary<string, string>() { { "Key", ApiBase.Token.ElralorServerApk },
                { "Token", ApiBase.Token.ElralorServerToken } });
            return result;
        }

        /// <summary>
        /// 获取处方列表
        /// </summary>
        /// <param name="corpCode"></param>
        /// <param name="customerName"></param>
        /// <param name="state"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool GetRcpMain(string corpCode, string customerName, int state, DateTime startTime, DateTime endTime, int pageIndex, int pageSize, out BackResult<int, List<RcpMain>> backResult)
        {
            // corpCode is sent as regCode and customerName as clientName. Both DateTime values use
            // their default ToString under the current culture, so the server must accept that
            // culture's date format. Text values are not URL-encoded.
            string apiUrl = string.Format("{0}/api/Rcp/GetRcpMains?regCode={1}&clientName={2}&state={3}&start={4}&end={5}&pageIndex={6}&pageSize={7}",
                ApiBase.ElralorServerUrl, corpCode, customerName, state, startTime, endTime, pageIndex, pageSize);
            string data = "";
            var result = WebHelper.Instrance.RequestPostDataShaderJson<BackResult<int, List<RcpMain>>>(apiUrl, data,
                out backResult, headers: new Dictionary<string, string>() { { "Key", ApiBase.Token.ElralorServerApk },
                { "Token", ApiBase.Token.ElralorServerToken } });
            return result;
        }

        /// <summary>
        /// Unlike the paged overload, this one reports no status. A null return covers both a
        /// failed request and a non-200 answer, so callers cannot tell a missing prescription from
        /// a transport error.
        /// </summary>
        public static RcpMain GetRcpMain(string rcpNo)
        {
            string apiUrl = ApiBase.ElralorServerUrl + "/api/Rcp/GetRcpMainByRcpNo?rcpNo=" + rcpNo;
            string data = "";
            BackResult<RcpMain> backResult;
            var result = WebHelper.Instrance.RequestPostDataShaderJson<BackResult<RcpMain>>(apiUrl, data,
                out backResult, headers: new Dictionary<string, string>() { { "Key", ApiBase.Token.ElralorServerApk },
                { "Token", ApiBase.Token.ElralorServerToken } });
            // The helper's bool in result is not consulted. Success depends only on a non-null
            // envelope whose ResultCode string equals "200" exactly.
            if (backResult != null && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            return null;
        }

        /// <summary>
        /// The state value is formatted into the query. A false return means either the server
        /// answered false, or the call failed or did not return "200".
        /// </summary>
        public static bool UpdateRcpState(int state, string rcpNo)
        {
            // With state 3 and rcpNo R1, the query becomes UpdateRcpState?state=3&rcpNo=R1.
            string apiUrl = string.Format("{0}/api/Rcp/UpdateRcpState?state={1}&rcpNo={2}",
                ApiBase.ElralorServerUrl, state, rcpNo);
            string data = "";
            BackResult<bool> backResult;
            var result = WebHelper.Instrance.RequestPostDataShaderJson<BackResult<bool>>(apiUrl, data,
                out backResult, headers: new Dictionary<string, string>() { { "Key", ApiBase.Token.ElralorServerApk },
                { "Token", ApiBase.Token.ElralorServerToken } });
            if (backResult != null && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            return false;
        }

        /// <summary>
        /// The whole model is posted as a JSON body. The same false covers a server refusal and a
        /// failed request.
        /// </summary>
        public static bool UpdateRcpMain(RcpMain model)
        {
            string apiUrl = ApiBase.ElralorServerUrl + "/api/Rcp/RcpMainUpdate";
            string data = JsonConvert.SerializeObject(model) ?? "";
            BackResult<bool> backResult;
            var result = WebHelper.Instrance.RequestPostDataShaderJson<BackResult<bool>>(apiUrl, data,
                out backResult, headers: new Dictionary<string, string>() { { "Key", ApiBase.Token.ElralorServerApk },
                { "Token", ApiBase.Token.ElralorServerToken } });
            if (backResult != null && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            return false;
        }

        /// <summary>
        /// The returned string is Data as the server sent it. Null means the request failed or
        /// ResultCode was not "200".
        /// </summary>
        public static string GetRcpImgById(string rcpId)
        {
            // rcpId is concatenated unencoded, with the same character limits as rcpNo above.
            string apiUrl = ApiBase.ElralorServerUrl + "/api/Rcp/GetRcpImgById?rcpId=" + rcpId;
            string data = "";
            BackResult<string> backResult;
            var result = WebHelper.Instrance.RequestPostDataShaderJson<BackResult<string>>(apiUrl, data,
                out backResult, headers: new Dictionary<string, string>() { { "Key", ApiBase.Token.ElralorServerApk },
                { "Token", ApiBase.Token.ElralorServerToken } });
            if (backResult != null && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            return null;
        }

        /// <summary>
        /// -1 is the failure value here. If the server itself returned -1 in Data, the two cases
        /// could not be told apart.
        /// </summary>
        public static int RcpImgAdd(RcpImg rcpImg)
        {
            string apiUrl = ApiBase.ElralorServerUrl + "/api/Rcp/RcpImgAdd";
            // The RcpImg object is serialized whole, so every property Json.NET writes for it
            // reaches the server.
            string data = JsonConvert.SerializeObject(rcpImg) ?? "";
            BackResult<int> backResult;
            var result = WebHelper.Instrance.RequestPostDataShaderJson<BackResult<int>>(apiUrl, data,
                out backResult, headers: new Dictionary<string, string>() { { "Key", ApiBase.Token.ElralorServerApk },
                { "Token", ApiBase.Token.ElralorServerToken } });
            if (backResult != null && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            return -1;
        }

        /// <summary>
        /// The entire list is posted in one request as a JSON array, so success or failure applies
        /// to the list as a whole. An empty list is sent as [].
        /// </summary>
        public static bool UpdateRcpList(List<RcpList> list)
        {
            string apiUrl = ApiBase.ElralorServerUrl + "/api/Rcp/UpdateRcpList";
            // A null list serializes to the text null rather than to an empty array.
            string data = JsonConvert.SerializeObject(list) ?? "";
            BackResult<bool> backResult;
            var result = WebHelper.Instrance.RequestPostDataShaderJson<BackResult<bool>>(apiUrl, data,
                out backResult, headers: new Dictionary<string, string>() { { "Key", ApiBase.Token.ElralorServerApk },
                { "Token", ApiBase.Token.ElralorServerToken } });
            if (backResult != null && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            return false;
        }

        /// <summary>
        /// 获取医生详情
        /// </summary>
        /// <param name="doctId"></param>
        /// <returns></returns>
        public static Doctor GetDoctorById(int doctId)
        {
            // Null is returned when no envelope arrives or ResultCode is not "200", not only when
            // the doctor does not exist.
            string apiUrl = string.Format("{0}/api/Rcp/GetDoctById?doctId={1}", ApiBase.ElralorServerUrl, doctId);
            string data = "";
            BackResult<Doctor> backResult;
            var result = WebHelper.Instrance.RequestPostDataShaderJson<BackResult<Doctor>>(apiUrl, data,
                out backResult, headers: new Dictionary<string, string>() { { "Key", ApiBase.Token.ElralorServerApk },
                { "Token", ApiBase.Token.ElralorServerToken } });
            if (backResult != null && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            return null;
        }

        /// <summary>
        /// The URL order differs from the parameter order: pageIndex and pageSize come first, then
        /// name and hosName. All values are unencoded.
        /// </summary>
        public static List<Doctor> GetDoctorList(string name, string hosName, int pageIndex, int pageSize)
        {
            string apiUrl = string.Format("{0}/api/Rcp/GetDoctors?pageIndex={1}&pageSize={2}&name={3}&hosName={4}",
                ApiBase.ElralorServerUrl, pageIndex, pageSize, name, hosName);
            string data = "";
            BackResult<int, List<Doctor>> backResult;
            var result = WebHelper.Instrance.RequestPostDataShaderJson<BackResult<int, List<Doctor>>>(apiUrl, data,
                out backResult, headers: new Dictionary<string, string>() { { "Key", ApiBase.Token.ElralorServerApk },
                { "Token", ApiBase.Token.ElralorServerToken } });
            // The envelope carries two values, but only Data1, the doctor list, is returned. The
            // int part is discarded.
            if (backResult != null && backResult.ResultCode == "200")
            {
                return backResult.Data1;
            }
            return null;
        }

        /// <summary>
        /// This asks for page index 0 with a page size of 1000 and empty name and hospital filters.
        /// At most 1000 doctors come back, as the server pages them, and any beyond that are not
        /// returned.
        /// </summary>
        public static List<Doctor> GetDoctorList()
        {
            return GetDoctorList("", "", 0, 1000);
        }
    }
}
