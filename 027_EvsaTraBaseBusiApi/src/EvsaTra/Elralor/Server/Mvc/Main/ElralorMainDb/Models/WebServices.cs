/*
 * Gathers the data shapes and static helpers that a web front end uses to call a backend over
 * HTTP. ApiBase exposes endpoint addresses that are read lazily from application settings through
 * ConfigContent.AppSettingsGet and cached in static fields. Its nested Token class builds an MD5
 * token from a secret and a clock value fetched from the server, refreshing that value once a
 * minute has passed. ApiTranOutServer builds form-encoded POST bodies, sends them through
 * WebHelper.Instrance, and turns the JSON replies into BackResult variants with Newtonsoft.Json.
 * TransOutMain, TransOut, TransOutList and ChainMain are the payloads carried in those calls, and
 * ResponseModel wraps list data for pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Timers;
using EvsaTra.Elralor.Data.Sync.Client.Utility;
using System.Data;
using Newtonsoft.Json;
using Evsatra.Common.SysCommon;
using EvsaTra.Base.Busi.Api.ElralorServer;
using Evsatra.Busi.Entity.Model;
using Evsatra.Base.Utility;

namespace EvsaTra.Elralor.Server.Mvc.Main.ElralorMainDb.Models
{
    /// <summary>
    /// Holds goods fields as plain strings with no checks or conversions. If serialized with
    /// Newtonsoft.Json's default settings, the JSON keys match these lowercase property names
    /// exactly, so renaming a property changes the shape on the wire.
    /// </summary>
    public class GuangDongGoodsBase
    {
        /// <summary>
        /// An explicit public parameterless constructor, which lets deserializers such as
        /// Newtonsoft.Json create instances before filling the properties.
        /// </summary>
        public GuangDongGoodsBase()
        { }

        /// <summary>
        /// 药品批准文号/备案凭证编 号
        /// </summary>
        public string medicineCodeNumber { get; set; }
        /// <summary>
        /// 包装规格
        /// </summary>
        public string packagSpecifications { get; set; }
        /// <summary>
        /// 药品通用名称
        /// </summary>
        public string medicineGeneralName { get; set; }
        /// <summary>
        /// 剂型
        /// </summary>
        public string doseType { get; set; }
        /// <summary>
        /// 注册规格 
        /// </summary>
        public string specifications { get; set; }
        /// <summary>
        /// 最小包装单位
        /// </summary>
        public string measureUnit { get; set; }
        /// <summary>
        /// 生产企业
        /// </summary>
        public string productionEprice { get; set; }
        /// <summary>
        /// 药品本位码/医保编码 
        /// </summary>
        public string medicineOfficeNumber { get; set; }
    }


    /// <summary>
    /// Seller record made only of string properties. It has no behaviour and no defaults, so every
    /// field stays null until it is assigned.
    /// </summary>
    public class GuangDongSellers
    {
        public GuangDongSellers()
        { }

        public string enterPriceName { get; set; }
        public string enterPriceType { get; set; }
        public string district { get; set; }
        public string fullAddress { get; set; }
        public string businessCodeNumber { get; set; }
    }
}
namespace EvsaTra.Base.Busi.Api
{
    /// <summary>
    /// Every address property here follows one lazy pattern: a static field starts empty, the
    /// getter fills it from settings on the first read, and later reads return the cached string.
    /// Because the guard tests for null or empty, a setting that comes back empty is looked up
    /// again on every access instead of being cached. There is no locking, so two threads reading
    /// first at the same moment can both query the settings.
    /// </summary>
    public class ApiBase
    {
        /// <summary>
        /// Shared cache for the BackStageUrl setting. BackStageUrl and YbShopUrl both fill and
        /// return this one field, so the two properties always yield the same string.
        /// </summary>
        static string backStage = null;
        public static string BackStageUrl
        {
            get
            {
                if (string.IsNullOrEmpty(backStage))
                {
                    backStage = ConfigContent.AppSettingsGet("BackStageUrl");
                }
                return backStage;
            }
        }
        static string _SmsUrl;
        public static string SmsUrl
        {
            get
            {
                if (string.IsNullOrEmpty(_SmsUrl))
                {
                    _SmsUrl = ConfigContent.AppSettingsGet("SmsUrl");
                }
                return _SmsUrl;
            }
        }

        /// <summary>
        /// Unlike its neighbours, this address comes from a literal rather than from configuration.
        /// The empty check only means the literal is assigned once.
        /// </summary>
        static string _WeChatQRcodeUrl;
        public static string WeChatQRcodeUrl
        {
            get
            {
                if (string.IsNullOrEmpty(_WeChatQRcodeUrl))
                {
                    _WeChatQRcodeUrl = "http://wechat.example";
                }
                return _WeChatQRcodeUrl;
            }
        }
     
        /// <summary>
        /// Once this holds a non-empty value it is never read again from
        /// ApiElralorServer.ServerCorpConfig, so later changes to that config object do not show
        /// through this property.
        /// </summary>
        static string _ElralorXcxApiUrl;
        public static string ElralorXcxApiUrl
        {
            get
            {
                if (string.IsNullOrEmpty(_ElralorXcxApiUrl))
                {
                    // Taken from ApiElralorServer.ServerCorpConfig instead of from configuration.
                    // It is read on first access, so that config must already be loaded by then.
                    _ElralorXcxApiUrl = ApiElralorServer.ServerCorpConfig.ElralorXcxApiUrl;
                }
                return _ElralorXcxApiUrl;
            }
        }
        static string _ElralorChainApiUrl;
        public static string ElralorChainApiUrl
        {
            get
            {
                if (string.IsNullOrEmpty(_ElralorChainApiUrl))
                {
                    _ElralorChainApiUrl = ConfigContent.AppSettingsGet("ApiUrlChain");
                }
                return _ElralorChainApiUrl;
            }
        }

        /// <summary>
        /// 易博通商家地址
        /// </summary>
        public static string YbShopUrl
        {
            get
            {
                // Reads and fills the same backStage field as BackStageUrl, under the same key, so
                // whichever property is read first loads the value for both.
                if (string.IsNullOrEmpty(backStage))
                {
                    backStage = ConfigContent.AppSettingsGet("BackStageUrl");
                }
                return backStage;
            }
        }

        static string apiUrl;
        public static string ApiUrl
        {
            get
            {
                if (string.IsNullOrEmpty(apiUrl))
                {
                    apiUrl = ConfigContent.AppSettingsGet("ApiUrl");
                }
                return apiUrl;
            }
        }

        /// <summary>
        /// Cache for SyncUrl. After the first read it is never empty, because the getter
        /// substitutes a built-in default, so the setting is read at most once.
        /// </summary>
        static string syncUrl;
        public static string SyncUrl
        {
            get
            {
                if (string.IsNullOrEmpty(syncUrl))
                {
                    syncUrl = ConfigContent.AppSettingsGet("SyncUrl");
                    // The outer guard tests for null or empty, but this inner check also rejects
                    // whitespace. A setting of "   " is therefore replaced by the default host
                    // rather than returned as it is.
                    if (string.IsNullOrWhiteSpace(syncUrl))
                    {
                        syncUrl = @"http://crm.example:8080";
                    }
                }
                return syncUrl;
            }
        }
        static string zgyUrl;
        public static string ZgyUrlApi
        {
            get
            {
                if (string.IsNullOrEmpty(zgyUrl))
                {
                    zgyUrl = ConfigContent.AppSettingsGet("ZgyApiUrl");
                }
                return zgyUrl;
            }
        }

        /// <summary>
        /// Zero means "not loaded yet". A configured value of 0 parses to 0, so the setting is read
        /// and parsed again on every access.
        /// </summary>
        static int tokenInterval;
        public static int ToeknInterval
        {
            get
            {
                if (tokenInterval == 0)
                {
                    try
                    {
                        string tokenIntervalValue = ConfigContent.AppSettingsGet("TokenInterval");
                        // int.Parse throws for null, non-numeric or out-of-range text, and the
                        // catch below turns every such case into 5. For example, "10" yields 10
                        // and "abc" yields 5. A negative value such as "-3" parses and is kept.
                        tokenInterval = int.Parse(tokenIntervalValue);
                    }
                    catch (Exception)
                    {
                        tokenInterval = 5;
                    }
                }
                return tokenInterval;
            }
        }

        static string _NoteSmsUrl;
        public static string NoteSmsUrl
        {
            get
            {
                if (string.IsNullOrEmpty(_NoteSmsUrl))
                {
                    _NoteSmsUrl = ConfigContent.AppSettingsGet("noteApiUrl");
                }
                return _NoteSmsUrl;
            }
        }
        /// <summary>
        /// Cache for the server address. Token.InitialElralorServerSysTime builds its clock URL
        /// from this property.
        /// </summary>
        static string elralorServerUrl;
        /// <summary>
        /// 后台接口地址
        /// </summary>
        public static string ElralorServerUrl
        {
            get
            {
                // This getter uses IsNullOrWhiteSpace, unlike most of the getters above, so a
                // whitespace-only setting is not cached and is looked up again on each read.
                if (string.IsNullOrWhiteSpace(elralorServerUrl))
                {
                    elralorServerUrl = ConfigContent.AppSettingsGet("ElralorServer");
                }
                return elralorServerUrl;
            }
        }
        /// <summary>
        /// Cache behind SpecialShopUrl, filled from the "SpecialOrderUrl" key.
        /// </summary>
        static string specialOrderUrl;
        /// <summary>
        /// 专单商城地址
        /// </summary>
        public static string SpecialShopUrl
        {
            get
            {
                if (string.IsNullOrWhiteSpace(specialOrderUrl))
                {
                    specialOrderUrl = ConfigContent.AppSettingsGet("SpecialOrderUrl");
                }
                return specialOrderUrl;
            }
        }
        /// <summary>
        /// Returns the same literal on every read, with no caching and no configuration lookup.
        /// </summary>
        public static string ElralorAllSyncUrl
        {
            get { return "http://allsync.example"; }
        }

        /// <summary>
        /// Reads the same "ApiUrlChain" key as ElralorChainApiUrl, but caches it in its own field.
        /// </summary>
        public class Chain
        {
            private static string apiUrl;
            public static string ApiUrl
            {
                get
                {
                    if (string.IsNullOrEmpty(apiUrl))
                    {
                        apiUrl = ConfigContent.AppSettingsGet("ApiUrlChain");
                    }
                    return apiUrl;
                }
            }
        }

        /// <summary>
        /// Produces the server token as the MD5 of the secret followed by a stored time stamp. The
        /// explicit static constructor runs the first time any member of Token is touched,
        /// including the public ElralorServerApk field. That first touch therefore performs a
        /// synchronous HTTP call and can block on the network.
        /// </summary>
        public class Token
        {
            /// <summary>
            /// The time that goes into the token. It only changes when a clock sync runs, so every
            /// read between two syncs returns the same token string.
            /// </summary>
            static DateTime tokenTime = DateTime.Now;
            /// <summary>
            /// Marks when the clock was last synced, or attempted. The ElralorServerToken getter
            /// compares it with the local clock to decide whether to sync again.
            /// </summary>
            static DateTime elralorServerTokenLastTime = DateTime.Now;
            /// <summary>
            /// Passed under the dictionary key "Key" on the clock request in
            /// InitialElralorServerSysTime.
            /// </summary>
            public static string ElralorServerApk = "YOUR_APP_KEY";
            static string elralorServerAps = "YOUR_APP_SECRET";
            /// <summary>
            /// Each read may trigger a network call before the hash is computed, so reading this
            /// property is not always cheap.
            /// </summary>
            public static string ElralorServerToken
            {
                get
                {
                    // A sync runs only when more than one minute has passed since the last one.
                    // For example, after a sync at 10:00:00, a read at 10:00:45 reuses the stored
                    // time, while a read at 10:01:05 syncs again first.
                    if (elralorServerTokenLastTime.AddMinutes(1) < DateTime.Now)
                    {
                        InitialElralorServerSysTime();
                    }
                    // Joins the secret and the stamp with no separator before hashing. The format
                    // gives 14 digits: a four-digit year followed by two digits each for month,
                    // day, hour, minute and second. Any two reads in the same sync window
                    // therefore hash the same input.
                    return Secret.MD5(elralorServerAps + tokenTime.ToString("yyyyMMddHHmmss"));
                }
            }

            /// <summary>
            /// Loads the clock value once before any token is computed, so tokenTime holds either
            /// server time or local time from the start.
            /// </summary>
            static Token()
            {
                InitialElralorServerSysTime();
            }
            /// <summary>
            /// Asks the server for its clock and stores the answer in both time fields. A success
            /// needs both a transport success and a ResultCode of "200". Anything else leaves the
            /// clock on local time.
            /// </summary>
            private static void InitialElralorServerSysTime()
            {
                // If ElralorServerUrl is null or empty, C# string concatenation yields only the
                // relative path "/api/Sys/GetSysTime".
                string serverUrl = ElralorServerUrl + @"/api/Sys/GetSysTime";
                // Assigned by the request call through its out parameter. The && short-circuits,
                // so ResultCode is only read after the request has reported success.
                BackResult<DateTime> backResult;
                // This request authenticates with the MD5 of the secret alone, with no time part.
                // It cannot use ElralorServerToken, because that getter depends on the time this
                // call returns.
                if (WebHelper.Instrance.RequestPostDataShaderJson(serverUrl, "", out backResult, "utf-8", new Dictionary<string, string>() { { "Key", ElralorServerApk }, { "Token", Secret.MD5(elralorServerAps) } }, "application/x-www-form-urlencoded") && backResult.ResultCode == "200")
                {
                    // After a successful sync, elralorServerTokenLastTime holds server time, but
                    // line 290 compares it with local DateTime.Now. A skew between the two clocks
                    // moves the next refresh earlier or later.
                    elralorServerTokenLastTime = backResult.Data;
                    tokenTime = backResult.Data;
                }
                else
                {
                    // On failure both fields take local time. The token is then still computable,
                    // and the next sync attempt happens once another minute has passed.
                    elralorServerTokenLastTime = DateTime.Now;
                    tokenTime = DateTime.Now;
                }
            }

        }

    }
    /// <summary>
    /// 通用返回
    /// </summary>
    public class BackResult
    {
        /// <summary>
        /// Status text from the server. Token treats "200" as success, while the callers of
        /// ApiTranOutServer receive it unchecked and decide for themselves.
        /// </summary>
        public string ResultCode { get; set; }
        /// <summary>
        /// 新token
        /// </summary>
        public string Token { get; set; }
        /// <summary>
        /// Message text from the server. Nothing in this class sets or reads it.
        /// </summary>
        public string Msg { get; set; }
    }
    /// <summary>
    /// 通用返回 一个对象
    /// </summary>
    public class BackResult<T> : Api.BackResult
    {

        /// <summary>
        /// The payload of a single-object reply. Since this class derives from BackResult, the JSON
        /// can carry ResultCode, Token and Msg next to Data in one object.
        /// </summary>
        public T Data { get; set; }
    }

    /// <summary>
    /// 通用返回 两个对象
    /// </summary>
    public class BackResult<T, T1> : BackResult<T>
    {

        /// <summary>
        /// The second payload. For example, GetTranOutMain reads its list into Data and an int into
        /// Data1.
        /// </summary>
        public T1 Data1 { get; set; }
    }
    /// <summary>
    /// 通用返回 三个对象
    /// </summary>
    public class BackResult<T, T1, T2> : BackResult<T, T1>
    {

        /// <summary>
        /// The third payload. An instance of this class has all six members: ResultCode, Token,
        /// Msg, Data, Data1 and Data2.
        /// </summary>
        public T2 Data2 { get; set; }
    }

    /// <summary>
    /// 前端查询列表数据返回对象
    /// </summary>
    /// <typeparam name="T">返回数据对象类型</typeparam>
    public class ResponseModel<T>
    {
        /// <summary>
        /// The default error code "00" is the one value IsSuccess accepts, so a model built this
        /// way counts as successful until errorCode is changed.
        /// </summary>
        public ResponseModel()
        {
            errorCode = "00";
            errorMsg = "";
        }

        /// <summary>
        /// Lets the caller set any code. For example, ("01", "fail") produces a model whose
        /// IsSuccess returns false.
        /// </summary>
        public ResponseModel(string errcode, string errorMsg)
        {
            errorCode = errcode;
            this.errorMsg = errorMsg;
        }

        /// <summary>
        /// 数据对象列表
        /// </summary>
        public T rows { get; set; }

        /// <summary>
        /// 总记录数
        /// </summary>
        public int total { get; set; }

        /// <summary>
        /// Starts as an empty string, so errorMsg is never null unless a caller assigns null
        /// explicitly.
        /// </summary>
        private string _errorMsg = "";

        /// <summary>
        /// 错误信息
        /// </summary>
        public string errorMsg { get { return _errorMsg; } set { _errorMsg = value; } }

        /// <summary>
        /// 错误代码
        /// </summary>
        public string errorCode { get; set; }

        /// <summary>
        /// jqgrid 总记录数
        /// </summary>
        public int records { get; set; }

        /// <summary>
        /// jqgrid 页码
        /// </summary>
        public int? page { get; set; }

        /// <summary>
        /// jqgrid 每页记录数
        /// </summary>
        public int pageSize;

        /// <summary>
        /// extjs和jqgrid都有提供，用于树等自定义扩展功能使用
        /// </summary>
        public object extend { get; set; }

        /// <summary>
        /// 页面自用返回数据
        /// </summary>
        public object TagData;

        /// <summary>
        /// An exact, case-sensitive string comparison. A null errorCode, or codes such as "0" or "
        /// 00", all give false.
        /// </summary>
        public bool IsSuccess()
        {
            return errorCode == "00";
        }
    }
}
namespace EvsaTra.Base.Busi.Api
{
    /// <summary>
    /// 外省流向单主表
    /// </summary>
    public class TransOutMain
    {
        #region Model
        /// <summary>
        /// Fields behind the property wrappers below. Each property reads and writes its field
        /// directly, with no checks.
        /// </summary>
        private int _id;
        private string _tranno;
        private string _receivecorpcode;
        private string _receivecorpname;
        private string _sendcorpcode;
        private string _sendcorpname;
        string _sendauditorid;
        string _sendauditorname;
        /// <summary>
        /// The nullable time fields start at a fixed early date parsed from a string, not at null.
        /// A fresh instance therefore reports a value for them unless a caller or a deserializer
        /// sets null.
        /// </summary>
        DateTime? _sendaudittime = DateTime.Parse("1900-01-01");
        string _sendusetoken;
        string _sendcontacts;
        string _sendcontactstel;
        /// <summary>
        /// Unlike the time fields, this flag starts as null, and so does _total. Null, false and
        /// true are three distinct states.
        /// </summary>
        bool? _isreceive;
        DateTime? _receivetime = DateTime.Parse("1900-01-01");
        string _receiveauditorid;
        string _receiveauditorname;
        DateTime? _receiveauditortime = DateTime.Parse("1900-01-01");
        string _receiveusetoken;
        string _receivecontacts;
        string _receivecontactstel;
        decimal? _total;
        DateTime? _createtime = DateTime.Parse("1900-01-01");
        string _remark;
        /// <summary>
        /// Db Id     
        /// </summary>
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 流向单号      
        /// </summary>
        public string TranNo
        {
            set { _tranno = value; }
            get { return _tranno; }
        }
        /// <summary>
        /// 接收方编码      
        /// </summary>
        public string ReceiveCorpCode
        {
            set { _receivecorpcode = value; }
            get { return _receivecorpcode; }
        }
        /// <summary>
        /// 接收方名称      
        /// </summary>
        public string ReceiveCorpName
        {
            set { _receivecorpname = value; }
            get { return _receivecorpname; }
        }
        /// <summary>
        /// 发货方编码      
        /// </summary>
        public string SendCorpCode
        {
            set { _sendcorpcode = value; }
            get { return _sendcorpcode; }
        }
        /// <summary>
        /// 发货方名称      
        /// </summary>
        public string SendCorpName
        {
            set { _sendcorpname = value; }
            get { return _sendcorpname; }
        }
        /// <summary>
        /// 发货方审核人id      
        /// </summary>
        public string SendAuditorId
        {
            set { _sendauditorid = value; }
            get { return _sendauditorid; }
        }
        /// <summary>
        /// 发货方审核人名称      
        /// </summary>
        public string SendAuditorName
        {
            set { _sendauditorname = value; }
            get { return _sendauditorname; }
        }
        /// <summary>
        /// 发货方审核时间      
        /// </summary>
        public DateTime? SendAuditTime
        {
            set { _sendaudittime = value; }
            get { return _sendaudittime; }
        }
        /// <summary>
        /// 发货方当次(本系统)使用token编码      
        /// </summary>
        public string SendUseToken
        {
            set { _sendusetoken = value; }
            get { return _sendusetoken; }
        }
        /// <summary>
        /// 发货方联系人      
        /// </summary>
        public string SendContacts
        {
            set { _sendcontacts = value; }
            get { return _sendcontacts; }
        }
        /// <summary>
        /// 发货方联系人电话      
        /// </summary>
        public string SendContactsTel
        {
            set { _sendcontactstel = value; }
            get { return _sendcontactstel; }
        }
        /// <summary>
        /// 接收方是否接收      
        /// </summary>
        public bool? IsReceive
        {
            set { _isreceive = value; }
            get { return _isreceive; }
        }
        /// <summary>
        /// 接收方收货时间      
        /// </summary>
        public DateTime? ReceiveTime
        {
            set { _receivetime = value; }
            get { return _receivetime; }
        }
        /// <summary>
        /// 接收方收货时间操作人      
        /// </summary>
        public string ReceiveAuditorId
        {
            set { _receiveauditorid = value; }
            get { return _receiveauditorid; }
        }
        /// <summary>
        /// 接收方收货时间操作人名称      
        /// </summary>
        public string ReceiveAuditorName
        {
            set { _receiveauditorname = value; }
            get { return _receiveauditorname; }
        }
        /// <summary>
        /// 接收方收货时间审核时间      
        /// </summary>
        public DateTime? ReceiveAuditorTime
        {
            set { _receiveauditortime = value; }
            get { return _receiveauditortime; }
        }
        /// <summary>
        /// 接收方当次(本系统)使用token编码      
        /// </summary>
        public string ReceiveUseToken
        {
            set { _receiveusetoken = value; }
            get { return _receiveusetoken; }
        }
        /// <summary>
        /// 接收方联系人      
        /// </summary>
        public string ReceiveContacts
        {
            set { _receivecontacts = value; }
            get { return _receivecontacts; }
        }
        /// <summary>
        /// 接收方联系人电话      
        /// </summary>
        public string ReceiveContactsTel
        {
            set { _receivecontactstel = value; }
            get { return _receivecontactstel; }
        }
        /// <summary>
        /// 金额      
        /// </summary>
        public decimal? Total
        {
            set { _total = value; }
            get { return _total; }
        }

        /// <summary>
        /// 出库单汇总金额
        /// </summary>
        public decimal? ReceiveTotal { get; set; }
        /// <summary>
        /// 创建时间      
        /// </summary>
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 备注      
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public int State { get; set; }
        #endregion Model
    }
}
namespace EvsaTra.Base.Busi.Api
{
    [Serializable]
    public class ChainMain
    {
        /// <summary>
        /// Sets Id to zero, the same value the _id field initializer already gives.
        /// </summary>
        public ChainMain()
        {
            Id = 0;
        }
        #region Model
        private int _id = 0;
        private string _code;
        private string _mainname;
        private string _token;
        private DateTime? _tokenusefulltime;
        /// <summary>
        /// Starts as false, so a new record counts as not stopped unless TokenIsStop is set.
        /// </summary>
        private bool _tokenisstop = false;
        /// <summary>
        /// Captures the local time when the object is constructed. When Newtonsoft.Json
        /// deserializes JSON that has no CreateTime, the construction time is kept rather than
        /// null.
        /// </summary>
        private DateTime? _createtime = DateTime.Now;
        /// <summary>
        /// 主键     
        /// </summary>
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 连锁总部的编码      
        /// </summary>
        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }
        /// <summary>
        /// 连锁总部的名称      
        /// </summary>
        public string MainName
        {
            set { _mainname = value; }
            get { return _mainname; }
        }
        /// <summary>
        /// 连锁总部的token消息      
        /// </summary>
        public string Token
        {
            set { _token = value; }
            get { return _token; }
        }
        /// <summary>
        /// 连锁总部的token消息的有效期      
        /// </summary>
        public DateTime? TokenUsefullTime
        {
            set { _tokenusefulltime = value; }
            get { return _tokenusefulltime; }
        }
        /// <summary>
        /// 是是否停用该token消息      
        /// </summary>
        public bool TokenIsStop
        {
            set { _tokenisstop = value; }
            get { return _tokenisstop; }
        }
        /// <summary>
        /// 创建时间      
        /// </summary>
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        #endregion Model
    }

    /// <summary>
    /// Adds the detail lines to the main record. Both are serialized together into the json field
    /// posted by TransOutSendAdd and SetTranOutReceive.
    /// </summary>
    public class TransOut : TransOutMain
    {
        public TransOut() { }

        /// <summary>
        /// Initialized to an empty list, so a new TransOut serializes an empty array rather than
        /// null for TransList.
        /// </summary>
        public List<Evsatra.Busi.Entity.Model.jxc_trd_tranoutsendlist> TransList { get; set; } = new List<Evsatra.Busi.Entity.Model.jxc_trd_tranoutsendlist>();
    }

    /// <summary>
    /// Every call follows one pattern: build a URL from apiUrl, post a form body, and on transport
    /// success deserialize the reply. The bool each method returns reflects the transport only. A
    /// reply with a failing ResultCode still returns true, so callers must inspect backResult
    /// themselves.
    /// </summary>
    public static class ApiTranOutServer
    {
        /// <summary>
        /// Read once when the type is initialized and never refreshed, because it is readonly. It
        /// uses the same key as ApiBase.ElralorServerUrl but keeps its own copy.
        /// </summary>
        static readonly string apiUrl = ConfigContent.AppSettingsGet("ElralorServer");
        /// <summary>
        /// 获取连锁总店可以使用的分店
        /// </summary>
        /// <param name="mainCode"></param>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool GetChainListByMainCode(string mainCode, out BackResult<DataTable> backResult)
        {
            // Checks the cache under the lock. On a hit it returns the stored result without any
            // network call, and still returns true.
            lock (ChainListsLock)
            {
                if (ChainLists.Keys.Contains(mainCode))
                {
                    // Every caller receives the same cached instance, so changes one caller makes
                    // to its DataTable are seen by later callers.
                    backResult = ChainLists[mainCode];
                    return true;
                }
            }
            // The network call runs outside the lock. Two callers that miss the cache at the same
            // time can both send a request, and the later write wins.
            backResult = new BackResult<DataTable>();
            var url = apiUrl + "/TranOut/GetChainListByMainCode";
            var postData = "token=" + Settings.Token + "&mainCode=" + mainCode;
            string res;
            var ok = WebHelper.Instrance.RequestPostData(url, postData, out res);
            if (ok)
            {
                backResult = JsonConvert.DeserializeObject<BackResult<DataTable>>(res);
                // Only replies that carry data are cached. A reply with null Data, or a transport
                // failure, is fetched again on the next call.
                if (backResult.Data != null)
                {
                    lock (ChainListsLock)
                    {
                        ChainLists[mainCode] = backResult;
                    }
                }
            }
            return ok;
        }

        /// <summary>
        /// Keyed by main code. This class adds and replaces entries but never removes them, so an
        /// entry lasts for the life of the process.
        /// </summary>
        public static Dictionary<string, BackResult<DataTable>> ChainLists = new Dictionary<string, BackResult<DataTable>>();
        /// <summary>
        /// Guards ChainLists inside this class. Both the lookup and the store take this lock.
        /// </summary>
        private static readonly object ChainListsLock = new object();
        /// <summary>
        /// 添加待发送流向单主表
        /// </summary>
        /// <param name="transOut"></param>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool TransOutSendAdd(TransOut transOut, out BackResult backResult)
        {
            // The variable is typed BackResult but holds a BackResult<string>. Callers that need
            // Data must cast. On transport failure they get an empty result with a null
            // ResultCode.
            backResult = new BackResult<string>();
            var json = JsonConvert.SerializeObject(transOut);
            var url = apiUrl + "/TranOut/TranOutAdd";
            // The JSON is URL-encoded because it can contain characters such as & and =, which
            // would otherwise split the form body into extra fields.
            var postData = "token=" + Settings.Token + "&json=" + HttpUtility.UrlEncode(json);
            string res;
            var ok = WebHelper.Instrance.RequestPostData(url, postData, out res);
            if (ok)
            {
                backResult = JsonConvert.DeserializeObject<BackResult<string>>(res);
            }
            return ok;
        }
        /// <summary>
        /// 获取接收方的流向单主表接收状态
        /// </summary>
        /// <param name="receiveCorpCode"></param>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool GetTransOutMainsReceive(string receiveCorpCode, out BackResult<List<TransOutMain>> backResult)
        {
            // Starts with an empty result. On transport failure the caller gets a non-null object
            // whose Data is null.
            backResult = new BackResult<List<TransOutMain>>();
            var url = apiUrl + "/TranOut/GetTransOutMainsReceive";
            var postData = "token=" + Settings.Token + "&receiveCorpCode=" + receiveCorpCode;
            string res;
            var ok = WebHelper.Instrance.RequestPostData(url, postData, out res);
            if (ok)
            {
                backResult = JsonConvert.DeserializeObject<BackResult<List<TransOutMain>>>(res);
            }
            return ok;
        }
        /// <summary>
        /// 根据收货方的机构编码和自定义批发单号获取流向单内容
        /// </summary>
        /// <param name="receiveCorpCode"></param>
        /// <param name="tranNo"></param>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool GetTransOutMainByNo(string receiveCorpCode, string tranNo, out BackResult<TransOutMain> backResult)
        {
            backResult = new BackResult<TransOutMain>();
            var url = apiUrl + "/TranOut/GetTransOutMainByNo";
            // Sends two lookup fields. The server locates the record by the receiving corp code
            // and the tran number together.
            var postData = "token=" + Settings.Token + "&receiveCorpCode=" + receiveCorpCode + "&tranNo=" + tranNo;
            string res;
            var ok = WebHelper.Instrance.RequestPostData(url, postData, out res);
            if (ok)
            {
                backResult = JsonConvert.DeserializeObject<BackResult<TransOutMain>>(res);
            }
            return ok;
        }
        /// <summary>
        /// 获取流向单明细表列表
        /// </summary>
        /// <param name="tranNo"></param>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool GetTransOutList(string tranNo, out BackResult<List<jxc_trd_tranoutreceivelist>> backResult)
        {
            // The detail type used here is jxc_trd_tranoutreceivelist, a different type from the
            // jxc_trd_tranoutsendlist held in TransOut.TransList.
            backResult = new BackResult<List<jxc_trd_tranoutreceivelist>>();
            var url = apiUrl + "/TranOut/GetTransOutList";
            var postData = "token=" + Settings.Token + "&tranNo=" + tranNo;
            string res;
            var ok = WebHelper.Instrance.RequestPostData(url, postData, out res);
            if (ok)
            {
                backResult = JsonConvert.DeserializeObject<BackResult<List<jxc_trd_tranoutreceivelist>>>(res);
            }
            return ok;
        }
        /// <summary>
        /// 根据token获取连锁总店信息
        /// </summary>
        /// <param name="chainNum"> </param>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool GetTranOutChainMain(string chainNum, out BackResult<ChainMain> backResult)
        {
            // The reply's Data is a single ChainMain object. The post field is named chainNum.
            backResult = new BackResult<ChainMain>();
            var url = apiUrl + "/TranOut/GetTranOutChainMain";
            var postData = "token=" + Settings.Token + "&chainNum=" + chainNum;
            string res;
            var ok = WebHelper.Instrance.RequestPostData(url, postData, out res);
            if (ok)
            {
                backResult = JsonConvert.DeserializeObject<BackResult<ChainMain>>(res);
            }
            return ok;
        }
        /// <summary>
        /// 设置流向单状态
        /// </summary>
        /// <param name="tranNo"> </param>
        /// <param name="state"></param>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool SetTranOutState(string tranNo, int state, out BackResult backResult)
        {
            // The body carries only tranNo and state; unlike the other calls in this class, it has
            // no token field. The state int is written in decimal by string.Format.
            backResult = new BackResult();
            var url = apiUrl + "/TranOut/SetTranOutState";
            var postData = string.Format("tranNo={0}&state={1}", tranNo, state);
            string res;
            var ok = WebHelper.Instrance.RequestPostData(url, postData, out res);
            if (ok)
            {
                backResult = JsonConvert.DeserializeObject<BackResult>(res);
            }
            return ok;
        }
        /// <summary>
        /// 设置录入收货方信息
        /// </summary>
        /// <param name="transOut"></param>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool SetTranOutReceive(TransOut transOut, out BackResult backResult)
        {
            // Posts the same kind of payload as TransOutSendAdd, to a different path, and reads
            // the reply as the non-generic BackResult, so no Data is available.
            backResult = new BackResult();
            var json = JsonConvert.SerializeObject(transOut);
            var url = apiUrl + "/TranOut/SetTranOutReceive";
            var postData = "token=" + Settings.Token + "&json=" + HttpUtility.UrlEncode(json);
            string res;
            var ok = WebHelper.Instrance.RequestPostData(url, postData, out res);
            if (ok)
            {
                backResult = JsonConvert.DeserializeObject<BackResult>(res);
            }
            return ok;
        }
        /// <summary>
        /// 获取流向单列表
        /// </summary>
        /// <param name="transOutMain"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool GetTranOutMain(string mainCode, TransOutMain transOutMain, DateTime start, DateTime end,
            int pageIndex, int pageSize, out BackResult<List<TransOutMain>, int> backResult)
        {
            // Unlike most methods here, backResult stays null when the transport fails, so callers
            // must check the return value before touching it.
            backResult = null;
            var json = JsonConvert.SerializeObject(transOutMain);
            var url = apiUrl + "/TranOut/GetTranOutMainByMainCode";
            // start and end are written with DateTime's default ToString under the current
            // culture, so the text sent depends on the culture of the calling process. The reply's
            // Data holds the list and Data1 holds an int.
            var postData = string.Format("token={0}&json={1}&start={2}&end={3}&pageIndex={4}&pageSize={5}&mainCode={6}",
                Settings.Token, HttpUtility.UrlEncode(json), start, end, pageIndex, pageSize, mainCode);
            string res;
            var ok = WebHelper.Instrance.RequestPostData(url, postData, out res);
            if (ok)
            {
                backResult = JsonConvert.DeserializeObject<BackResult<List<TransOutMain>, int>>(res);
            }
            return ok;
        }
        /// <summary>
        /// 根据连锁端的机构编码，返回连锁总部的机构编码和token
        /// </summary>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool GetChainMain(out BackResult<List<ChainMain>> backResult)
        {
            backResult = new BackResult<List<ChainMain>>();
            var url = apiUrl + "/TranOut/GetChainMain";
            var postData = "token=" + Settings.Token;
            string res;
            var ok = WebHelper.Instrance.RequestPostData(url, postData, out res);
            if (ok)
            {
                backResult = JsonConvert.DeserializeObject<BackResult<List<ChainMain>>>(res);
            }
            return ok;
        }
        /// <summary>
        /// 获取流向单列表
        /// </summary>
        /// <param name="transOutMain"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool GetTranOutList(string corpCode, TransOutMain transOutMain, DateTime start, DateTime end,
            int pageIndex, int pageSize, out BackResult<DataTable, int> backResult)
        {
            // Also null on transport failure. Data arrives as a DataTable, so its columns come
            // from the JSON rather than from a fixed type.
            backResult = null;
            var json = JsonConvert.SerializeObject(transOutMain);
            var url = apiUrl + "/TranOut/GetTranOutListInfo";
            var postData = string.Format("token={0}&json={1}&start={2}&end={3}&pageIndex={4}&pageSize={5}&corpCode={6}",
                Settings.Token, HttpUtility.UrlEncode(json), start, end, pageIndex, pageSize, corpCode);
            string res;
            var ok = WebHelper.Instrance.RequestPostData(url, postData, out res);
            if (ok)
            {
                backResult = JsonConvert.DeserializeObject<BackResult<DataTable, int>>(res);
            }
            return ok;
        }

        /// <summary>
        /// 检查单号是否存在
        /// </summary>
        /// <param name="checkNo"></param>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool IsExitsChainMainNo(string checkNo, out BackResult<bool> backResult)
        {
            // Null on transport failure. The value to check is sent under the form field name
            // mainNo.
            backResult = null;
            var url = apiUrl + "/TranOut/IsExitsChainMainNo";
            var postData = "token=" + Settings.Token + "&mainNo=" + checkNo;
            string res;
            var ok = WebHelper.Instrance.RequestPostData(url, postData, out res);
            if (ok)
            {
                backResult = JsonConvert.DeserializeObject<Api.BackResult<bool>>(res);
            }
            return ok;
        }
        /// <summary>
        /// 添加连锁信息
        /// </summary>
        /// <param name="chainMain">连锁信息</param>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool AddChainMain(ChainMain chainMain, out BackResult<bool> backResult)
        {
            // Here WebHelper.Instrance.RequestPostDataShaderJson both sends the request and
            // deserializes the reply, so backResult is assigned by that call rather than in this
            // method. It passes null for the dictionary argument, where Token passes Key and Token
            // entries.
            var json = JsonConvert.SerializeObject(chainMain);
            var url = apiUrl + "/TranOut/AddChainMain";
            var postData = "token=" + Settings.Token + "&json=" + HttpUtility.UrlEncode(json);

            return WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult, "utf-8", null, "application/x-www-form-urlencoded");
        }
        /// <summary>
        /// 更新连锁消息
        /// </summary>
        /// <param name="chainMain"></param>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool UpdateChainMain(ChainMain chainMain, out BackResult<bool> backResult)
        {
            // Same flow as AddChainMain, posting to the update path.
            var json = JsonConvert.SerializeObject(chainMain);
            var url = apiUrl + "/TranOut/UpdateChainMain";
            var postData = "token=" + Settings.Token + "&json=" + HttpUtility.UrlEncode(json);
            return WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult, "utf-8", null, "application/x-www-form-urlencoded");
        }
        /// <summary>
        /// 根据流向单号和总店机构编码，获取流向单信息和详细信息
        /// </summary>
        /// <param name="tranNo"></param>
        /// <param name="mainCode"></param>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool GetTransInfoByTranNo(string tranNo, string mainCode, out BackResult<TransOutMain, List<TransOutList>> backResult)
        {
            // Data holds the main record and Data1 holds its detail lines. The detail lines are of
            // type TransOutList.
            backResult = new BackResult<TransOutMain, List<TransOutList>>();
            var url = apiUrl + "/TranOut/GetTransInfoByTranNo";
            var postData = "token=" + Settings.Token + "&mainCode=" + mainCode + "&tranNo=" + tranNo;
            string res;
            var ok = WebHelper.Instrance.RequestPostData(url, postData, out res);
            if (ok)
            {
                backResult = JsonConvert.DeserializeObject<BackResult<TransOutMain, List<TransOutList>>>(res);
            }
            return ok;
        }
    }

    /// <summary>
    /// 流放单详细表
    /// </summary>
    public class TransOutList
    {
        /// <summary>
        /// Parameterless constructor that leaves every property at its default, null for all of
        /// them.
        /// </summary>
        public TransOutList()
        {
        }
        /// <summary>
        /// Id is a string here, while TransOutMain.Id is an int. JSON that maps to TransOutMain
        /// must carry an Id that converts to an int.
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 外省流向单号
        /// </summary>
        public string TranNo { get; set; }
        /// <summary>
        /// 药品编
        /// </summary>		
        public string GoodCode { get; set; }
        /// <summary>
        /// YPID 数据标准编码，运维平台需要该值
        /// </summary>		
        public string GoodStdCode { get; set; }
        /// <summary>
        /// 药品类型。
        /// 0-西药；
        /// 1-中成药；
        /// 2-中药材；
        /// 3-中药饮片；
        /// 4-保健品；
        /// 5-化学试剂；
        /// 6-医疗器械
        /// 7-疫苗
        /// </summary>		
        public int? GoodType { get; set; }
        /// <summary>
        /// 药品通用名
        /// </summary>		
        public string GoodName { get; set; }
        /// <summary>
        /// 商品名
        /// </summary>		
        public string ProductName { get; set; }
        /// <summary>
        /// 生产厂家
        /// </summary>		
        public string Factory { get; set; }
        /// <summary>
        /// 药品剂型
        /// </summary>		
        public string Style { get; set; }
        /// <summary>
        /// 追数码
        /// </summary>		
        public bool? MonCode { get; set; }
        /// <summary>
        /// 本次录入药品数量
        /// </summary>		
        public decimal? Quantity { get; set; }
        /// <summary>
        /// 单位
        /// </summary>		
        public string Unit { get; set; }
        /// <summary>
        /// 取或者零售单位
        /// </summary>		
        public bool? IsRetailUnit { get; set; }
        /// <summary>
        /// 单价
        /// </summary>		
        public decimal? Price { get; set; }
        /// <summary>
        /// 总额
        /// </summary>		
        public decimal? TotalAmt { get; set; }
        /// <summary>
        /// 录入时间
        /// </summary>		
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 供应商编码
        /// </summary>		
        public string SupplierID { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>		
        public string SupplierName { get; set; }
        /// <summary>
        /// 配送类型
        /// </summary>		
        public string DoesType { get; set; }
        /// <summary>
        ///  验收状态
        /// </summary>		
        public bool? ChkState { get; set; }
        /// <summary>
        /// 验收时间
        /// </summary>		
        public DateTime? FirstChkTime { get; set; }
        /// <summary>
        /// 提交时间
        /// </summary>		
        public DateTime? AdjSubmitTime { get; set; }
        /// <summary>
        /// 产品批准文号
        /// </summary>		
        public string ApvNo { get; set; }
        /// <summary>
        /// 生产地
        /// </summary>		
        public string FactoryAddr { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>		
        public string spid { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>		
        public string UsefulDate { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>		
        public string MftDate { get; set; }
        /// <summary>
        /// 生产批号
        /// </summary>		
        public string BatchNo { get; set; }
        /// <summary>
        /// 零售价
        /// </summary>		
        public decimal? SalePrice { get; set; }
        /// <summary>
        /// 扦样出库的单价
        /// </summary>		
        public decimal? BusiPrice { get; set; }
        /// <summary>
        /// 扦样出库的总金额
        /// </summary>		
        public decimal? PriceSum { get; set; }
    }

    public class Settings
    {
        public static string Token
        {
            // Every request in ApiTranOutServer reads this fixed value. It is not the time-based
            // ElralorServerToken.
            get { return "0123456789"; }
        }
    }
}
