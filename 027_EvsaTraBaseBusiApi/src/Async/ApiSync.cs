/*
 * Sends sync requests to the server at ApiBase.SyncUrl as JSON POSTs. One call uploads client data
 * wrapped in a sync configuration, and two calls fetch configuration with an empty body. Every
 * call reads Settings.Token and Global.CorpCode as headers at call time, so both must be set
 * before any call. Each call passes utf-8 and text/json to
 * WebHelper.Instrance.RequestPostDataShaderJson and returns its bool, with the parsed reply in the
 * out parameter.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Evsatra.Busi.Entity;
using EvsaTra.Elralor.Data.Sync.Client.Utility;
using Evsatra.Common.SysCommon;
using System.Data;

namespace EvsaTra.Base.Busi.Api.Async
{
    public class ApiSync
    {
        /// <summary>
        /// 客户端上传数据到服务器
        /// </summary>
        /// <param name="syncConfig">同步配置及数据</param>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool SyncData(SyncConfig<string> syncConfig, out BackResult backResult)
        {
            string url = ApiBase.SyncUrl + "/api/Sync/Index";
            // Data is a string here, so an already-built payload is sent as one JSON string field
            // beside the inherited configuration fields.
            string paramData = JsonConvert.SerializeObject(syncConfig)??"";
            
            // The returned bool and backResult come straight from WebHelper; no ResultCode check
            // is made here, so callers must inspect backResult themselves.
            return WebHelper.Instrance.RequestPostDataShaderJson(
                url,
                paramData,
                out backResult,
                "utf-8",
                new Dictionary<string, string>() { { "Token", Settings.Token }, { "CorpCode", Global.CorpCode } },
                "text/json"
                );
        }

        /// <summary>
        /// 获取同步cloud服务器的配置
        /// </summary>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool GetSyncConfig(out BackResult<List<jxc_s_SyncConfig>> backResult)
        {
            // The body is empty, so the only request inputs are this route and the Token and
            // CorpCode headers.
            string url = ApiBase.SyncUrl + "/api/Sync/GetSyncConfig";
            //获取同步配置
            string paramData = "";
            return WebHelper.Instrance.RequestPostDataShaderJson<BackResult<List<jxc_s_SyncConfig>>>(
                url,
                paramData,
                out backResult,
                "utf-8",
                new Dictionary<string, string>() { { "Token", Settings.Token }, { "CorpCode", Global.CorpCode } },
                "text/json"
                );
        }

        /// <summary>
        /// 获取后台修改活动配置
        /// </summary>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool GetServerModify(out BackResult<DataSet, List<ServerSyncConfigMain>> backResult)
        {
            // The reply carries two payloads, a DataSet and the list of ServerSyncConfigMain
            // entries that describe tables.
            string url = ApiBase.SyncUrl + "/api/Sync/GetServerModify";
            //获取更新门店活动基础数据
            string paramData = "";
            return WebHelper.Instrance.RequestPostDataShaderJson(
                url,
                paramData,
                out backResult,
                "utf-8",
                new Dictionary<string, string>() { { "Token", Settings.Token }, { "CorpCode", Global.CorpCode } },
                "text/json"
                );
        }

    }
}
