/*
 * Uploads and fetches file records (image bytes with naming metadata) through the chain API at
 * ApiBase.Chain.ApiUrl. Both methods POST JSON through WebHelper with Key and Token headers taken
 * from ApiBase.Token. Both reduce every outcome to one simple value. An upload counts only when
 * the request succeeds, ResultCode is "200" and Data is true. A fetch yields Data only on a
 * successful "200" reply, and otherwise null.
 */
using System.Collections.Generic;
using Evsatra.Busi.Entity;
using Newtonsoft.Json;
using System.IO;
using EvsaTra.Elralor.Data.Sync.Client.Utility;
using EvsaTra.Base.Busi.Api.Chain.Entity;

namespace EvsaTra.Base.Busi.Api.Chain
{
    /// <summary>
    /// spkfk接口
    /// </summary>
    public class ChainFileHelper
    {
        /// <summary>
        /// 上传
        /// </summary>
        /// <param name="fileInfo">文件信息</param>
        public static bool FileUpload(ChainFileInfo fileInfo)
        {
            string url = ApiBase.Chain.ApiUrl + "/api/File/Upload";
            string paramData = JsonConvert.SerializeObject(fileInfo);
            BackResult<bool> backResult;

            if (WebHelper.Instrance.RequestPostDataShaderJson(
                url,
                paramData,
                out backResult,
                "utf-8",
                new Dictionary<string, string>() { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } },
                "text/json"
                ))
            {

                // A successful request with code "500", or with "200" and Data false, still falls
                // through to false.
                if (backResult.ResultCode == "200" && backResult.Data)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 查询文件数据
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="tplx">图片类型</param>
        /// <param name="zlid">资料ID</param>
        public static ChainFileInfo GetFile(string tableName, string tplx, string zlid)
        {
            // The three values go both in the query string, with the table under tbname, and in
            // the JSON body.
            string url = ApiBase.Chain.ApiUrl + "/api/File/Get" + $"?tbname={tableName}&tplx={tplx}&zlid={zlid}";
            // Newtonsoft uses these anonymous property names as the JSON keys: tablename, tplx and
            // zlid.
            var data = new { tablename = tableName, tplx, zlid };
            string paramData = JsonConvert.SerializeObject(data);
            BackResult<ChainFileInfo> backResult;
            if (WebHelper.Instrance.RequestPostDataShaderJson(
                url,
                paramData,
                out backResult,
                "utf-8",
                new Dictionary<string, string>() { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } },
                "text/json"
                ))
            {
                // A "200" reply with null Data also returns null, the same as a failure.
                if (backResult.ResultCode == "200")
                    return backResult.Data;
            }

            return null;
        }
    }
}
