/*
 * Copies rows from a local MySQL database to a remote WCF sync service one page at a time.
 * SqlSugar does the reads and status updates, and a DbSyncClient proxy makes the remote calls. A
 * constructor chooses where the connection string, the sync-config URL and the service endpoint
 * come from, then loads a shared SyncData description of tables from that URL. The typed Sync*
 * methods each push one table. After pushing, they either advance a watermark kept in
 * jxc_s_keyvalue or mark sent rows with RptStatus 20 so those rows drop out of the next query.
 * SyncQuickly and SyncDelay apply the same two patterns generically from the loaded SyncData, and
 * CreateDataTempFile writes a SyncData document of that shape to disk as JSON.
 */
using EvsaTra.Elralor.Data.Sync.Client.Log;
using EvsaTra.Base.Wcf.DataSync.Models;
using EvsaTra.Base.Wcf.DataSync.WcfDbSync;
using Newtonsoft.Json;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using EvsaTra.Elralor.Data.Sync.Client.Utility;
using Evsatra.Base.DBUtility;
using System.Threading.Tasks;
using Evsatra.Base.Utility;
using System.Configuration;
using System.IO;
using Task = System.Threading.Tasks.Task;
using System.ServiceModel;

namespace EvsaTra.Base.Wcf.DataSync
{
    /// <summary>
    /// Construct an instance before calling any Sync method, because the constructor sets server,
    /// client and the shared SyncData that those methods read without checking.
    /// </summary>
    public class DbSync
    {
        /// <summary>
        /// Address that InitialSyncData downloads the SyncData JSON from. It comes from the
        /// UrlForTemp setting for configType 0, or from the corp config's ChainSyncConfigUrl for
        /// configType 1.
        /// </summary>
        private readonly string Url;
        /// <summary>
        /// URL that GetClientSqlScript fetches with a GET request. It is set in the same branch of
        /// the constructor as Url.
        /// </summary>
        private readonly string ClientSqlScript;
        /// <summary>
        /// Static, so every instance in the process shares it. Once one instance deserializes it
        /// successfully, later instances skip the download. SyncQuickly and SyncDelay iterate over
        /// it and need it to be non-null.
        /// </summary>
        private static SyncData SyncData;
        /// <summary>
        /// WCF proxy that receives each page of rows. For configType 1 it targets an endpoint
        /// chosen at runtime; for configType 0 it is built with its parameterless constructor.
        /// </summary>
        private readonly DbSyncClient client;
        private readonly string cnnStr;
        /// <summary>
        /// SqlSugar client for the local MySQL database. Every watermark maximum, page query and
        /// RptStatus update in the sync methods runs through it.
        /// </summary>
        private SqlSugarClient server;

        private string DBPort = "3366";
        private string DBHost = "localhost";
        private string DBPwd = "YOUR_DB_PASSWORD";
        private string DBName = "jxc";

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitialSyncData()
        {
            // The field is static, so once it is loaded the HTTP request is never repeated. If an
            // earlier download or parse failed, the field is still null and this call tries again.
            if (SyncData != null) return;
            var hp = new Evsatra.Base.Utility.HttpHelper();
            var hpi = new Evsatra.Base.Utility.HttpItem
            {
                URL = Url
            };
            // Downloads the configuration text from Url. The response body is read from Html.
            var hpr = hp.GetHtml(hpi);
            // Blank or whitespace-only content counts as a failure. The error is logged and
            // SyncData keeps its previous value, which is null on this path.
            if (string.IsNullOrWhiteSpace(hpr.Html))
            {
                LogHelper.Error("获取同步配置文件失败");
                return;
            }
            try
            {
                // The JSON must match the SyncData shape, which is the same shape
                // CreateDataTempFile serializes. A parse exception is swallowed below after the
                // same log message, so the constructor never fails because of the config download.
                SyncData = JsonConvert.DeserializeObject<SyncData>(hpr.Html);
            }
            catch
            {
                LogHelper.Error("获取同步配置文件失败");
            }
        }

        /// <summary>
        /// 获取客户端更新脚本
        /// </summary>
        /// <returns></returns>
        public string GetClientSqlScript()
        {
            string script;
            // Sends a UTF-8 GET request with a form content type and no extra headers. The
            // response text comes back through the out parameter and is returned as it is.
            WebHelper.Instrance.RequestGetData(ClientSqlScript, out script, "utf-8", null, "application/x-www-form-urlencoded");
            return script;
        }

        /// <summary>
        /// configType 0 builds the connection from DBFactory and app settings. configType 1 looks
        /// up this corp's sync endpoints on a config server. Any other value sets none of server,
        /// Url, ClientSqlScript or client, and goes straight to InitialSyncData.
        /// </summary>
        public DbSync(int configType = 0, string cnnStr = "")
        {
            // An empty or whitespace argument falls back to the connStr entry in the application
            // config. This fallback happens before DbConst is initialised, so DbConst always
            // receives a non-blank string when the entry exists.
            if (string.IsNullOrWhiteSpace(cnnStr))
            {
                cnnStr = ConfigurationManager.ConnectionStrings["connStr"].ConnectionString;
            }

            // Runs before either branch, so it happens for every configType, including values the
            // branches below do not handle.
            DbConst.GetInstance().InitDbConst(cnnStr);
            if (configType == 0)
            {
                // In this branch the SqlSugar connection string comes from DBFactory.GetConnStr(),
                // not from cnnStr. IsAutoCloseConnection makes SqlSugar open and close the
                // connection around each operation.
                server = new SqlSugarClient(new ConnectionConfig()
                {
                    IsAutoCloseConnection = true,
                    ConnectionString = DBFactory.GetConnStr(),
                    DbType = SqlSugar.DbType.MySql
                });
                Url = ConfigurationManager.AppSettings["UrlForTemp"];
                ClientSqlScript = ConfigurationManager.AppSettings["ClientSqlScript"];
                // The parameterless proxy constructor takes its binding and endpoint from the
                // application's WCF client configuration.
                client = new DbSyncClient();
            }
            else if (configType == 1)
            {
                // Unlike branch 0, the SqlSugar connection here uses the resolved cnnStr directly.
                server = new SqlSugarClient(new ConnectionConfig()
                {
                    IsAutoCloseConnection = true,
                    ConnectionString = cnnStr,
                    DbType = SqlSugar.DbType.MySql
                });
                // Reads the corp code from the first row of jxc_s_corpinfo. If there is no row,
                // the constructor returns immediately. That leaves Url, ClientSqlScript and client
                // unset and skips InitialSyncData.
                var regcode = DBHelper.ExecuteScalar("select CorpCode from jxc_s_corpinfo limit 0,1");
                if (regcode == null) return;
                // The config server base comes from SyncConfigServer, with a loopback default when
                // the setting is missing. The corp code is appended as the regCode query value,
                // for example base + "/api/MainApi/GetCorpConfig?regCode=" + code.
                var url = $"{ConfigurationManager.AppSettings["SyncConfigServer"] ?? "http://127.0.0.1"}/api/MainApi/GetCorpConfig?regCode={regcode}";
                var result = default(BackResult<CorpConfig>);
                // Deserializes the JSON response into BackResult<CorpConfig> through the out
                // parameter. The null checks on the next line cover a response that yields
                // nothing.
                WebHelper.Instrance.RequestGetDataShaderJson<BackResult<CorpConfig>>(url, out result, "utf-8", new Dictionary<string, string>(), "application/json");
                // Both ChainSyncUrl and ChainSyncClientRunSqlUrl must be non-empty to continue. A
                // missing result, missing Data or either empty URL goes to the else branch and
                // throws.
                if (result != null && result.Data != null && !string.IsNullOrEmpty(result.Data.ChainSyncUrl) && !string.IsNullOrEmpty(result.Data.ChainSyncClientRunSqlUrl))
                {
                    if (string.IsNullOrEmpty(result.Data.ChainSyncUrl))
                    {
                       throw (new Exception("获取配置文件失败"));
                    }
                    // Url is taken from ChainSyncConfigUrl, a third field that the guard above
                    // does not test.
                    Url = result.Data.ChainSyncConfigUrl;
                    ClientSqlScript = result.Data.ChainSyncClientRunSqlUrl;
                    // Plain HTTP binding with no transport or message security.
                    // MaxReceivedMessageSize is raised to int.MaxValue so large replies from the
                    // service are not rejected at the binding's default size limit.
                    var b = new BasicHttpBinding(BasicHttpSecurityMode.None)
                    {
                        MaxReceivedMessageSize = int.MaxValue
                    };
                    // The proxy is pointed at the endpoint address the config server returned,
                    // using the binding built above.
                    client = new DbSyncClient(b, new EndpointAddress(result.Data.ChainSyncUrl));
                }
                else
                {
                    // This exception propagates out of the constructor, so the caller gets no
                    // instance when the corp config is incomplete.
                    throw(new Exception("获取配置文件失败"));
                }
            }
            // Reached after both configType branches, but not after the early return for a missing
            // corp code.
            InitialSyncData();
        }
        /// <summary>
        /// 基础药品
        /// </summary>
        /// <returns></returns>
        public bool SyncGoodBaseInfo()
        {
            // Name of the jxc_s_keyvalue row that stores this table's last synced SyncTimestamp.
            const string k = "DbSyncForGoodBase";
            // Lower bound, exclusive: only rows whose SyncTimestamp is later than the stored value
            // are sent.
            var t = GetSyncTime(k);
            var start = 0;
            // Page size. Each remote call carries at most 200 rows.
            const int count = 200;
            var sqlForMax = "select MAX(SyncTimestamp) from jxc_good_Baseinfo";
            // The upper bound is read once, before paging starts. Rows stamped later than this
            // value are left for the next run, and this same value is what gets stored as the new
            // watermark when paging ends.
            var max = server.Ado.GetScalar(sqlForMax);
            while (true)
            {
                // The comma join has no join condition, so each row is paired with every
                // jxc_s_corpinfo row to pick up CorpCode and CorpName. The limit clause pages by
                // offset over the window (t, max].
                var sql =
                    $"select jxc_good_baseinfo.*,jxc_s_corpinfo.CorpCode,jxc_s_corpinfo.CorpName from jxc_good_baseinfo,jxc_s_corpinfo where jxc_good_baseinfo.SyncTimestamp > '{t}' and jxc_good_baseinfo.SyncTimestamp<='{max}' ORDER BY jxc_good_baseinfo.SyncTimestamp desc limit {start},{count}; ";
                try
                {
                    // Maps the result columns onto jxc_good_baseinfo objects, including the joined
                    // CorpCode and CorpName.
                    var r = server.Ado.SqlQuery<jxc_good_baseinfo>(sql);
                    // An empty page means the whole window has been sent, so max becomes the new
                    // watermark. Example with 450 rows: offsets 0, 200 and 400 return 200, 200 and
                    // 50 rows, offset 600 returns nothing, and the key is then updated.
                    if (r.Count <= 0)
                    {
                        UpdateKeyValue(k, max);
                        break;
                    }
                    var data = r.Select(a => a).ToArray();
                    // The remote call's return value does not affect paging. Only an exception
                    // stops the loop.
                    var code = client.SyncGoodBaseInfo(data);
                    // Offset paging works here because nothing in this loop changes which rows
                    // match the query.
                    start += count;
                }
                catch (Exception ex)
                {
                    // Logs the method name followed by the exception message. The watermark has
                    // not been updated at this point, so the next run starts again from the old
                    // lower bound.
                    LogHelper.Error(string.Concat(new object[]
                   {
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message
                    }));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 商品批次
        /// </summary>
        /// <returns></returns>
        public bool SyncGoodBatch()
        {
            // Key for the jxc_good_batch watermark. The flow matches SyncGoodBaseInfo: exclusive
            // lower bound t, fixed upper bound max, offset paging by 200, and max stored only
            // after an empty page.
            const string k = "DbSyncForGoodBatch";
            var t = GetSyncTime(k);
            var start = 0;
            const int count = 200;
            const string sqlForMax = "select MAX(SyncTimestamp) from jxc_good_batch";
            // Read once, so the window cannot grow while paging is in progress.
            var max = server.Ado.GetScalar(sqlForMax);
            while (true)
            {
                // Uses table aliases a and b. The window and ordering are the same as the
                // base-info query, with batch rows joined to the corp info.
                var sql =
                    $"select a.*,b.CorpCode,b.CorpName from jxc_good_batch as a,jxc_s_corpinfo as b where a.SyncTimestamp > '{t}' and a.SyncTimestamp<='{max}' ORDER BY a.SyncTimestamp desc limit {start},{count}; ";
                try
                {
                    var r = server.Ado.SqlQuery<jxc_good_batch>(sql);
                    if (r.Count <= 0)
                    {
                        // The watermark moves only after every page in the window has been sent
                        // without an exception.
                        UpdateKeyValue(k, max);
                        break;
                    }
                    var data = r.Select(a => a).ToArray();
                    // Each page is pushed as a jxc_good_batch array.
                    var code = client.SyncGoodBatch(data);
                    start += count;
                }
                catch (Exception ex)
                {
                    // On failure, logs and returns false without touching the key. Pages already
                    // sent in this run will be selected again next time.
                    LogHelper.Error(string.Concat(new object[]
                  {
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message
                    }));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 会员
        /// </summary>
        /// <returns></returns>
        public bool SyncMember()
        {
            // Watermark key for members. This table is windowed on ModifyFlags, not on a
            // SyncTimestamp column.
            const string k = "DbSyncForMember";
            var t = GetSyncTime(k);
            var start = 0;
            const int count = 200;
            // The upper bound is MAX(ModifyFlags), and that value is stored as the next lower
            // bound once paging completes.
            const string sqlForMax = "select MAX(ModifyFlags) from jxc_b_member";
            var max = server.Ado.GetScalar(sqlForMax);
            while (true)
            {
                // Same paging pattern as the batch sync: ModifyFlags greater than t and at most
                // max, newest first, 200 rows per page.
                var sql =
                    $"select a.*,b.CorpCode,b.CorpName from jxc_b_member as a,jxc_s_corpinfo as b where a.ModifyFlags > '{t}' and a.ModifyFlags<='{max}' ORDER BY a.ModifyFlags desc limit {start},{count}; ";
                try
                {
                    var r = server.Ado.SqlQuery<jxc_b_member>(sql);
                    if (r.Count <= 0)
                    {
                        // Saves max as the new ModifyFlags watermark once an empty page shows the
                        // window has been sent in full.
                        UpdateKeyValue(k, max);
                        break;
                    }
                    var data = r.Select(a => a).ToArray();
                    // Sends the page of member rows. A failed call surfaces only as an exception.
                    var code = client.SyncMember(data);
                    start += count;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(string.Concat(new object[]
                 {
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message
                    }));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 销售主单
        /// </summary>
        /// <returns></returns>
        public bool SyncSaleMain()
        {
            const string k = "DbSyncForSaleMain";
            var t = GetSyncTime(k);
            var start = 0;
            const int count = 200;
            // The query below has no lower bound. Which rows are pending depends only on
            // RptStatus, so this maximum TrdTime serves only as an upper bound fixed at the start
            // of the call.
            const string sqlForMax = "select MAX(TrdTime) from jxc_trd_salemain";
            var max = server.Ado.GetScalar(sqlForMax);
            while (true)
            {
                // Selects unsent sale headers, meaning RptStatus is not 20, up to the captured
                // TrdTime, newest first. Because sent rows are marked and then drop out, the next
                // page is always fetched from offset 0.
                var sql =
                    $"select a.*,b.CorpCode,b.CorpName from jxc_trd_salemain as a,jxc_s_corpinfo as b where a.TrdTime<='{max}' and a.RptStatus<>20 ORDER BY a.TrdTime desc limit {start},{count}; ";
                try
                {
                    // Each sale header row is mapped to jxc_trd_salemain together with the joined
                    // corp columns.
                    var r = server.Ado.SqlQuery<jxc_trd_salemain>(sql);
                    if (r.Count <= 0)
                    {
                        break;
                    }
                    var data = r.Select(a => a).ToArray();
                    // The service returns the keys it accepted. Only those rows are marked below.
                    var code = client.SyncSaleMain(data);
                    // An empty reply marks nothing. The length check further down then ends the
                    // loop, because 0 is less than the page size.
                    if (code.Length>0)
                    {
                        // Quoted, comma-joined copy of the keys, kept only for the error log if
                        // the update fails.
                        var codestr = string.Join(",", code.Select(a=>"'"+a+"'"));
                        try
                        {
                            // One named parameter per returned key, so the key values never become
                            // part of the SQL text. For example, keys "S1" and "S2" become @code0
                            // and @code1.
                            var parameters = code.Select((a, i) => new SugarParameter("@code" + i, a)).ToArray();
                            // With those two keys the statement becomes "update jxc_trd_salemain
                            // set RptStatus=20 where saleno in(@code0,@code1);".
                            var sqlForUpdate = "update jxc_trd_salemain set RptStatus=20 where saleno in(" + string.Join(",", parameters.Select(p => p.ParameterName)) + ");";
                            // Marks the acknowledged sale numbers, which removes them from the
                            // next page query.
                            var nnn = server.Ado.ExecuteCommand(sqlForUpdate, parameters);
                        }
                        catch (Exception ex)
                        {
                            // An update failure is logged with the method name, message and key
                            // list. It does not end the loop or change the method's result.
                            LogHelper.Error(string.Concat(new object[]
                                {
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message,
                        codestr
                    }));
                        }
                    }
                    // Stops when the service acknowledged fewer rows than were sent. Example: 200
                    // sent and 150 returned means 150 are marked and the loop ends instead of
                    // fetching the other 50 again.
                    if (code.Length < r.Count)
                        break;
                    // Always 0, because rows marked above no longer match the query. The next call
                    // returns the next unsent rows from the top.
                    start = 0;
                }
                catch (Exception ex)
                {
                    // Any failure in the query or the remote call is logged and returns false.
                    // Rows already marked stay marked.
                    LogHelper.Error(string.Concat(new object[]
                 {
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message
                    }));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 销售明细
        /// </summary>
        /// <returns></returns>
        public bool SyncSaleList()
        {
            const string k = "DbSyncForSaleList";
            var t = GetSyncTime(k);
            var start = 0;
            const int count = 200;
            // Maximum TrdTime of the sale detail table. It is fixed as the upper bound for the
            // whole call.
            const string sqlForMax = "select MAX(TrdTime) from jxc_trd_SaleList";
            var max = server.Ado.GetScalar(sqlForMax);
            while (true)
            {
                // Selects pending sale detail lines. The flow matches SyncSaleMain: no lower
                // bound, RptStatus not 20, newest first, and always offset 0 after a full
                // acknowledgement.
                var sql =
                    $"select a.*,b.CorpCode,b.CorpName from jxc_trd_SaleList as a,jxc_s_corpinfo as b where a.TrdTime<='{max}' and a.RptStatus<>20 ORDER BY a.TrdTime desc limit {start},{count}; ";
                try
                {
                    var r = server.Ado.SqlQuery<jxc_trd_salelist>(sql);
                    if (r.Count <= 0)
                    {
                        break;
                    }
                    var data = r.Select(a => a).ToArray();
                    // The service replies with the ids of the detail lines it accepted.
                    var code = client.SyncSaleList(data);
                    if (code.Length > 0)
                    {
                        var codestr = string.Join(",", code.Select(a => "'" + a + "'"));
                        try
                        {
                            // Builds @code0..@codeN for the returned ids. With three ids, the IN
                            // list below holds three placeholders.
                            var parameters = code.Select((a, i) => new SugarParameter("@code" + i, a)).ToArray();
                            // Detail lines are marked by id, not by sale number, so each
                            // acknowledged line is updated on its own.
                            var sqlForUpdate = "update jxc_trd_salelist set RptStatus=20 where id in(" + string.Join(",", parameters.Select(p => p.ParameterName)) + ");";
                            // After this update, the acknowledged lines no longer match the select
                            // above.
                            var nnn = server.Ado.ExecuteCommand(sqlForUpdate, parameters);
                        }
                        catch (Exception ex)
                        {
                            // Logs the id list that could not be marked. Paging goes on from
                            // offset 0 as before.
                            LogHelper.Error(string.Concat(new object[]
                                {
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message,
                        codestr
                    }));
                        }
                    }
                    // A partial acknowledgement ends the run, so unacknowledged lines are not
                    // requested again within the same call.
                    if (code.Length < r.Count)
                        break;
                    start = 0;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(string.Concat(new object[]
                 {
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message
                    }));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 采购入库主单
        /// </summary>
        /// <returns></returns>
        public bool SyncBuyMain()
        {
            const string k = "DbSyncForBuyMain";
            var t = GetSyncTime(k);
            var start = 0;
            const int count = 200;
            // Purchase receipt headers are windowed on AdjSubmitTime. Only the upper bound
            // captured here is used.
            const string sqlForMax = "select MAX(AdjSubmitTime) from jxc_trd_BuyMain";
            var max = server.Ado.GetScalar(sqlForMax);
            while (true)
            {
                // Restricted to headers with ChkState true that are not yet marked and were
                // submitted at or before the captured time.
                var sql =
                    $"select a.*,b.CorpCode,b.CorpName from jxc_trd_BuyMain as a,jxc_s_corpinfo as b where a.AdjSubmitTime<='{max}' and a.RptStatus<>20 and ChkState=true  ORDER BY a.AdjSubmitTime desc limit {start},{count}; ";
                try
                {
                    var r = server.Ado.SqlQuery<jxc_trd_buymain>(sql);
                    if (r.Count <= 0)
                    {
                        break;
                    }
                    var data = r.Select(a => a).ToArray();
                    // Each acknowledged receipt comes back keyed by InStkNo.
                    var code = client.SyncBuyMain(data);
                    if (code.Length > 0)
                    {
                        var codestr = string.Join(",", code.Select(a => "'" + a + "'"));
                        try
                        {
                            var parameters = code.Select((a, i) => new SugarParameter("@code" + i, a)).ToArray();
                            // Marks acknowledged receipt headers by InStkNo, using one parameter
                            // per returned key.
                            var sqlForUpdate = "update jxc_trd_BuyMain set RptStatus=20 where InStkNo in(" + string.Join(",", parameters.Select(p => p.ParameterName)) + ");";
                            var nnn = server.Ado.ExecuteCommand(sqlForUpdate, parameters);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(string.Concat(new object[]
                                {
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message,
                        codestr
                    }));
                        }
                    }
                    // Fewer keys than rows sent ends the loop. A full acknowledgement loops again
                    // from offset 0.
                    if (code.Length < r.Count)
                        break;
                    start = 0;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(string.Concat(new object[]
                 {
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message
                    }));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 采购入库明细
        /// </summary>
        /// <returns></returns>
        public bool SyncBuyList()
        {
            const string k = "DbSyncForBuyList";
            var t = GetSyncTime(k);
            var start = 0;
            const int count = 200;
            // Upper bound on AdjSubmitTime for purchase receipt lines, captured once.
            const string sqlForMax = "select MAX(AdjSubmitTime) from jxc_trd_buylist";
            var max = server.Ado.GetScalar(sqlForMax);
            while (true)
            {
                // Lines must have state equal to 1 and must not be marked yet. The ordering and
                // page size match the header sync.
                var sql =
                    $"select a.*,b.CorpCode,b.CorpName from jxc_trd_buylist as a,jxc_s_corpinfo as b where a.AdjSubmitTime<='{max}' and a.RptStatus<>20  and state =1 ORDER BY a.AdjSubmitTime desc limit {start},{count}; ";
                try
                {
                    var r = server.Ado.SqlQuery<jxc_trd_buylist>(sql);
                    if (r.Count <= 0)
                    {
                        break;
                    }
                    var data = r.Select(a => a).ToArray();
                    // The reply lists the Ids of the receipt lines that were accepted.
                    var code = client.SyncBuyList(data);
                    if (code.Length > 0)
                    {
                        var codestr = string.Join(",", code.Select(a => "'" + a + "'"));
                        try
                        {
                            var parameters = code.Select((a, i) => new SugarParameter("@code" + i, a)).ToArray();
                            // Marks acknowledged receipt lines by Id.
                            var sqlForUpdate = "update jxc_trd_buylist set RptStatus=20 where Id in(" + string.Join(",", parameters.Select(p => p.ParameterName)) + ");";
                            var nnn = server.Ado.ExecuteCommand(sqlForUpdate, parameters);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(string.Concat(new object[]
                                {
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message,
                        codestr
                    }));
                        }
                    }
                    // Stops on a partial acknowledgement, just as the other status-marking syncs
                    // do.
                    if (code.Length < r.Count)
                        break;
                    start = 0;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(string.Concat(new object[]
                 {
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message
                    }));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 盘点单
        /// </summary>
        /// <returns></returns>
        public bool SyncChkMain()
        {
            const string k = "DbSyncForChkMain";
            var t = GetSyncTime(k);
            var start = 0;
            const int count = 200;
            // Upper bound on AdjSubmitTime for stock-check headers.
            const string sqlForMax = "select MAX(AdjSubmitTime) from jxc_trd_ChkMain";
            var max = server.Ado.GetScalar(sqlForMax);
            while (true)
            {
                // Only headers with ChkState true and RptStatus not 20 are sent.
                var sql =
                    $"select a.*,b.CorpCode,b.CorpName from jxc_trd_ChkMain as a,jxc_s_corpinfo as b where a.AdjSubmitTime<='{max}' and a.RptStatus<>20 and ChkState=true  ORDER BY a.AdjSubmitTime desc limit {start},{count}; ";
                try
                {
                    var r = server.Ado.SqlQuery<jxc_trd_chkmain>(sql);
                    if (r.Count <= 0)
                    {
                        break;
                    }
                    var data = r.Select(a => a).ToArray();
                    // The reply lists the ChkNo values of the stock-check headers that were
                    // accepted.
                    var code = client.SyncChkMain(data);
                    if (code.Length > 0)
                    {
                        var codestr = string.Join(",", code.Select(a => "'" + a + "'"));
                        try
                        {
                            var parameters = code.Select((a, i) => new SugarParameter("@code" + i, a)).ToArray();
                            // Marks acknowledged stock-check headers by ChkNo.
                            var sqlForUpdate = "update jxc_trd_chkmain set RptStatus=20 where ChkNo in(" + string.Join(",", parameters.Select(p => p.ParameterName)) + ");";
                            var nnn = server.Ado.ExecuteCommand(sqlForUpdate, parameters);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(string.Concat(new object[]
                                {
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message,
                        codestr
                    }));
                        }
                    }
                    // With a full acknowledgement, the loop repeats from offset 0 until the query
                    // returns no rows.
                    if (code.Length < r.Count)
                        break;
                    start = 0;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(string.Concat(new object[]
                 {
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message
                    }));
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 同开盘点明细
        /// </summary>
        /// <returns></returns>
        public bool SyncChkList()
        {
            const string k = "DbSyncForChkList";
            var t = GetSyncTime(k);
            var start = 0;
            const int count = 200;
            // Upper bound on AdjSubmitTime for stock-check lines.
            const string sqlForMax = "select MAX(AdjSubmitTime) from jxc_trd_ChkList";
            var max = server.Ado.GetScalar(sqlForMax);
            while (true)
            {
                // Stock-check lines with ChkState true that are not yet marked, newest submission
                // first.
                var sql =
                    $"select a.*,b.CorpCode,b.CorpName from jxc_trd_ChkList as a,jxc_s_corpinfo as b where a.AdjSubmitTime<='{max}' and a.RptStatus<>20  and ChkState =true ORDER BY a.AdjSubmitTime desc limit {start},{count}; ";
                try
                {
                    var r = server.Ado.SqlQuery<jxc_trd_chklist>(sql);
                    if (r.Count <= 0)
                    {
                        break;
                    }
                    var data = r.Select(a => a).ToArray();
                    // The reply lists the Ids of the stock-check lines that were accepted.
                    var code = client.SyncChkList(data);
                    if (code.Length > 0)
                    {
                        var codestr = string.Join(",", code.Select(a => "'" + a + "'"));
                        try
                        {
                            var parameters = code.Select((a, i) => new SugarParameter("@code" + i, a)).ToArray();
                            // Marks acknowledged stock-check lines by Id.
                            var sqlForUpdate = "update jxc_trd_chklist set RptStatus=20 where Id in(" + string.Join(",", parameters.Select(p => p.ParameterName)) + ");";
                            var nnn = server.Ado.ExecuteCommand(sqlForUpdate, parameters);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(string.Concat(new object[]
                                {
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message,
                        codestr
                    }));
                        }
                    }
                    // Ends the run when any sent line was not acknowledged.
                    if (code.Length < r.Count)
                        break;
                    start = 0;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(string.Concat(new object[]
                 {
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message
                    }));
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 获取同步时间
        /// </summary>
        /// <param name="k"></param>
        /// <returns></returns>
        private DateTime GetSyncTime(string k)
        {
            // Looks up the value stored under key k in the DbSync group of jxc_s_keyvalue. The key
            // is inserted into the SQL text as given.
            var sql = "select V from jxc_s_keyvalue where t='DbSync' and K='" + k + "' limit 0,1";
            var r = DBHelper.ExecuteScalar(sql);
            // If no row is stored, a fixed early default timestamp is returned, so the first run
            // takes every row up to the captured maximum.
            if (r == null) return new DateTime(2000, 1, 1, 0, 0, 1);
            var result = new DateTime(2000, 1, 1, 0, 0, 1);
            // TryParse sets the out value to DateTime.MinValue when parsing fails. An unparseable
            // stored value therefore returns MinValue, not the default assigned just above.
            DateTime.TryParse(r?.ToString(), out result);
            return result;
        }

        /// <summary>
        /// 获取表中的键值
        /// </summary>
        /// <param name="k"></param>
        /// <param name="dv"></param>
        /// <returns></returns>
        private object GetKeyValue(string k, object dv)
        {
            // Same lookup as GetSyncTime, but the raw scalar is returned unparsed so the caller
            // can pass it straight into a format string.
            var sql = "select V from jxc_s_keyvalue where t='DbSync' and K='" + k + "' limit 0,1";
            var r = DBHelper.ExecuteScalar(sql);
            // Returns dv when no row exists. The result fills placeholder {0} in SqlForSyncData
            // for the key-value syncs.
            return r ?? dv;
        }

        /// <summary>
        /// 更新赋值
        /// </summary>
        /// <param name="k"></param>
        /// <param name="v"></param>
        /// <returns></returns>
        private bool UpdateKeyValue(string k, object v)
        {
            // Emulates an upsert in one batch. It first updates V for the key, then inserts a new
            // row only if no row with that key exists in the DbSync group. A new row gets the same
            // value in V and DV, T set to DbSync and a fixed label in S.
            var sql = $"update jxc_s_keyvalue set v='{v}' where t='DbSync' and k='{k}';insert into jxc_s_keyvalue(K,V,DV,T,S)(select '{k}','{v}','{v}','DbSync','数据库同步' from dual where not exists(select 1 from jxc_s_keyvalue where k='{k}' and t='DbSync'))";
            // Returns true when the batch reports any affected rows. Callers ignore the result.
            return DBHelper.ExecuteNonQuery(sql)>0;
        }

        /// <summary>
        /// 立刻同步的数据
        /// </summary>
        /// <returns></returns>
        public bool SyncQuickly()
        {
            // Every quick entry is run through the insert-or-update path with a key-value
            // watermark. Each entry catches and logs its own errors, so one failure does not stop
            // the rest, and the method always returns true.
            foreach (var item in SyncData.QuickDatas)
            {
                SyncInsertUpdateWithKeyValue(item);
            }
            return true;
        }

        /// <summary>
        /// 延时同步的数据
        /// </summary>
        public void SyncDelay()
        {
            // Each delayed entry chooses its strategy with MethodIndex, and each runs inside its
            // own try/catch.
            foreach (var item in SyncData.DelayDatas)
            {
                switch (item.MethodIndex)
                {
                    // Index 0: send with insert-or-update, then mark the sent rows through
                    // SqlForUpdateStatus.
                    case 0:
                        SyncInsertUpdate(item);
                        break;
                    // Index 1: send with insert only, then mark the sent rows the same way as
                    // index 0.
                    case 1:
                        SyncInsert(item);
                        break;
                    // Index 2: insert-or-update paged between the stored key value and the current
                    // maximum. The DelayData entry is passed as a SyncDataInfo.
                    case 2:
                        SyncInsertUpdateWithKeyValue(item);
                        break;
                    // Index 3: insert-only version of index 2.
                    case 3:
                        SyncInsertWithKeyValue(item);
                        break;
                    // Any other index is treated like index 0.
                    default:
                        SyncInsertUpdate(item);
                        break;

                }
            }
        }
        /// <summary>
        /// Status-marking sync driven by a DelayData entry. SqlForSyncData receives {0} as the
        /// captured maximum, {1} as the offset and {2} as the page size. SqlForUpdateStatus
        /// receives {0} as a quoted list of keys.
        /// </summary>
        private void SyncInsertUpdate(DelayData data)
        {
            try
            {
                var start = 0;
                // SqlForMaxTime is run once per call. Its result bounds every page query in the
                // loop.
                var maxtime = server.Ado.GetScalar(data.SqlForMaxTime);
                while (true)
                {
                    // Example with Count 200: the first pass formats the template with (max, 0,
                    // 200). The offset stays 0 because rows are marked after each page.
                    var sql = string.Format(data.SqlForSyncData, maxtime, start, data.Count);
                    var dt = server.Ado.GetDataTable(sql);
                    if (dt.Rows.Count <= 0)
                    {
                        break;
                    }
                    // The whole DataTable is sent with the remote table name and the columns the
                    // service matches existing rows on.
                    var b = client.SyncInsertUpdate(dt, data.RemoteTable, data.RemoteCheckColumns);
                    if (b)
                    {
                        // Wraps each row's UpdateCheckColumn value in single quotes and
                        // comma-joins them. For example, ids 5 and 6 give '5','6'.
                        var codes = dt.Rows.Cast<DataRow>().Select(a => $"'{a[data.UpdateCheckColumn]}'");
                        // The quoted list replaces {0} in SqlForUpdateStatus, for example "...
                        // where ID in('5','6')".
                        var sqlForUpdate = string.Format(data.SqlForUpdateStatus, string.Join(",", codes));
                        // Marking every row of the page removes them from the next query. This is
                        // why the offset is reset below.
                        server.Ado.ExecuteCommand(sqlForUpdate);
                    }
                    else
                        break;
                    // A false reply ends the loop above without marking anything, so the page is
                    // selected again on the next run.
                    start = 0;
                }
            }
            catch (Exception ex)
            {
                // Logs the method name, message, a newline and the whole entry as JSON, so the
                // failing table and its SQL templates can be identified.
                LogHelper.Error(string.Concat(new object[]
                {
                    MethodBase.GetCurrentMethod().Name,
                    ex.Message,
                    "\n",
                    JsonConvert.SerializeObject(data)
                }));
            }
        }
        /// <summary>
        /// Same flow as SyncInsertUpdate except for the remote call, which inserts rows instead of
        /// inserting or updating them.
        /// </summary>
        private void SyncInsert(DelayData data)
        {
            try
            {
                var start = 0;
                // The captured maximum is the upper bound for every page in this call.
                var maxtime = server.Ado.GetScalar(data.SqlForMaxTime);
                while (true)
                {
                    // The format arguments are the same as in SyncInsertUpdate: {0} the maximum,
                    // {1} the offset, {2} the page size.
                    var sql = string.Format(data.SqlForSyncData, maxtime, start, data.Count);
                    var dt = server.Ado.GetDataTable(sql);
                    if (dt.Rows.Count <= 0)
                    {
                        break;
                    }
                    // A true reply leads to marking the whole page. False stops the loop with the
                    // page still unmarked.
                    var b = client.SyncInsert(dt, data.RemoteTable, data.RemoteCheckColumns);
                    if (b)
                    {
                        // Collects the UpdateCheckColumn values of the page as quoted literals for
                        // the status update.
                        var codes = dt.Rows.Cast<DataRow>().Select(a => $"'{a[data.UpdateCheckColumn]}'");
                        var sqlForUpdate = string.Format(data.SqlForUpdateStatus, string.Join(",", codes));
                        // The status update runs without parameters, using the SQL text built from
                        // the template.
                        server.Ado.ExecuteCommand(sqlForUpdate);
                    }
                    else
                        break;
                    // Reset because marked rows no longer match the select.
                    start = 0;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(string.Concat(new object[]
                {
                    MethodBase.GetCurrentMethod().Name,
                    ex.Message,
                    "\n",
                    JsonConvert.SerializeObject(data)
                }));
            }
        }
        /// <summary>
        /// Watermark sync. SqlForSyncData receives {0} as the stored key value or KeyDefaultValue,
        /// {1} as the captured maximum, {2} as the offset and {3} as the page size. Rows are never
        /// marked; progress is kept only in jxc_s_keyvalue.
        /// </summary>
        private void SyncInsertUpdateWithKeyValue(SyncDataInfo data)
        {
            try
            {
                // The lower bound comes from the Key row if it exists, otherwise from
                // KeyDefaultValue.
                var kv = this.GetKeyValue(data.Key, data.KeyDefaultValue);
                var start = 0;
                var maxtime = server.Ado.GetScalar(data.SqlForMaxTime);
                while (true)
                {
                    // Example with Count 50: pages use offsets 0, 50, 100 and so on. A template
                    // can leave out {0} and {1}, because string.Format ignores arguments it does
                    // not reference.
                    var sql = string.Format(data.SqlForSyncData, kv, maxtime, start, data.Count);
                    var dt = server.Ado.GetDataTable(sql);
                    if (dt.Rows.Count <= 0)
                    {
                        // An empty page means the window is complete, so the captured maximum is
                        // stored as the next lower bound.
                        this.UpdateKeyValue(data.Key, maxtime);
                        break;
                    }
                    // The page is sent as insert-or-update, keyed by RemoteCheckColumns.
                    var b = client.SyncInsertUpdate(dt, data.RemoteTable, data.RemoteCheckColumns);
                    // The offset advances only on success. A false reply ends the loop without
                    // moving the key, so the same window is sent again on the next run.
                    if (b)
                        start += data.Count;
                    else
                        break;
                }
            }
            catch (Exception ex)
            {
                // Unlike the status-marking methods, this log holds only the method name and the
                // message, not the entry.
                LogHelper.Error(string.Concat(new object[]
                {
                    MethodBase.GetCurrentMethod().Name,
                    ex.Message
                }));
            }
        }
        /// <summary>
        /// Insert-only version of SyncInsertUpdateWithKeyValue. The watermark handling and format
        /// arguments are the same.
        /// </summary>
        private void SyncInsertWithKeyValue(SyncDataInfo data)
        {
            try
            {
                // Reads the stored lower bound for this key, falling back to KeyDefaultValue.
                var kv = this.GetKeyValue(data.Key, data.KeyDefaultValue);
                var start = 0;
                // Captured once. This value becomes the stored key after the final empty page.
                var maxtime = server.Ado.GetScalar(data.SqlForMaxTime);
                while (true)
                {
                    // The format arguments are the stored key value, the maximum, the offset and
                    // the page size, in that order.
                    var sql = string.Format(data.SqlForSyncData, kv, maxtime, start, data.Count);
                    var dt = server.Ado.GetDataTable(sql);
                    if (dt.Rows.Count <= 0)
                    {
                        // Advances the watermark only after every page up to the maximum has been
                        // sent.
                        this.UpdateKeyValue(data.Key, maxtime);
                        break;
                    }
                    // A false reply ends the loop and leaves the key unchanged.
                    var b = client.SyncInsert(dt, data.RemoteTable, data.RemoteCheckColumns);
                    if (b)
                        start += data.Count;
                    else
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logs the method name and message. The key is not changed on failure.
                LogHelper.Error(string.Concat(new object[]
                {
                    MethodBase.GetCurrentMethod().Name,
                    ex.Message
                }));
            }
        }

        /// <summary>
        /// 同步版本库为临时文件
        /// </summary>
        public void CreateDataTempFile()
        {
            // Builds a SyncData in memory. AddRange is called on its lists right away, so this
            // relies on the SyncData constructor creating QuickDatas and DelayDatas.
            var sd = new SyncData();
            var a = sd.QuickDatas;
            a.AddRange(new[]
            {
                new SyncDataInfo
                {
                    // The quick entries use an inclusive lower bound, >= '{0}', so rows at exactly
                    // the stored watermark are sent again on the next run. That resend goes
                    // through insert-or-update keyed on CorpCode plus the row id.
                    Key = "DbSyncForGoodBase",
                    KeyDefaultValue = "0000-00-00 00:00:00",
                    SqlForMaxTime = "select MAX(SyncTimestamp) from jxc_good_Baseinfo",
                    SqlForSyncData =
            "select a.goodcode,a.GoodStdCode,a.GbCode,a.GoodType,a.BType,a.MiType,a.SubType,a.GoodBarCode,a.GoodName,a.ProductName,a.DoCode,a.DoesType,a.Style,a.UseMonth,a.IsImport,a.Factory,a.FactoryAddr,a.FactoryDoCode,a.MftDateAccuracy,a.ValidPeriodAccuracy,a.DrugType,a.ApvNo,a.StmType,a.Category,a.IsCanRetail,a.NewPurcPrice,a.NewRetailPurcPrice,a.SalePrice,a.Unit,a.RetailUnit,a.RetailRate,a.RetailPrice,a.MinSalePrice,a.StkQty,a.RetailStkQty,a.MemberPrice,a.OPrice,a.SpcPriceFDate,a.SpcPriceTDate,a.DaySpcPrice,a.DaySpcLmtQty,a.TimeSpcStart,a.TimeSpcEnd,a.TimePrice,a.TimeSpcLmtQty,a.PurcPeriod,a.MinPurcQty,a.MaxStcQty,a.MinStcQty,a.StkNo,a.ShelfNo,a.LmtPurcQty,a.GradeRate,a.CommMethod,a.CommQty,a.IsFavourable,a.RcpDrgType,a.SBNo,a.YBDrgType,a.RegNo,a.PrdctionLcsNo,a.RegMarks,a.ChkRpt,a.InPart,a.StorageCdtion,a.IsChinaReame,a.IsFirstApvTable,a.RxType,a.CuringWay,a.State,a.MaintanceFlag,a.MinUnit,a.MinUnitCount,a.ConvertRate,a.AddType,a.hasRetailTrd,a.BaseStyle,a.CreateTime,a.EditTime,a.EditUserID,a.EditUserName,a.MonType,a.ChkNo,a.IsDiscount,a.SpecialOfferValue,a.SpecialOfferList,a.SpecialDrgType,a.IsUpDate_BMS,a.ABCState,a.ApvNoValidity,a.Incompatibility,a.FixedPrice,a.Cost,a.RetailCost,a.ProjectCode,a.IsOnlineTrading,a.IsMate,a.ConversionUnit,a.ConversionRate,a.MemberCount,a.PriceZone,a.PriceZoneB,a.PriceZoneE,a.RetailBarCode,a.DaySpcType,a.TimeSpcType,a.YunUPID,a.hdxgshl,a.TransPrice,a.LatelySaleTime,a.LatelyBuyTime,a.ArticleNumber,a.SyncTimestamp,b.CorpCode,b.CorpName from jxc_good_baseinfo as a,jxc_s_corpinfo as b where a.SyncTimestamp >= '{0}' and a.SyncTimestamp<='{1}' ORDER BY a.SyncTimestamp,Goodcode desc limit {2},{3}; ",
                    Count = 50,
                    RemoteTable = "jxc_good_baseinfo",
                    RemoteCheckColumns = new string[]
                    {
                        "CorpCode",
                        "GoodCode"
                    }
                },
                new SyncDataInfo
                {
                    Key = "DbSyncForGoodBatch",
                    KeyDefaultValue = "0000-00-00 00:00:00",
                    SqlForMaxTime = "select MAX(SyncTimestamp) from jxc_good_batch",
                    SqlForSyncData =
            "select a.ID,a.goodcode,a.GoodStdCode,a.BatchNo,a.MftDate,a.UsefulDate,a.StkQty,a.RetailsStkQty,a.NewPurcPrice,a.NewRetailsPurcPrice,a.FirstCreateTime,a.LastMdfTime,a.Status,a.CommonMTDate,a.MajorMTDate,a.UsefulMTDate,a.MftDateEx,a.UsefulDateEx,a.MftDateAccuracy,a.ValidPeriodAccuracy,a.LatelyBuyTime,a.LatelySaleTime,a.Cost,a.RetailCost,a.SyncTimestamp,b.CorpCode,b.CorpName from jxc_good_batch as a,jxc_s_corpinfo as b where a.SyncTimestamp >= '{0}' and a.SyncTimestamp<='{1}' ORDER BY a.id desc limit {2},{3}; ",
                    Count = 50,
                    RemoteTable = "jxc_good_batch",
                    RemoteCheckColumns = new string[]
                    {
                        "CorpCode",
                        "ID"
                    }
                },
                new SyncDataInfo
                {
                    Key = "DbSyncForMember",
                    KeyDefaultValue = "0000-00-00 00:00:00",
                    SqlForMaxTime = "select MAX(ModifyFlags) from jxc_b_member",
                    SqlForSyncData =
            "select a.ID,a.Name,a.DoCode,a.Sex,a.Birthday,a.CertificateType,a.CertificateNo,a.Address,a.MobileNo,a.PhoneNo,a.CardNo,a.CardType,a.DiscountRate,a.GetPriceMethod,a.IntegralFbackMode,a.CashConvMode,a.InitialIntegral,a.TotalIntegral,a.UsedIntegral,a.CurrIntegral,a.RecentBuyTime,a.RecentPrizeTime,a.State,a.OffTime,a.Remark,a.CreateTime,a.EditTime,a.EditUserID,a.EditUserName,a.SpePriDays,a.SpeDaysPriRate,a.MonBalance,a.RecentMonInTime,a.RecentMonOutTime,a.Pwb,a.IsDeleted,a.MemberID,a.PharmacyID,a.IsAgreeVisit,a.CreateUserID,a.CreateUserName,a.ModifyFlags,b.CorpCode,b.CorpName from jxc_b_member as a,jxc_s_corpinfo as b where a.ModifyFlags >= '{0}' and a.ModifyFlags<='{1}' ORDER BY a.id,a.ModifyFlags desc limit {2},{3}; ",
                    Count = 50,
                    RemoteTable = "jxc_b_member",
                    RemoteCheckColumns = new string[]
                    {
                        "CorpCode",
                        "Id"
                    }
                }
            });
            // The delayed entries mix both strategies. Entries with MethodIndex 0 or 1 supply
            // SqlForUpdateStatus and UpdateCheckColumn with {0},{1},{2} templates; entries with 2
            // or 3 supply Key and KeyDefaultValue with {0}..{3} templates.
            var delay = sd.DelayDatas;
            delay.AddRange(new[]
            {
                new DelayData()
                {
                    // For the id-keyed insert-only entries, MethodIndex 3 and KeyDefaultValue 0
                    // mean the first run sends every row with an Id above 0 and at or below the
                    // current maximum Id.
                    SqlForMaxTime = "select MAX(Id) from jxc_trd_salepay",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.ID,a.SaleNo,a.PayCode,a.PayAmt,a.ExcRate,a.CardNo,a.PayTime,a.OperID,a.CashID,a.IsCard,a.Category from jxc_trd_salepay as a,jxc_s_corpinfo as b where a.Id > '{0}' and a.Id<='{1}' ORDER BY a.Id desc limit {2},{3}; ",
                    Count = 200,
                    RemoteTable = "jxc_trd_salepay",
                    RemoteCheckColumns = new[] {"CorpCode","ID"},
                    Key = "DbSyncForSalePay",
                    KeyDefaultValue = 0,
                    MethodIndex = 3
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(TrdTime) from Jxc_trd_salemain",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.SaleNo,a.DealType,a.TrdTime,a.RcpNo,a.DueAmt,a.FavorableAmt,a.Payment,a.PayType,a.SBPayAmt,a.PerPayAmt,a.MemberID,a.OperID,a.OperName,a.OperTime,a.Integral,a.RevAmt,a.IsBuildMCDFile,a.RxSaleName,a.IdentityCard,a.BusiNumber,a.SSNumber,a.State,a.IDType,a.ClientCard,a.IsMonCode,a.Discount,a.MalingAmt,a.HospitalNumber,a.Member_ye,a.Member_PayAmt,a.OrderFavorableAmt,a.DoctorId from Jxc_trd_salemain as a,jxc_s_corpinfo as b where  a.TrdTime<='{0}' and rptstatus<>20 ORDER BY a.TrdTime desc limit {1},{2}; ",
                    SqlForUpdateStatus = "update jxc_trd_salemain set rptstatus=20 where saleno in({0})",
                    Count = 200,
                    RemoteTable = "Jxc_trd_salemain",
                    RemoteCheckColumns = new[] {"CorpCode","SaleNo"},
                    MethodIndex = 1,
                    UpdateCheckColumn = "SaleNo"
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(TrdTime) from jxc_trd_salelist",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.ID,a.SaleNo,a.TrdTime,a.goodcode,a.GoodStdCode,a.GBCode,a.GoodType,a.GoodBarCode,a.GoodName,a.ProductName,a.Factory,a.DoCode,a.DoesType,a.Style,a.BatchNo,a.MftDate,a.UsefulDate,a.IsImport,a.FactoryAddr,a.DrgType,a.ApvNo,a.IsRetail,a.Unit,a.Quantity,a.Price,a.Payment,a.CommAmt,a.Integral,a.RcpDrgType,a.SBNo,a.YBDrgType,a.RxType,a.SellerID,a.MemberID,a.DealType,a.SaleType,a.GiftGoodCode,a.OperID,a.OperTime,a.RcpID,a.MonCode,a.MinUnit,a.MinUnitCount,a.ConvertRate,a.MftDateEx,a.UsefulDateEx,a.MonType,a.RxSaleName,a.IdentityCard,a.RetailRate,a.Cost,a.IsYBDrug,a.DiscountIntegralState,a.OldPrice,a.dj_sn,a.FPrice,a.FPayment,a.CommAmtABC,a.SaleRemark,a.SellerName,a.IsFavorable from jxc_trd_salelist as a,jxc_s_corpinfo as b  where  a.TrdTime<='{0}' and rptstatus<>20 ORDER BY a.trdtime desc limit {1},{2}; ",
                    SqlForUpdateStatus = "update jxc_trd_salelist set rptstatus=20 where id in({0})",
                    Count = 200,
                    RemoteTable = "jxc_trd_salelist",
                    RemoteCheckColumns = new []{"CorpCode","ID"},
                    MethodIndex = 1,
                    UpdateCheckColumn = "ID"
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(AdjSubmitTime) from  jxc_trd_purchasemain",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.PurNo,a.PurTime,a.PurManID,a.PurManName,a.TotalAmt,a.Remark,a.MakerID,a.MakerName,a.SupplierID,a.SupplierName,a.State,a.ChkState,a.AuditorID,a.AuditorName,a.FirstChkTime,a.AdjSubmitTime,a.IsVisible,a.OrderNo from  jxc_trd_purchasemain as a,jxc_s_corpinfo as b where a.AdjSubmitTime<='{0}' and rptstatus<>20 and ChkState<>0 ORDER BY a.AdjSubmitTime desc limit {1},{2}; ",
                    SqlForUpdateStatus = "update jxc_trd_purchasemain set rptstatus=20 where PurNo in ({0})",
                    Count = 200,
                    RemoteTable = "jxc_trd_purchasemain",
                    RemoteCheckColumns = new []{"CorpCode","PurNo"},
                    MethodIndex = 0,
                    UpdateCheckColumn = "PurNo"
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(AdjSubmitTime) from  jxc_trd_purchaselist",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.ID,a.PurNo,a.PurTime,a.goodcode,a.GoodStdCode,a.GoodType,a.GoodName,a.ProductName,a.Factory,a.Style,a.MonCode,a.Quantity,a.Unit,a.IsRetailUnit,a.Price,a.TotalAmt,a.CreateTime,a.SupplierID,a.SupplierName,a.DoesType,a.ChkState,a.FirstChkTime,a.AdjSubmitTime,a.ApvNo,a.FactoryAddr,a.spid,a.UsefulDate,a.MftDate,a.batchno,a.SalePrice,a.BusiPrice,a.PriceSum,a.ApvNoPick,a.GoodNamePick,a.StylePick,a.UnitPick,a.FactoryPick,a.ConversionState from  jxc_trd_purchaselist as a,jxc_s_corpinfo as b where a.AdjSubmitTime<='{0}' and rptstatus<>20 and ChkState<>0 ORDER BY a.AdjSubmitTime desc limit {1},{2}; ",
                    SqlForUpdateStatus = "update jxc_trd_purchaselist set rptstatus=20 where ID in ({0})",
                    Count = 200,
                    RemoteTable = "jxc_trd_purchaselist",
                    RemoteCheckColumns = new []{"CorpCode","ID"},
                    MethodIndex = 0,
                    UpdateCheckColumn = "ID"
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(AdjSubmitTime) from jxc_trd_buymain",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.InStkNo,a.GoodArrTime,a.OrdNo,a.InvoiceNo,a.BillFileNo,a.SupplierID,a.SupplierName,a.TotalAmt,a.WaitPayAmt,a.Payment,a.RePsnID,a.RePsnName,a.OperID,a.OperName,a.InspectorID,a.InspectorName,a.ChkState,a.Remark,a.BillType,a.MakerID,a.MakerName,a.MakeTime,a.AuditorID,a.AuditorName,a.FirstChkTime,a.AdjSubmitTime,a.IsBuildMCDFile,a.UpStreamNo,a.IsMonCode,a.PresellTotalAmt,a.PreProfit,a.KPTime,a.GoodsNo,a.TrsStaTime,a.TrsStaTemp,a.TrsProHigh,a.TrsProLow,a.ArrTemp,a.TrsTool,a.ToolNo,a.IsCreatedRej,a.ShippingAddress,a.DeliveryAddress,a.IsVisible from jxc_trd_buymain as a,jxc_s_corpinfo as b  where  a.AdjSubmitTime<='{0}' and rptstatus<>20 and ChkState<>0 ORDER BY a.AdjSubmitTime desc limit {1},{2};",
                    SqlForUpdateStatus = "update jxc_trd_buymain set rptstatus=20 where InStkNo in({0})",
                    Count = 200,
                    RemoteTable = "jxc_trd_buymain",
                    RemoteCheckColumns = new[] {"CorpCode", "InStkNo" },
                    MethodIndex = 1,
                    UpdateCheckColumn = "InStkNo"
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(AdjSubmitTime) from jxc_trd_buylist",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.ID,a.InStkNo,a.GoodArrTime,a.SupplierID,a.SupplierName,a.goodcode,a.GoodStdCode,a.GoodType,a.DrugName,a.GoodName,a.Factory,a.BatchNo,a.MftDate,a.UsefulDate,a.Quantity,a.Unit,a.IsRetailUnit,a.Price,a.TotalAmt,a.QlfQty,a.UnqlfQty,a.UnqlfRsn,a.FaceQlty,a.PackCase,a.QltyCase,a.VerifyRst,a.MonCode,a.PackLevel,a.PackRate,a.State,a.FirstChkTime,a.AdjSubmitTime,a.RptFileName,a.GbCode,a.MinUnit,a.MinUnitCount,a.ConvertRate,a.RptBeforeStatus,a.RptStatus,a.MftDateEx,a.UsefulDateEx,a.Style,a.CreateTime,a.RetailRate,a.IsOrdNo,a.PresellPrice,a.PresellTotalAmt,a.PreProfit,a.DoesType,a.ApvNo,a.FactoryAddr,a.BusiPrice,a.PriceSum,a.InsertTime from jxc_trd_buylist as a,jxc_s_corpinfo as b  where  a.AdjSubmitTime<='{0}' and rptstatus<>20 and State<>0 ORDER BY a.AdjSubmitTime desc limit {1},{2};",
                    SqlForUpdateStatus = "update jxc_trd_buylist set rptstatus=20 where ID in({0})",
                    Count = 200,
                    RemoteTable = "jxc_trd_buylist",
                    RemoteCheckColumns = new[] {"CorpCode", "ID" },
                    MethodIndex = 1,
                    UpdateCheckColumn = "ID"
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(AdjSubmitTime) from Jxc_trd_chkmain",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.ChkNo,a.ChkTime,a.ChkType,a.ChkStaffID,a.ChkStaffName,a.PriceType,a.Remark,a.State,a.IntoChkNo,a.ChkState,a.MakerID,a.MakerName,a.MakeTime,a.AuditorID,a.AuditorName,a.FirstChkTime,a.AdjSubmitTime,a.TotalAmt,a.DiffTotalAmt,a.SaleTotalAmt from Jxc_trd_chkmain as a,jxc_s_corpinfo as b  where  a.AdjSubmitTime<='{0}' and rptstatus<>20 and ChkState<>0 ORDER BY a.AdjSubmitTime desc limit {1},{2}; ",
                    SqlForUpdateStatus = "update Jxc_trd_chkmain set rptstatus=20 where ChkNo in({0})",
                    Count = 200,
                    RemoteTable = "Jxc_trd_chkmain",
                    RemoteCheckColumns = new []{"CorpCode","ChkNo"},
                    MethodIndex = 1,
                    UpdateCheckColumn = "ChkNo"
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(AdjSubmitTime) from jxc_trd_chklist",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.ID,a.ChkNo,a.ChkTime,a.goodcode,a.GoodStdCode,a.BatchNo,a.MftDate,a.UsefulDate,a.ChkStkNo,a.SysQty,a.ActualQty,a.DiffQty,a.Price,a.NewPurcPrice,a.SalePrice,a.SysRetailQty,a.ActualRetailQty,a.DiffRetailQty,a.ActualPrice,a.NewRetailPurcPrice,a.RetailPrice,a.TotalAmt,a.FirstChkTime,a.AdjSubmitTime,a.Factory,a.GoodName,a.Remark,a.DiffTotalAmt,a.ChkState,a.IsNewBatch,a.ShelfNo,a.IsSelectBatch,a.MftDateEx,a.UsefulDateEx,a.Style,a.ChkSqo,a.MftDateAccuracy,a.ValidPeriodAccuracy from jxc_trd_chklist as a,jxc_s_corpinfo as b  where  a.AdjSubmitTime<='{0}' and rptstatus<>20 and ChkState<>0 ORDER BY a.AdjSubmitTime desc limit {1},{2}; ",
                    SqlForUpdateStatus = "update jxc_trd_chklist set rptstatus=20 where ID in({0})",
                    Count = 200,
                    RemoteTable = "jxc_trd_chklist",
                    RemoteCheckColumns = new []{"CorpCode","ID"},
                    MethodIndex = 1,
                    UpdateCheckColumn = "ID"
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(RtnTime) from jxc_trd_rtninmain",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.RtnNo,a.RtnTime,a.InvoiceNo,a.BillFileNo,a.ClientID,a.ClientName,a.TotalAmt,a.SManID,a.SManName,a.OperID,a.OperName,a.InspectorID,a.InspectorName,a.ChkState,a.Remark,a.MakerID,a.MakerName,a.MakeTime,a.AuditorID,a.AuditorName,a.FirstChkTime,a.AdjSubmitTime,a.RptFileName,a.RptBeforeStatus,a.RptStatus,a.IsBuildMCDFile,a.MemberID,a.MemberName,a.TotalIntegral,a.ReturnType,a.IDType,a.IDNum,a.IsMonCode,a.PayType from jxc_trd_rtninmain as a,jxc_s_corpinfo as b  where  a.RtnTime<='{0}' and rptstatus<>20 ORDER BY a.RtnTime desc limit {1},{2}; ",
                    SqlForUpdateStatus = "update jxc_trd_rtninmain set rptstatus=20 where RtnNo in({0})",
                    Count = 200,
                    RemoteTable = "jxc_trd_rtninmain",
                    RemoteCheckColumns = new []{"CorpCode","RtnNo"},
                    MethodIndex = 1,
                    UpdateCheckColumn = "RtnNo"
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(RtnTime) from jxc_trd_rtninlist",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.ID,a.RtnNo,a.RtnTime,a.ClientID,a.ClientName,a.goodcode,a.GoodStdCode,a.GoodType,a.DrugName,a.GoodName,a.Factory,a.batchno,a.MftDate,a.UsefulDate,a.Quantity,a.Unit,a.Price,a.IsRetailUnit,a.TotalAmt,a.RtnRsn,a.Pretreatment,a.Result,a.QltyCase,a.VerifyRst,a.MonCode,a.PackLevel,a.PackRate,a.ChkState,a.FirstChkTime,a.AdjSubmitTime,a.RptFileName,a.GbCode,a.MinUnit,a.MinUnitCount,a.ConvertRate,a.RptBeforeStatus,a.RptStatus,a.MftDateEx,a.UsefulDateEx,a.Style,a.CreateTime,a.RetailRate,a.Integral,a.cost,a.DoesType,a.CommAmt,a.SellerID from jxc_trd_rtninlist as a,jxc_s_corpinfo as b  where  a.RtnTime<='{0}' and rptstatus<>20 ORDER BY a.RtnTime desc limit {1},{2}; ",
                    SqlForUpdateStatus = "update jxc_trd_rtninlist set rptstatus=20 where ID in({0})",
                    Count = 200,
                    RemoteTable = "jxc_trd_rtninlist",
                    RemoteCheckColumns = new []{"CorpCode","ID"},
                    MethodIndex = 1,
                    UpdateCheckColumn = "ID"
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(RtnTime) from jxc_trd_rtnoutmain",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.RtnNo,a.RtnTime,a.OBuyNo,a.InvoiceNo,a.SupplierID,a.SupplierName,a.DueAmt,a.WaitPayAmt,a.Payment,a.RePsnID,a.RePsnName,a.OperID,a.OperName,a.InspectorID,a.InspectorName,a.ChkState,a.Remark,a.BillType,a.MakerID,a.MakerName,a.MakeTime,a.AuditorID,a.AuditorName,a.FirstChkTime,a.AdjSubmitTime,a.RptFileName,a.RptBeforeStatus,a.RptStatus,a.BillFileNo,a.IsBuildMCDFile,a.ReturnType,a.IsMonCode from jxc_trd_rtnoutmain as a,jxc_s_corpinfo as b  where  a.RtnTime<='{0}' and rptstatus<>20 ORDER BY a.RtnTime desc limit {1},{2}; ",
                    SqlForUpdateStatus = "update jxc_trd_rtnoutmain set rptstatus=20 where RtnNo in({0})",
                    Count = 200,
                    RemoteTable = "jxc_trd_rtnoutmain",
                    RemoteCheckColumns = new []{"CorpCode","RtnNo"},
                    MethodIndex = 1,
                    UpdateCheckColumn = "RtnNo"
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(RtnTime) from jxc_trd_rtnoutlist",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.ID,a.RtnNo,a.RtnTime,a.SupplierID,a.SupplierName,a.goodcode,a.GoodStdCode,a.GoodType,a.DrugName,a.GoodName,a.Factory,a.batchno,a.MftDate,a.UsefulDate,a.Quantity,a.Unit,a.Price,a.IsRetailUnit,a.TotalAmt,a.MonCode,a.PackLevel,a.PackRate,a.State,a.FirstChkTime,a.AdjSubmitTime,a.RptFileName,a.GbCode,a.MinUnit,a.MinUnitCount,a.ConvertRate,a.RptBeforeStatus,a.RptStatus,a.MftDateEx,a.UsefulDateEx,a.Style,a.CreateTime,a.RetailRate,a.DoesType from jxc_trd_rtnoutlist as a,jxc_s_corpinfo as b  where  a.RtnTime<='{0}' and rptstatus<>20 ORDER BY a.RtnTime desc limit {1},{2}; ",
                    SqlForUpdateStatus = "update jxc_trd_rtnoutlist set rptstatus=20 where ID in({0})",
                    Count = 200,
                    RemoteTable = "jxc_trd_rtnoutlist",
                    RemoteCheckColumns = new []{"CorpCode","ID"},
                    MethodIndex = 1,
                    UpdateCheckColumn = "ID"
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(Id) from jxc_good_retailhistory",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.ID,a.Retail,a.goodcode,a.MonCode,a.BatchNo,a.OperID,a.UserName,a.OperTime,a.Remark,a.CheckerID,a.CheckerName,a.OperEndTime,a.RetailSum from jxc_good_retailhistory as a,jxc_s_corpinfo as b where a.Id > '{0}' and a.Id<='{1}' ORDER BY a.Id desc limit {2},{3};  ",
                    Count = 200,
                    RemoteTable = "jxc_good_retailhistory",
                    RemoteCheckColumns = new []{"CorpCode","ID"},
                    KeyDefaultValue = 0,
                    Key = "DbSyncForRetailHistory",
                    MethodIndex = 3
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(EndDate) from jxc_trd_shiftduty",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.ID,a.OperID,a.CashID,a.LoginID,a.TotalCard,a.TotalCash,a.TotalAmt,a.BeginDate,a.EndDate,a.RecordDate,a.ChangeShiftsType,a.TotalRtnIn,a.ShiftAmount,a.ChangeAmount,a.DifReason,a.CreateTime,a.PettyCash from jxc_trd_shiftduty as a,jxc_s_corpinfo as b where a.EndDate > '{0}' and a.EndDate<='{1}' ORDER BY a.Id desc limit {2},{3};  ",
                    Count = 200,
                    RemoteTable = "jxc_trd_shiftduty",
                    RemoteCheckColumns = new []{"CorpCode","ID"},
                    KeyDefaultValue = "1900-01-01",
                    Key = "DbSyncForShiftDuty2",
                    MethodIndex = 2
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(Id) from jxc_b_integralset",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.ID,a.IntegralQty,a.PrizeStartTime,a.PrizeEndTime,a.PrizeMode,a.goodcode,a.GoodName,a.Style,a.FactoryAddr,a.SalePrc,a.Unit,a.Quantity,a.IsRetailUnit,a.TotalAmt,a.IsSale,a.ContentDesp,a.CreateTime,a.EditTime,a.EditUserID,a.EditUserName from jxc_b_integralset as a,jxc_s_corpinfo as b where a.Id > '{0}' and a.Id<='{1}' ORDER BY a.Id desc limit {2},{3};  ",
                    Count = 200,
                    RemoteTable = "jxc_b_integralset",
                    RemoteCheckColumns = new []{"CorpCode","ID"},
                    KeyDefaultValue = 0,
                    Key = "DbSyncForIntegralSet",
                    MethodIndex = 3
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(CreateTime) from jxc_s_user",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.ID,a.StaffCode,a.UserName,a.IsUseSysPerm,a.LoginName,a.Password,a.Sex,a.Birthday,a.MaritalStatus,a.UserType,a.IsSaler,a.IsDoctor,a.IsSys,a.State,a.AccessList,a.IDCardNo,a.Address,a.Post,a.Phone,a.EduBkg,a.SpeSub,a.GraSchool,a.ProTeck,a.OnlineStatus,a.OnlineTime,a.OrderMaxFavMethod,a.OrderMaxFav,a.GoodMaxFavMethod,a.GoodMaxFav,a.DoctorType,a.DoctorPriceMethod,a.DoctorPriceValue,a.DoctorPriceBy,a.CreateTime,a.DoctSaleRate from jxc_s_user as a,jxc_s_corpinfo as b where a.CreateTime > '{0}' and a.CreateTime<='{1}' ORDER BY a.CreateTime desc limit {2},{3};  ",    
                    Count = 200,
                    RemoteTable = "jxc_s_user",
                    RemoteCheckColumns = new []{"CorpCode","ID"},
                    KeyDefaultValue = 0,
                    Key = "DbSyncForUser",
                    MethodIndex = 2
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(EditTime ) from jxc_s_rolepermission",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.ID,a.RoleName,a.Permission,a.Remark,a.CreateTime,a.EditTime,a.EditUserID,a.EditUserName from jxc_s_rolepermission as a,jxc_s_corpinfo as b where a.EditTime > '{0}' and a.EditTime<='{1}' ORDER BY a.EditTime desc limit {2},{3};  ",
                    Count = 200,
                    RemoteTable = "jxc_s_rolepermission",
                    RemoteCheckColumns = new[] {"CorpCode","ID"},
                    KeyDefaultValue = 0,
                    Key = "DbSyncForRolePermission",
                    MethodIndex = 2
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(RoleID ) from jxc_s_userrole",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.RoleID,a.UserID,a.Remark from jxc_s_userrole as a,jxc_s_corpinfo as b limit {2},{3};  ",
                    Count = 2000,
                    RemoteTable = "jxc_s_userrole",
                    RemoteCheckColumns = new[]{"CorpCode","RoleID", "UserID"},
                    KeyDefaultValue = 0,
                    Key = "DbSyncForUserRole",
                    MethodIndex = 2
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(MakeTime) from jxc_gsp_mtmain",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.ID,a.MTNo,a.MTDate,a.MTStyle,a.MTUseful,a.AuditState,a.MakerID,a.MakerName,a.MakeTime,a.AuditorID,a.AuditorName,a.AuditTime,a.Remark from jxc_gsp_mtmain as a,jxc_s_corpinfo as b  where  a.MakeTime<='{0}' and rptstatus<>20 and AuditState=1 ORDER BY a.MakeTime desc limit {1},{2}; ",
                    SqlForUpdateStatus = "update jxc_gsp_mtmain set rptstatus=20 where ID in({0})",
                    Count = 200,
                    RemoteTable = "jxc_gsp_mtmain",
                    RemoteCheckColumns = new []{"CorpCode","ID"},
                    MethodIndex = 0,
                    UpdateCheckColumn = "ID"
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(MakeTime) from jxc_gsp_mtmain",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.ID,a.MTNo,a.goodcode,a.GoodName,a.batchno,a.MTDate,a.MTStyle,a.MTUseful,a.Style,a.DoseType,a.Factory,a.MftDate,a.UsefulDate,a.MTStkQty,a.Unit,a.MTRetailStkQty,a.RetailUnit,a.Quality,a.Solution,a.Result,a.Remark,a.LastMTDate,a.ApvNo,a.Measure from jxc_gsp_mtlist as a,jxc_s_corpinfo as b  where  rptstatus<>20 and exists(select * from jxc_gsp_mtmain as c where c.MakeTime<='{0}' and a.MTNo=c.MTNo) ORDER BY a.id desc limit {1},{2}; ",
                    SqlForUpdateStatus = "update jxc_gsp_mtlist set rptstatus=20 where ID in({0})",
                    Count = 200,
                    RemoteTable = "jxc_gsp_mtlist",
                    RemoteCheckColumns = new []{"CorpCode","ID"},
                    MethodIndex = 0,
                    UpdateCheckColumn = "ID"
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(Id) from jxc_gsp_dressupbucket",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.ID,a.DBData,a.GoodName,a.Style,a.FactoryAddr,a.Factory,a.BatchNo,a.Quantity,a.QualityStatus,a.OperName,a.RePsnName,a.OperationID from jxc_gsp_dressupbucket as a,jxc_s_corpinfo as b where a.Id > '{0}' and a.Id<='{1}' ORDER BY a.Id desc limit {2},{3};  ",
                    Count = 200,
                    RemoteTable = "jxc_gsp_dressupbucket",
                    RemoteCheckColumns = new []{ "CorpCode", "ID" },
                    KeyDefaultValue = 0,
                    Key = "DbSyncForDressUpBacket",
                    MethodIndex = 3
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(Id) from jxc_gsp_clearupbucket",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.ID,a.DBData,a.GoodName,a.Style,a.FactoryAddr,a.Factory,a.BatchNo,a.Quantity,a.OperName,a.RePsnName,a.QualityStatus from jxc_gsp_clearupbucket as a,jxc_s_corpinfo as b where a.Id > '{0}' and a.Id<='{1}' ORDER BY a.Id desc limit {2},{3};  ",
                    Count = 200,
                    RemoteTable = "jxc_gsp_clearupbucket",
                    RemoteCheckColumns = new []{"CorpCode","ID"},
                    KeyDefaultValue = 0,
                    Key = "DbSyncForClearUpBacket",
                    MethodIndex = 3
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(TrdTime) from jxc_trd_memmonhistory",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.ID,a.MemID,a.MemName,a.TrdTime,a.TotalAmt,a.TrdType,a.RecharAmt,a.PreAmt,a.SaleNo,a.Remark from jxc_trd_memmonhistory as a,jxc_s_corpinfo as b where a.TrdTime > '{0}' and a.TrdTime<='{1}' ORDER BY a.TrdTime desc limit {2},{3};  ",
                    Count = 200,
                    RemoteTable = "jxc_trd_memmonhistory",
                    RemoteCheckColumns = new []{"CorpCode","ID"},
                    KeyDefaultValue = 0,
                    Key = "DbSyncForMemMonHistory",
                    MethodIndex = 2
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(OperaTime) from jxc_trd_memintegralhistory",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.ID,a.MemID,a.MemName,a.ChangeIntegral,a.TrdType,a.SaleNo,a.Remark,a.OperaName,a.OperaId,a.OperaTime from jxc_trd_memintegralhistory as a,jxc_s_corpinfo as b where a.OperaTime > '{0}' and a.OperaTime<='{1}' ORDER BY a.OperaTime desc limit {2},{3};  ",
                    Count = 200,
                    RemoteTable = "jxc_trd_memintegralhistory",
                    RemoteCheckColumns = new []{"CorpCode","ID"},
                    KeyDefaultValue = 0,
                    Key = "DbSyncForMemIntegralHistory",
                    MethodIndex = 2
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(AdjSubmitTime) from jxc_trd_lomain",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.LoNo,a.EnterTime,a.Result,a.Remark,a.TotalAmt,a.ChkState,a.MakerID,a.MakerName,a.AuditorID,a.AuditorName,a.FirstChkTime,a.AdjSubmitTime,a.MakeTime,a.RptFileName,a.RptBeforeStatus,a.RptStatus,a.IsBuildMCDFile,a.IsMonCode,a.DestroyExecutor,a.DestroyExecutorNum,a.DestroySupervisor,a.DestroySupervisorNum,a.DestroyReason from jxc_trd_lomain as a,jxc_s_corpinfo as b  where  a.AdjSubmitTime<='{0}' and rptstatus<>20 and ChkState<>0 ORDER BY a.AdjSubmitTime desc limit {1},{2};",
                    SqlForUpdateStatus = "update jxc_trd_lomain set rptstatus=20 where LoNo in({0})",
                    Count = 200,
                    RemoteTable = "jxc_trd_lomain",
                    RemoteCheckColumns = new []{"CorpCode","LoNo"},
                    MethodIndex = 0,
                    UpdateCheckColumn = "LoNo"
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(AdjSubmitTime) from jxc_trd_lolist",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.ID,a.LoNo,a.EnterTime,a.goodcode,a.GoodStdCode,a.GoodType,a.DrugName,a.GoodName,a.Factory,a.batchno,a.MftDate,a.UsefulDate,a.LoType,a.Quantity,a.Unit,a.Price,a.IsRetailUnit,a.TotalAmt,a.LoReason,a.LoRept,a.SaleDeptOpinion,a.QltyDeptOpinion,a.FDeptOpinion,a.MngerOpinion,a.MngerID,a.MngerName,a.MasterID,a.MasterName,a.StkerID,a.StkerName,a.IsPass,a.ChkDate,a.MonCode,a.PackLevel,a.PackRate,a.ChkState,a.FirstChkTime,a.AdjSubmitTime,a.RptStatus,a.RptFileName,a.GbCode,a.MinUnit,a.MinUnitCount,a.ConvertRate,a.RptBeforeStatus,a.MftDateEx,a.UsefulDateEx,a.Style,a.CreateTime,a.RetailRate,a.DoesType,a.LoRepterID,a.SaleDeptOpinionerID,a.QltyDeptOpinionerID,a.FDeptOpinionerID,a.LoRepter,a.SaleDeptOpinioner,a.QltyDeptOpinioner,a.FDeptOpinioner from jxc_trd_lolist as a,jxc_s_corpinfo as b  where  a.AdjSubmitTime<='{0}' and rptstatus<>20 and ChkState<>0 ORDER BY a.AdjSubmitTime desc limit {1},{2};",
                    SqlForUpdateStatus = "update jxc_trd_lolist set rptstatus=20 where ID in({0})",
                    Count = 200,
                    RemoteTable = "jxc_trd_lolist",
                    RemoteCheckColumns = new []{"CorpCode","ID"},
                    MethodIndex = 0,
                    UpdateCheckColumn = "ID"
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(ModifyFlags) from jxc_trd_couponmain",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.CouponNo,a.Amount,a.MinSaleAmount,a.MaxCreateCount,a.CreatedCount,a.SingleOrderUseCount,a.StartTime,a.EndTime,a.PermitPay,a.PermitPerson,a.PermitPersonType,a.PermitProduct,a.PermitProductValue,a.CreateUserId,a.CreateUserName,a.CreateTime,a.IsStop,a.StopTime,a.StopUserId,a.StopUserName,a.IntegralExchangeValue,a.IntegralExchangeCount,a.IsPermitMember,a.PermitMemberPeriodType,a.PermitMemberPeriodValue,a.PermitMemberCount,a.ModifyFlags,a.CodeCreateType,a.CodeStartNum,a.CouMinCode,a.CouMaxCode,a.CodePrefix,a.CodeSuffix,a.CodeCouLen,a.LeftChar,a.CodeCouAddNum,a.CouSendType,a.CouSendTypeValue,a.CouCodes,a.UsedCount,a.IsEach from jxc_trd_couponmain as a,jxc_s_corpinfo as b where a.ModifyFlags > '{0}' and a.ModifyFlags<='{1}' ORDER BY a.ModifyFlags desc limit {2},{3};  ",
                    Count = 200,
                    RemoteTable = "jxc_trd_couponmain",
                    RemoteCheckColumns = new []{"CorpCode","CouponNo"},
                    KeyDefaultValue = "1900-01-01",
                    Key = "DbSyncForCouponMain",
                    MethodIndex = 2
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(ModifyFlags) from jxc_trd_couponlist",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.Id,a.CouponNo,a.Amount,a.MinSaleAmount,a.StartTime,a.EndTime,a.PermitPayType,a.PermitPerson,a.PermitProductType,a.PermitProductValue,a.StopTime,a.StopUserId,a.StopUserName,a.IsUseIntegralExchange,a.IntegralExchangeValue,a.IntegralExchangeTime,a.MemberId,a.memberName,a.CreateUserId,a.CreateUserName,a.CreateTime,a.IsUse,a.UseTime,a.UseUserId,a.UseUserName,a.SaleNo,a.ModifyFlags,a.IsSaleReturn,a.CouponSender,a.CouCode from jxc_trd_couponlist as a,jxc_s_corpinfo as b where a.ModifyFlags > '{0}' and a.ModifyFlags<='{1}' ORDER BY a.ModifyFlags desc limit {2},{3};  ",
                    Count = 200,
                    RemoteTable = "jxc_trd_couponlist",
                    RemoteCheckColumns = new []{"CorpCode","Id"},
                    KeyDefaultValue = "1900-01-01",
                    Key = "DbSyncForCouponList",
                    MethodIndex = 2
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(Id) from jxc_good_firstapvtable",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.ID,a.ProductName,a.GoodName,a.goodcode,a.QltyStandard,a.RptDept,a.RptDate,a.CaseNo,a.IndicationAndMainFction,a.BuyInUserViews,a.BuyInUserName,a.BuyInUserSignDate,a.BuyInMngDeptViews,a.BuyInMngDeptUserName,a.BuyInMngDeptSignDate,a.PrcDeptViews,a.PrcDeptUserName,a.PrcDeptSignDate,a.SaleDeptMngViews,a.SaleDeptMngerName,a.SaleDeptMngSignDate,a.QltyDeptViews,a.QltyDeptUserName,a.QltyDeptSignDate,a.MngLeaderViews,a.MngLeaderName,a.MngLeaderSignDate,a.Characters,a.Volume,a.OutQltyChkCase,a.LabelReadmeCase,a.QltyStdChangeCase,a.QltyQueryCase,a.InQltyChkCase,a.Remark,a.CreateTime,a.EditUserID,a.EditUserName,a.EditTime,a.ChkState,a.AuditorID,a.AuditorName,a.FirstChkTime,a.IsAgreeVal from jxc_good_firstapvtable as a,jxc_s_corpinfo as b where a.Id > '{0}' and a.Id<='{1}' ORDER BY a.Id desc limit {2},{3};  ",
                    Count = 200,
                    RemoteTable = "jxc_good_firstapvtable",
                    RemoteCheckColumns = new []{"CorpCode","ID"},
                    KeyDefaultValue = 0,
                    Key = "DbSyncForFirstApvtable",
                    MethodIndex = 3
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(RecordID) from  jxc_gsp_temperaturedamp",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.RecordID,a.StorkroomNo,a.StorkroomName,a.Date,a.standardTemperature,a.standardDamp,a.morningInspectTime,a.morningTemperature,a.morningDamp,a.morningMaintain,a.afterMorningMaintainTem,a.afterMorningMaintainDamp,a.afternoonInspectTime,a.afternoonTemperature,a.afternoonDamp,a.afternoonMaintain,a.afterAfternoonMaintainTem,a.afterAfternoonMaintainDamp,a.MaintainPersonID from  jxc_gsp_temperaturedamp as a,jxc_s_corpinfo as b where a.RecordID > '{0}' and a.RecordID<='{1}' ORDER BY a.RecordID desc limit {2},{3};  ",
                    Count = 200,
                    RemoteTable = " jxc_gsp_temperaturedamp",
                    RemoteCheckColumns = new []{"CorpCode","RecordID"},
                    KeyDefaultValue = 0,
                    Key = "DbSyncForTemperatureDamp",
                    MethodIndex = 3
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(SendAuditTime) from jxc_trd_tranoutsendmain",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.Id,a.TranNo,a.ReceiveCorpCode,a.SendCorpCode,a.SendAuditorId,a.SendAuditorName,a.SendAuditTime,a.SendUseToken,a.SendContacts,a.SendContactsTel,a.CreateTime,a.Remark,a.SaleNo,a.IsSendSuccess from jxc_trd_tranoutsendmain as a,jxc_s_corpinfo as b  where  a.IsSendSuccess=true and rptstatus<>20 ORDER BY a.SendAuditTime desc limit {1},{2};",
                    SqlForUpdateStatus = "update jxc_trd_tranoutsendmain set rptstatus=20 where ID in({0})",
                    Count = 200,
                    RemoteTable = "jxc_trd_tranoutsendmain",
                    RemoteCheckColumns = new []{"CorpCode","ID"},
                    MethodIndex = 0,
                    UpdateCheckColumn = "ID"
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(SendAuditTime) from jxc_trd_tranoutsendmain",
                    SqlForSyncData = "select B.CorpCode,b.CorpName,a.Id,a.TranNo,a.goodcode,a.GoodStdCode,a.GoodType,a.GoodName,a.ProductName,a.Factory,a.Style,a.Quantity,a.Unit,a.IsRetailUnit,a.Price,a.TotalAmt,a.CreateTime,a.DoesType,a.AdjSubmitTime,a.ApvNo,a.FactoryAddr,a.UsefulDate,a.MftDate,a.batchno,a.SalePrice from jxc_trd_tranoutsendlist as a,jxc_s_corpinfo as b  where  exists(select 1 from jxc_trd_tranoutsendmain as C where C.IsSendSuccess=true and C.TranNo=a.TranNo) and rptstatus<>20 ORDER BY a.CreateTime desc limit {1},{2};",
                    SqlForUpdateStatus = "update jxc_trd_tranoutsendlist set rptstatus=20 where ID in({0})",
                    Count = 200,
                    RemoteTable = "jxc_trd_tranoutsendlist",
                    RemoteCheckColumns = new []{"CorpCode","ID"},
                    MethodIndex = 0,
                    UpdateCheckColumn = "ID"
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(ReceiveAuditTime) from jxc_trd_tranoutreceivemain",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.Id,a.TranNo,a.ReceiveCorpCode,a.SendCorpCode,a.ReceiveAuditorId,a.ReceiveAuditorName,a.ReceiveAuditTime,a.ReceiveUseToken,a.ReceiveContacts,a.ReceiveContactsTel,a.CreateTime,a.Remark from jxc_trd_tranoutreceivemain as a,jxc_s_corpinfo as b  where  a.ReceiveAuditTime<='{0}' and rptstatus<>20 ORDER BY a.ReceiveAuditTime desc limit {1},{2};",
                    SqlForUpdateStatus = "update jxc_trd_tranoutreceivemain set rptstatus=20 where ID in({0})",
                    Count = 200,
                    RemoteTable = "jxc_trd_tranoutreceivemain",
                    RemoteCheckColumns = new []{"CorpCode","ID"},
                    MethodIndex = 0,
                    UpdateCheckColumn = "ID"
                },
                new DelayData()
                {
                    SqlForMaxTime = "select MAX(ReceiveAuditTime) from jxc_trd_tranoutreceivemain",
                    SqlForSyncData = "select b.CorpCode,b.CorpName,a.Id,a.TranNo,a.goodcode,a.GoodStdCode,a.GoodType,a.GoodName,a.ProductName,a.Factory,a.Style,a.Quantity,a.Unit,a.IsRetailUnit,a.Price,a.TotalAmt,a.CreateTime,a.DoesType,a.AdjSubmitTime,a.ApvNo,a.FactoryAddr,a.UsefulDate,a.MftDate,a.batchno,a.SalePrice from jxc_trd_tranoutreceivelist as a,jxc_s_corpinfo as b  where  exists(select 1 from jxc_trd_tranoutreceivemain as c where c.ReceiveAuditTime<='{0}' and c.TranNo=a.TranNo)  and rptstatus<>20 ORDER BY a.CreateTime desc limit {1},{2};",
                    SqlForUpdateStatus = "update jxc_trd_tranoutreceivelist set rptstatus=20 where ID in({0})",
                    Count = 200,
                    RemoteTable = "jxc_trd_tranoutreceivelist",
                    RemoteCheckColumns = new []{"CorpCode","ID"},
                    MethodIndex = 0,
                    UpdateCheckColumn = "ID"
                }
            });
            // A relative path, so the file is written to the process's current working directory.
            const string filePath = "SyncDataConfig.elralor";
            // Removes any existing file before it is recreated.
            if (File.Exists(filePath))
                File.Delete(filePath);
            // The using block closes the stream even if the write throws.
            using (var fs = File.Create(filePath))
            {
                // Serializes the whole SyncData, both lists included. InitialSyncData deserializes
                // this same shape.
                var js = JsonConvert.SerializeObject(sd);
                // The JSON is written as UTF-8 bytes.
                var bt = System.Text.Encoding.UTF8.GetBytes(js);
                // Writes the full byte array in one call.
                fs.Write(bt, 0, bt.Length);
            }
        }

        /// <summary>
        /// 同步配置来源: Client reads the corp's sync config from the server (configType 1).
        /// </summary>
        public enum SyncType
        {
            /// <summary>
            /// Its value matches the configType 1 branch of the constructor, which fetches the
            /// corp's endpoints from the config server.
            /// </summary>
            Client = 1
        }

        /// <summary>
        /// Converts the enum to its integer value and delegates, so DbSync(SyncType.Client) behaves
        /// the same as DbSync(1, cnnStr).
        /// </summary>
        public DbSync(SyncType syncType, string cnnStr = "") : this((int)syncType, cnnStr)
        {
        }
    }
}
