/*
 * Holds the front-end sale settings as one shared object that GetInstance creates on first use.
 * The private constructor loads every stored parameter row through JXC_S_DataParamService. An
 * empty store is seeded from AddFieldToList; otherwise InitField parses each key into its backing
 * field through getKeyValue. Flags are stored as "1"/"0" text and become "true"/"false" before
 * bool.TryParse, and both UpdateList overloads read properties by reflection to write values back
 * under their property names. Several getters fetch data lazily and cache it on first success: the
 * server company configuration, the platform user, the network probe, the company row and the
 * medical-insurance helper. LoginInfo must be set before PlatformUser or YbHelper is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evsatra.Frm.AppSale.BaseClass;
using System.IO;
using System.Windows;
using System.Reflection;
using EvsaTra.Frm.Utility;
using System.Web.Script.Serialization;
using EvsaTra.Elralor.YiBao.Std;
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// 销售前台全局配置
    /// </summary>
    public class GlobalSale
    {
        /// <summary>
        /// 人民币
        /// </summary>
        public const int PayModeRMP = 0;
        /// <summary>
        /// 刷卡
        /// </summary>
        public const int PayModeCard = 1;
        /// <summary>
        /// Backs IsMemberSpecial. InitField reads it from the IsMemberSpecial key with default "0",
        /// so it stays false until a stored "1" turns it on.
        /// </summary>
        private bool _isMemberSpecial;

        /// <summary>
        /// 显示给用户看的警告
        /// </summary>
        public const string batchWaring = "没有批号库存，请选择其它商品";

        #region 销售类型
        /// <summary>
        /// 日特价
        /// </summary>
        public const string SaleType_Day = "日特价";
        /// <summary>
        /// 时段特价
        /// </summary>
        public const string SaleType_Time = "时段特价";
        /// <summary>
        /// 周期特价
        /// </summary>
        public const string SaleType_Week = "周期特价";
       /// <summary>
       /// 会员价销售
       /// </summary>
       public const string SaleType_Member = "会员价销售";
        /// <summary>
        /// 老人价销售
        /// </summary>
        public const string SaleType_OldPeople = "老人价销售";
        /// <summary>
        /// 打折会员销售
        /// </summary>
        public const string SaleType_Discount = "打折会员销售";
        /// <summary>
        /// 会员周期特价销售
        /// </summary>
        public const string SaleType_SpePriDay = "会员周期特价销售";
        
        /// <summary>
        /// 门售价Key
        /// </summary>
        public const string iSaleType_Price = "1D";
        /// <summary>
        /// 特价
        /// </summary>
        public const string iSaleType_Favorable = "1Y";
        public const string iSaleType_Specials = "1T";
        /// <summary>
        /// 会员价
        /// </summary>
        public const string iSaleType_Member = "1H";
        public const string iSaleType_Discount = "1Z";
        /// <summary>
        /// 老人特价
        /// </summary>
        public const string iSaleType_OldPeople = "1L";
        /// <summary>
        /// 赠品
        /// </summary>
        public const string iSaleType_Gifts = "5";
        /// <summary>
        /// 积分
        /// </summary>
        public const string iSaleType_Integral = "6";
        #endregion


        /// <summary>
        /// 销售处方药 为否
        /// </summary>
        public const bool SaleRetailFalse = false;
        /// <summary>
        /// 销售处方药 为是
        /// </summary>
        public const bool SaleRetailTrue = true;
        /// <summary>
        /// 提成方式（无）
        /// </summary>
        public const int CommMethod_None = 0;
        /// <summary>
        /// 提成方式（百分比）
        /// </summary>
        public const int CommMethod_Proportion = 1;
        /// <summary>
        /// 提成方式（金额）
        /// </summary>
        public const int CommMethod_Amount = 2;

        /// <summary>
        /// 普通卡
        /// </summary>
        public const int MemberCardType_Ordinary = 1;
        /// <summary>
        /// 折扣卡
        /// </summary>
        public const int MemberCardType_Discount = 2;
        /// <summary>
        /// 优惠卡
        /// </summary>
        public const int MemberCardType_OldPeople = 3;
        /// <summary>
        /// 特价卡
        /// </summary>
        public const int MemberCardType_Special = 4;
        /// <summary>
        ///  储值卡
        /// </summary>
        public const int MemberCardType_Prepaid = 5;
        /// <summary>
        /// 采购服务启动时间
        /// </summary>
        private DateTime _startTime;
        /// <summary>
        /// 企业编码
        /// </summary>
        public string EntpCode
        {
            // Filled by InitField from the EntpCode key with an empty default. AddFieldToList does
            // not seed this key, so on a store without it the first InitField run hands the key
            // and its default to service.setKeyValue.
            get { return _entpcode; }
            set { _entpcode = value; }
        }
        /// <summary>
        /// Parsed from the CanRcpSltMember key, default "0", so false. The key is not in the seed
        /// list; it is supplied through getKeyValue's missing-key path the first time InitField
        /// runs.
        /// </summary>
        public bool CanRcpSltMember
        {
            get { return _CanRcpSltMember; }
            set { _CanRcpSltMember = value; }
        }

        /// <summary>
        /// Plain text read from the Hospital key with an empty default. UpdateList writes the
        /// current value back as is, or as an empty string when it is null.
        /// </summary>
        public string Hospital//医院
        {
            get { return _Hospital; }
            set { _Hospital = value; }
        }

        /// <summary>
        /// Read from the Doct key with an empty default, and written back by UpdateList in the same
        /// way as Hospital.
        /// </summary>
        public string Doct //医生
        {
            get { return _Doct; }
            set { _Doct = value; }
        }

        //  主柜用
        public bool IsExternal //是否是外部处方
        {
            // Parsed from the IsExternal key, default "0". The type tag passed there is taken from
            // IsAutoSum, which is also a Boolean, so the stored "1"/"0" is turned into
            // "true"/"false" just as for other flags.
            get { return _IsExternal; }
            set { _IsExternal = value; }
        }

        /// <summary>
        /// 是否按倍数销售（配送管理系统）
        /// </summary>
        private bool _isRatioSale;
        /// <summary>
        /// 多标签打印
        /// </summary>
        private bool _isMultiPrint;
        /// <summary>
        /// 按照特殊药品分类限购
        /// </summary>
        private bool _isSpecialDrugType;
        /// <summary>
        /// 自动带出上一次所选科室、医生、调配员、审方员
        /// </summary>
        private bool _isAutomaticOut;
        /// <summary>
        /// 可修改打折比例和实收总金额
        /// </summary>
        private bool _isEditSettlementWay;
        /// <summary>
        /// 处方销售必须填写处方内容
        /// </summary>
        private bool _isContent;
        /// <summary>
        /// 处方销售必须选择科室人员
        /// </summary>
        private bool _isRegMessage;
        /// <summary>
        /// 启用销售前提示
        /// </summary>
        private bool _isEnablePrompt;
        /// <summary>
        /// 验证货品价格为0时不进行销售
        /// </summary>
        private bool _isVerifyPrice;
        /// <summary>
        /// 特殊药品才需验证
        /// </summary>
        private bool _isSpecialValidation;
        // 需要验证批号及定要用一级监管码 先进先出出库
        /// <summary>
        /// 需要验证批号及定要用一级监管码 先进先出出库
        /// </summary>
        private bool _salebatchpacki;
        /// <summary>
        /// 登记处方工具条
        /// </summary>
        private bool _regbefore;
        /// <summary>
        /// EXCEL模板一个品种5行
        /// </summary>
        private int _brows;
        /// <summary>
        /// 关闭近效期提醒
        /// </summary>
        private bool _closeusefuldate;
        /// <summary>
        /// A public field as well as the backing store of DrgCloseUsefulTime, so code can change it
        /// without the property. InitField fills it from the DrgCloseUsefulTime key with default
        /// "2".
        /// </summary>
        public int _DrgCloseUsefulTime;

        /// <summary>
        /// 登记自动填写商品信息
        /// </summary>
        private bool _regautogoodname;
        /// <summary>
        /// 只显示有库存的货品
        /// </summary>
        private bool _havestock;
        /// <summary>
        /// 账单日期
        /// </summary>
        private DateTime _billDate;
        /// <summary>
        /// 是否需要新单
        /// </summary>
        private bool _needNewSale;
        /// <summary>
        /// 收银金额模式
        /// </summary>
        private int _payMode;
        /// <summary>
        /// 收银机号
        /// </summary>
        private int _CashRegisterNO;
        /// <summary>
        /// 是否退
        /// </summary>
        private bool _isRetail;
        /// <summary>
        /// 是否特价 （不用了，但以前的数据要用）
        /// </summary>
        private bool _isdiscount;
        /// <summary>
        /// 微信打印机名称
        /// </summary>
        private string _printName;

        /// <summary>
        /// 对应后台JXC_S_Local_users 的 IsDisplayCommissionSaleList
        /// </summary>
        public bool IsDisplayCommissionSaleList
        {
            // Read from the IsDisplayCommissionSaleList key with default "1", so a store without
            // the key yields true. UpdateList writes it back as "1" or "0".
            get { return _IsDisplayCommissionSaleList; }
            set { _IsDisplayCommissionSaleList = value; }
        }

        /// <summary>
        /// 对应后台JXC_S_Local_users 的 IsDisplaySellerSaleList
        /// </summary>
        public bool IsDisplaySellerSaleList
        {
            // Read from the IsDisplaySellerSaleList key with default "1"; like other flags it
            // round-trips as "1"/"0".
            get { return _IsDisplaySellerSaleList; }
            set { _IsDisplaySellerSaleList = value; }
        }

        /// <summary>
        /// 会员是否使用卡
        /// </summary>
        public bool IsMemberUseCard
        {
            // Backed by the public field _IsMemberUseCard, which starts false and is then replaced
            // by InitField from the IsMemberUseCard key, default "0".
            get => _IsMemberUseCard;
            set => _IsMemberUseCard = value;
        }

        public string PrintName
        {
            // Neither AddFieldToList nor InitField reads or seeds this value, so it holds only
            // what a caller assigns during the session. UpdateList still writes it under
            // PrintName, as an empty string when it is null.
            get { return _printName; }
            set { _printName = value; }
        }

        /// <summary>
        /// 销售流水号
        /// </summary>
        private string _maxSaleNO;
        /// <summary>
        /// 挂单号
        /// </summary>
        private string _maxSuspendNO;
        /// <summary>
        /// 是否允许负库存销售
        /// </summary>
        private bool _canngtvstk;
        /// <summary>
        /// 特价商品是否参与积分
        /// </summary>
        private bool _isptpintegral;
        /// <summary>
        /// 处方销售是否走特价
        /// </summary>
        private bool _canrcpsale;
        /// <summary>
        /// 收银程序是否可以销售处方药
        /// </summary>
        private bool _cansalercpdrg;
        /// <summary>
        /// 处方药是否必须通过登记处方销售
        /// </summary>
        private bool _canregsalercpdrg;
        /// <summary>
        /// 收银员是默认销售员
        /// </summary>
        private bool _isSellor;
        /// <summary>
        /// 非收银员为默认销售员时，是否总是更新
        /// </summary>
        private bool _isAlwaysChangeSellor;
        /// <summary>
        /// 销售金额自动进入实收金额
        /// </summary>
        private bool _BringAmtInCash;
        /// <summary>
        /// 结账弹出钱柜
        /// </summary>
        private bool _isCashBox;
        /// <summary>
        /// 结账后为默认打印小票
        /// </summary>
        private bool _IsPrtBill;

        /// <summary>
        /// 是否使用零钱包
        /// </summary>
        public bool IsUseCoinBag
        {
            // Loaded from the IsUseCoinBag key with default "0", so false on a fresh key.
            get { return _IsUseCoinBag; }
            set { _IsUseCoinBag = value; }
        }

        /// <summary>
        /// 是否使用日清（冗余操作，只作为提示）
        /// </summary>
        public bool IsChainDayClear
        {
            // Local flag from the IsChainDayClear key, default "0". IsChainDayClearByServer below
            // is a separate value taken from the server configuration, and this class does not
            // merge the two.
            get { return _IsChainDayClear; }
            set { _IsChainDayClear = value; }
        }

        /// <summary>
        /// 服务器的日清设置
        /// </summary>
        public bool? IsChainDayClearByServer
        {
            get
            {
                // The server value is fetched only while the cache is empty. If ServerCorpConfig
                // is null (medical-insurance network, offline, or no configuration found), the
                // result stays null and the next read tries again. Once true or false arrives, it
                // is kept for the life of the instance.
                if (!_IsChainDayClearByServer.HasValue)
                {
                    _IsChainDayClearByServer = ServerCorpConfig?.IsUseDayClear;
                }
                return _IsChainDayClearByServer;
            }
        }
        /// <summary>
        /// Null here means not yet known; it is distinct from false.
        /// </summary>
        private bool? _IsChainDayClearByServer = null;


        /// <summary>
        /// 服务器的配置
        /// </summary>
        public CorpConfig ServerCorpConfig
        {
            get
            {
                // The server configuration is skipped on a medical-insurance network or when the
                // IsConnectInternet probe fails. The first check of IsConnectInternet can wait up
                // to its 500 ms request timeout.
                if (IsYbNet || !IsConnectInternet)
                {
                    return null;
                }
                // A fetch happens only while the cache is null, so a result from the server or
                // from the local copy is reused. If both sources fail, the field stays null and
                // every later read repeats the network call.
                if (_serverCorpConfig == null)
                {
                    BackResult<CorpConfig> configBack;
                    // CorpInfo must return a company row here, because its CorpCode is read before
                    // the call. GetCorpConfig reports success through its return value and
                    // delivers the payload in the out parameter.
                    var flag = ApiServer.GetCorpConfig(CorpInfo.CorpCode, out configBack);
                    // All three checks are needed. A true flag with a null envelope or null Data
                    // falls through to the local copy instead of caching null.
                    if (flag && configBack != null && configBack.Data != null)
                    {
                        _serverCorpConfig = configBack.Data;
                    }
                    else
                    {
                        //获取本机保持的放到SqlLite
                        MySQL mydb = new MySQL();
                        // The fallback is the configuration kept locally under the CorpConfig key,
                        // stored as JSON text in ConfigContent.
                        var corpConfig = mydb.GetLocalConfig("CorpConfig");
                        if (corpConfig != null && corpConfig.ConfigContent != null)
                        {
                            JavaScriptSerializer js = new JavaScriptSerializer();
                            // JavaScriptSerializer maps the JSON object onto CorpConfig by
                            // property name. Malformed text makes Deserialize throw, and nothing
                            // in this getter catches it.
                            _serverCorpConfig = js.Deserialize<CorpConfig>(corpConfig.ConfigContent);
                        }
                    }


                }
                return _serverCorpConfig;
            }
        }
        private CorpConfig _serverCorpConfig;

        /// <summary>
        /// 验证平台人员
        /// </summary>
        public PlatformUser PlatformUser
        {
            get
            {
                // The user is fetched only while the cache is null, so a failed attempt is retried
                // on the next read. Failures are logged and the getter returns null instead of
                // throwing.
                if (_PlatformUser == null)
                {
                    try
                    {
                        ResponseModel<PlatformUser> res;
                        // Uses the credentials in the static LoginInfo, so LoginInfo must be
                        // assigned before this is read. If it is null, the resulting exception is
                        // caught and logged below like any other failure.
                        var flag = ApiServer.VerificationPlatformUser(LoginInfo.LoginName, LoginInfo.Password, out res);
                        if (flag && res != null && res.rows != null)
                        {
                            _PlatformUser = res.rows;
                        }
                        else
                        {
                            // res can be null when the call returned false without a response,
                            // which is why the reads use null-conditionals. With both parts null,
                            // the logged message ends in a bare "-" after the colon.
                            ErrorHandler.LogError("GlobalSale_GetPlatformUser", "获取处方用户信息失败：" + res?.errorCode + "-" + res?.errorMsg, null, false);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from the request end here. They are logged but not rethrown,
                        // so callers see a null PlatformUser and must handle it.
                        ErrorHandler.LogError("GlobalSale_GetPlatformUser", "获取处方用户信息失败", ex, false);
                    }
                }
                return _PlatformUser;
            }
        }
        private PlatformUser _PlatformUser;

        /// <summary>
        /// 是否能连接到java服务器
        /// </summary>
        public bool IsConnectInternet
        {
            get
            {
                // The probe runs once per instance. After the first result the nullable field has
                // a value, and later reads return it without network traffic unless the setter
                // replaces it.
                if (!_IsConnectInternet.HasValue)
                {

                    System.Diagnostics.Stopwatch start_time = new System.Diagnostics.Stopwatch();
                    start_time.Start();
                    try
                    {
                        string sAddress = "http://appserver.example";
                        System.Net.HttpWebRequest httpWebRe = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(sAddress);
                        // A HEAD request asks only for headers, which keeps the probe small. With
                        // Timeout at 500 ms, a slow or unreachable host counts as offline.
                        httpWebRe.Method = "HEAD";
                        httpWebRe.Timeout = 500;
                        httpWebRe.AllowAutoRedirect = true;
                        httpWebRe.UseDefaultCredentials = true;
                        // GetResponse throws WebException on timeouts, name-resolution failures
                        // and error status codes, and all of these land in the catch as false.
                        // Only a final 200 status yields true, and redirects are followed first
                        // because AllowAutoRedirect is on.
                        var resultWebRe = (System.Net.HttpWebResponse)httpWebRe.GetResponse();
                        _IsConnectInternet = resultWebRe.StatusCode == System.Net.HttpStatusCode.OK;
                        httpWebRe.Abort();
                    }
                    catch 
                    { 
                        _IsConnectInternet = false;
                    }
                    start_time.Stop();
                }
                return _IsConnectInternet.Value;
            }
            // Assigning the property fixes the cached answer; for example, setting false makes
            // ServerCorpConfig return null without probing. Because it takes a bool, it cannot put
            // the cache back into the unprobed null state.
            set { _IsConnectInternet = value; }
        }
        private bool? _IsConnectInternet = null;

        /// <summary>
        /// 没有权限，提成金额显示
        /// </summary>
        private bool _isDisAmount;
        /// <summary>
        /// 先进先出
        /// </summary>
        private bool _issaleinout;

        /// <summary>
        /// Both integers start at 0. InitField then replaces them from MalingMethod (default "1")
        /// and MalingType (default "0").
        /// </summary>
        private int _malingmethod = 0;
        private int _malingtype = 0;//企业配置使用的，0：销售查询 1：流水查询 

        /// <summary>
        /// The integral settings GradeRate, IntegraiWay, GradeRateYuan and GradeRateFen come from
        /// keys of the same names, with defaults "0", "1", "1" and "1". Decimals go through
        /// decimal.TryParse and IntegraiWay through int.TryParse, so unreadable text leaves 0.
        /// </summary>
        private decimal _graderate;
        private int _integraiWay;
        private decimal _gradeRateYuan;
        private decimal _gradeRateFen;
        /// <summary>
        /// Parsed from MaxPayMode with default "5"; AddFieldToList seeds the same "5".
        /// </summary>
        private int _maxpaymode;
        /// <summary>
        /// The receipt title, tail tag and advertisement texts with their font names and sizes. The
        /// font-name defaults match in AddFieldToList and InitField, and each size defaults to "9".
        /// </summary>
        private string _chntitle;
        private string _engtitle;
        private string _titlefontstyle;
        private int _titlefontsize;
        private string _chntailtag;
        private string _engtailtag;
        private string _tailtagfontstyle;
        private int _tailtagfontsize;
        private string _admsg;
        private string _admsgfontstyle;
        private int _admsgfontsize;
        private string _subjectfontstyle;
        private int _subjectfontsize;
        /// <summary>
        /// Receipt print flags. Each one round-trips through the store as "1"/"0", using the
        /// defaults listed in AddFieldToList and InitField.
        /// </summary>
        private bool _isautoprtlist;
        private bool _isprtgoodcode;
        private bool _isprtoprice;
        private bool _isprtmemgrate;
        private bool _isPrtMemberName;
        private bool _isPrtMemberCardNo;
        private bool _isprtseller;
        private bool _isprtsellercode;
        private bool _herbisprtprince;
        private bool _herbisprtstk;
        private bool _isprtstyleorigin;
        private bool _isprtbtchnovalidperiod;
        private bool _isprtapvno;
        private bool _isprtentp;
        private bool _isprtbillno;
        private bool _isprttempgrade;
        /// <summary>
        /// These three are integers despite the Is prefix: top spacing (default "0"), number of
        /// copies (default "1") and split lines (default "1").
        /// </summary>
        private int _isprtupspan;
        private int _isprtnum;
        private int _isprtsplit;
        private int _printstyle;
        /// <summary>
        /// Serial print port name, read as plain text with an empty default.
        /// </summary>
        private string _comnum;
        private bool _salefavorablebuyin;
        private bool _iscreditcard;
        private bool _isautosum;
        private bool _userisdoctor;
        private bool _isPrtSpeDrgType;
        private bool _isPrtRX;
        private bool _issltbatchnosale;
        private bool _isMemberPrice;
        private bool _IsExternal;
        private string _Doct;
        private string _Hospital;
        private bool _CanRcpSltMember;
        private string _entpcode;
        private string _SpecialDrugSales;
        private bool _isZXYGatherSale;
        private bool _IsDisplayCommissionSaleList;
        private bool _IsDisplaySellerSaleList;
        private bool _IsUseCoinBag;
        private bool _IsChainDayClear;
        private bool _MemberAddMoneyIsPwd;
        private bool _SaleFavorableMinPrice;
        private bool _SaleFavorableBuyInTip;
        private bool _SaleQueryDisplayCommAmt;
        private bool _RcpChkPwd;
        private bool _IsRcpChkZY;
        private bool _IsEditRcpTitle;
        private bool _IsSpeDrgOnlyUserNoRcp;
        private bool _isRemember;
        /// <summary>
        /// Commission band bounds for classes A, B and C. InitField defaults them to A 50.00 to
        /// 100, B 25.01 to 50.00 and C 0 to 25.01, with every rate at 0. Neighbouring bands share
        /// end points, for example 50.00 ends B and starts A, and this class does not decide which
        /// band owns such a value.
        /// </summary>
        private decimal _AS;
        private decimal _AE;
        private decimal _BS;
        private decimal _BE;
        private decimal _CS;
        private decimal _CE;
        private decimal _APercent;
        private decimal _BPercent;
        private decimal _CPercent;
        /// <summary>
        /// Read from the AppType key with default "0". The key is not seeded by AddFieldToList and
        /// is supplied on first read.
        /// </summary>
        private int _AppType;
        private bool _isMemberShared;
        private bool _isCompatibilityGood;
        private bool _isDisplayCost;
        private bool _IsShowGoodBatch;
        private bool _enableSyncData;
        private bool _enableSyncDataSJFX;
        private bool _enableRcpPrint;
        private bool _enableCheckSaleListPrice;
        private bool _isFullWindow;
        private bool _discountByMember;
        private bool _spcDiscountByMember;
        private bool _enableMember;
        private bool _IsShowRcpTitle;
        private bool _enableDrugLib;
        private bool _enableMorePay;
        private bool _IsShowRcpCorpName;
        private bool _giftIsIntegral;
        private bool _payCardIsCanChange;
        private bool _isTipByCanChange;
        private bool _enableWXZFBMorePay;
        /// <summary>
        /// Holds the text stored under MemberRechargePWD exactly as read. This class applies no
        /// conversion to it on read or on write.
        /// </summary>
        private string _memberRechargePWD;
        private int _nomalZYSale;
        private bool _noZySaleQuery;
        private bool _zySaleQuery;
        private int _QuerySaleMode;
        private bool _isDefaultLastSellor;
        private bool _isGDBySeller;
        private int _DefaultSaleEditFocuse;
        private bool _EnableQuerySaleData;
        private bool isSaleSendSms;
        private bool isMemberRechargeSendSms;
        private bool isSaleSendWxNotice;
        private string _SmsSigner;
        private int chainQueryGoodWaiteTime;
        private decimal _MemberDefaultRate;
        private string _ExtensionProgramPath;
        private string _ExtensionProgramArguments;
        private bool _EnableSuspendRemark;
        private bool _IsCheckRcpOnlyXY;
        private bool _giftIsmemberPrice;
        private string _integralCycle;
        private bool _IsShowNumbWindowOnlyOne;
        private string _SaleGoodSort;
        private bool _IsUpLoadRcp;
        private bool _IsUpLoadRcpPrint;
        private bool _IsOpenVirtualSales;
        private bool _POSaleIsShowStaleGoods;
        private bool _IsOTCShowRcpWithRxDrugs;
        /// <summary>
        /// Cache behind CorpInfo; it stays null until the first successful query.
        /// </summary>
        private JXC_S_CorpInfo corpInfo;

        /// <summary>
        /// A public field that also backs IsMemberUseCard, so external code can bypass the
        /// property.
        /// </summary>
        public bool _IsMemberUseCard = false;
        /// <summary>
        /// Fields with initializers keep these values only until InitField runs. On a first run
        /// with an empty store, the constructor seeds rows without calling InitField, so these
        /// initializers stay in effect for that instance.
        /// </summary>
        private bool hasCheckShiftPermission = false;
        private bool isAutoUpdateWPF = true;
        private int _settlementType = 1;
        private int _autoDBMaxPostID = 0;
        private int _autoDBBackMaxID = 0;
        private decimal _memberDefaultSpecPriceRate;
        private string _memberDefaultSpecPriceDay = "";
        private int _prcDcPlaceDigit = 1;
        private bool _IsUseOutRcp = false;
        private bool _IsUseOutOrder = false;
        private int _integralRate = 1;
        private bool _IsUseGiftDialog = false;
        private bool _IsGiftSelectBatch = false;
        private bool _EnableEpidemicManage = false;
        private bool _SaleEpidemicManage = false;
        private bool _IsRecordEpidemicManage = false;
        private bool _EnableChainPurchase = false;
        private bool _EnableSafeCode = false;
        private bool _EnableRtnInAudit = false;
        private bool _EnableVerificationEpidemicManage = false;
        private bool _IsDisplaySaleChkState = false;
        private bool _IsDisplaySaleRtnText = false;
        private bool _IsDisplaySaleStatistics = false;
        private bool _IsSaleUseYbPrint = false;
        private bool _IsYbNet = false;
        /// <summary>
        /// Both coordinates default to 0; InitField then parses them with double.TryParse from
        /// "0"-defaulted keys.
        /// </summary>
        private double _Location_Longitude = 0d;
        private double _Location_Latitude = 0d;

        /// <summary>
        /// 控制销售退货是否需要验证会员充值密码 1是需要，0否
        /// </summary>
        public bool MemberAddMoneyIsPwd { get { return _MemberAddMoneyIsPwd; } set { _MemberAddMoneyIsPwd = value; } }

        /// <summary>
        /// 积分系数
        /// </summary>
        public decimal GradeRate
        {
            get { return _graderate; }
            set { _graderate = value; }
        }
        /// <summary>
        /// 积分方式
        /// </summary>
        public int IntegraiWay
        {
            get { return _integraiWay; }
            set { _integraiWay = value; }
        }
        /// <summary>
        /// 积分多少元
        /// </summary>
        public decimal GradeRateYuan
        {
            get { return _gradeRateYuan; }
            set { _gradeRateYuan = value; }
        }
        /// <summary>
        /// 积分多少分
        /// </summary>
        public decimal GradeRateFen
        {
            get { return _gradeRateFen; }
            set { _gradeRateFen = value; }
        }
        /// <summary>
        /// 最多允许的支付类型
        /// </summary>
        public int MaxPayMode
        {
            // MaxPayMode is an integer setting. UpdateList writes it back as its decimal text, for
            // example 5 becomes "5".
            get { return _maxpaymode; }
            set { _maxpaymode = value; }
        }

        /// <summary>
        /// 清单中文标题
        /// </summary>
        public string ChnTitle
        {
            // Default comes from AddFieldToList or InitField; string settings are stored without
            // any conversion.
            get { return _chntitle; }
            set { _chntitle = value; }
        }
        /// <summary>
        /// 清单英文标题
        /// </summary>
        public string EngTitle
        {
            get { return _engtitle; }
            set { _engtitle = value; }
        }
        /// <summary>
        /// 标题字形
        /// </summary>
        public string TitleFontStyle
        {
            get { return _titlefontstyle; }
            set { _titlefontstyle = value; }
        }
        /// <summary>
        /// 标题字体大小
        /// </summary>
        public int TitleFontSize
        {
            // Parsed with int.TryParse. Stored text that is not a whole number leaves 0 instead of
            // the intended size of 9.
            get { return _titlefontsize; }
            set { _titlefontsize = value; }
        }
        /// <summary>
        /// 中文尾标
        /// </summary>
        public string ChnTailTag
        {
            get { return _chntailtag; }
            set { _chntailtag = value; }
        }
        /// <summary>
        /// 英文尾标
        /// </summary>
        public string EngTailTag
        {
            get { return _engtailtag; }
            set { _engtailtag = value; }
        }
        /// <summary>
        /// 尾标字形
        /// </summary>
        public string TailTagFontStyle
        {
            get { return _tailtagfontstyle; }
            set { _tailtagfontstyle = value; }
        }
        /// <summary>
        /// 尾标字体大小
        /// </summary>
        public int TailTagFontSize
        {
            get { return _tailtagfontsize; }
            set { _tailtagfontsize = value; }
        }
        /// <summary>
        /// 广告语
        /// </summary>
        public string AdMsg
        {
            // Empty by default. An empty stored value comes back from getKeyValue as "", not null.
            get { return _admsg; }
            set { _admsg = value; }
        }
        /// <summary>
        /// 广告语字形
        /// </summary>
        public string AdMsgFontStyle
        {
            get { return _admsgfontstyle; }
            set { _admsgfontstyle = value; }
        }
        /// <summary>
        /// 广告语字体大小
        /// </summary>
        public int AdMsgFontSize
        {
            get { return _admsgfontsize; }
            set { _admsgfontsize = value; }
        }
        /// <summary>
        /// 主体信息字形
        /// </summary>
        public string SubjectFontStyle
        {
            get { return _subjectfontstyle; }
            set { _subjectfontstyle = value; }
        }

        /// <summary>
        /// 特殊药品销售设计
        /// </summary>
        public string SpecialDrugSales
        {
            get { return _SpecialDrugSales; }
            set { _SpecialDrugSales = value; }
        }

        /// <summary>
        /// 主体信息字体大小
        /// </summary>
        public int SubjectFontSize
        {
            get { return _subjectfontsize; }
            set { _subjectfontsize = value; }
        }

        /// <summary>
        /// 收银是否自动打印清单
        /// </summary>
        public bool IsAutoPrtList
        {
            // Default "1" in both seeding and InitField, so a fresh store reads as true.
            get { return _isautoprtlist; }
            set { _isautoprtlist = value; }
        }
        /// <summary>
        /// 清单是否打印货品编码
        /// </summary>
        public bool IsPrtGoodCode
        {
            get { return _isprtgoodcode; }
            set { _isprtgoodcode = value; }
        }
        /// <summary>
        /// 打折优惠时是否打印原价
        /// </summary>
        public bool IsPrtOPrice
        {
            get { return _isprtoprice; }
            set { _isprtoprice = value; }
        }

        /// <summary>
        /// 是否打印会员积分
        /// </summary>
        public bool IsPrtMemGrate
        {
            get { return _isprtmemgrate; }
            set { _isprtmemgrate = value; }
        }

        /// <summary>
        /// 小票是否打印会员姓名
        /// </summary>
        public bool IsPrtMemberName
        {
            get { return _isPrtMemberName; }
            set { _isPrtMemberName = value; }
        }
        /// <summary>
        /// 小票是否打印会员卡号
        /// </summary>
        public bool IsPrtMemberCardNo
        {
            get { return _isPrtMemberCardNo; }
            set { _isPrtMemberCardNo = value; }
        }
        /// <summary>
        /// 小票是否打印销售员姓名
        /// </summary>
        public bool IsPrtSeller
        {
            get { return _isprtseller; }
            set { _isprtseller = value; }
        }
        /// <summary>
        /// 小票是否打印销售员代码
        /// </summary>
        public bool IsPrtSellerCode
        {
            get { return _isprtsellercode; }
            set { _isprtsellercode = value; }
        }
        /// <summary>
        /// 中药是否不打印价格
        /// </summary>
        public bool HerbIsPrtPrince
        {
            // Default "1", so true on a fresh load. The meaning of true follows the summary above;
            // this class only stores the flag.
            get { return _herbisprtprince; }
            set { _herbisprtprince = value; }
        }
        /// <summary>
        /// 中药是否打印仓位
        /// </summary>
        public bool HerbIsPrtStk
        {
            get { return _herbisprtstk; }
            set { _herbisprtstk = value; }
        }
        /// <summary>
        /// 是否打印规格、产地
        /// </summary>
        public bool IsPrtStyleOrigin
        {
            get { return _isprtstyleorigin; }
            set { _isprtstyleorigin = value; }
        }
        /// <summary>
        /// 是否打印批号、有效期
        /// </summary>
        public bool IsPrtBtchNoValidPeriod
        {
            get { return _isprtbtchnovalidperiod; }
            set { _isprtbtchnovalidperiod = value; }
        }
        /// <summary>
        /// 是否打印批准文号
        /// </summary>
        public bool IsPrtApvNo
        {
            get { return _isprtapvno; }
            set { _isprtapvno = value; }
        }
        /// <summary>
        /// 是否打印生产企业
        /// </summary>
        public bool IsPrtEntp
        {
            get { return _isprtentp; }
            set { _isprtentp = value; }
        }
        /// <summary>
        /// 是否打印单号
        /// </summary>
        public bool IsPrtBillNo
        {
            get { return _isprtbillno; }
            set { _isprtbillno = value; }
        }
        /// <summary>
        /// 打印销售单积分
        /// </summary>
        public bool IsPrtTempGrade
        {
            get { return _isprttempgrade; }
            set { _isprttempgrade = value; }
        }
        /// <summary>
        /// 小票上间距
        /// </summary>
        public int IsPrtUpSpan
        {
            // Despite the Is prefix this is an int, so UpdateList writes its number rather than
            // "1"/"0". Non-numeric stored text parses to 0.
            get { return _isprtupspan; }
            set { _isprtupspan = value; }
        }
        /// <summary>
        /// 一式几联
        /// </summary>
        public int IsPrtNum
        {
            // Integer copy count with default "1". A stored "3" parses to 3.
            get { return _isprtnum; }
            set { _isprtnum = value; }
        }
        /// <summary>
        /// 间隔行
        /// </summary>
        public int IsPrtSplit
        {
            get { return _isprtsplit; }
            set { _isprtsplit = value; }
        }
        /// <summary>
        /// 打印方式
        /// </summary>
        public int PrintStyle
        {
            // Integer print style, default "0". Non-numeric text also parses to 0.
            get { return _printstyle; }
            set { _printstyle = value; }
        }
        /// <summary>
        /// 串口打印端口
        /// </summary>
        public string ComNum
        {
            // Serial port text, default empty; it is stored and returned without conversion.
            get { return _comnum; }
            set { _comnum = value; }
        }

        /// <summary>
        /// 优惠价不低于成本价
        /// </summary>
        public bool SaleFavorableBuyIn
        {
            // A store seeded by AddFieldToList holds "0" here, which reads as false. InitField's
            // fallback "1" is used only when the key is missing entirely.
            get { return _salefavorablebuyin; }
            set { _salefavorablebuyin = value; }
        }
        /// <summary>
        /// 售价不低于最低售价
        /// </summary>
        public bool SaleFavorableMinPrice
        {
            get { return _SaleFavorableMinPrice; }
            set { _SaleFavorableMinPrice = value; }
        }
        /// <summary>
        /// 优惠价不低于进价提示控制
        /// </summary>
        public bool SaleFavorableBuyInTip
        {
            get { return _SaleFavorableBuyInTip; }
            set { _SaleFavorableBuyInTip = value; }
        }
        /// <summary>
        /// 销售查询是否显示提成金额
        /// </summary>
        public bool SaleQueryDisplayCommAmt
        {
            get { return _SaleQueryDisplayCommAmt; }
            set { _SaleQueryDisplayCommAmt = value; }
        }
        /// <summary>
        /// 是否有信用卡和多货币结帐
        /// </summary>
        public bool IsCreditCard
        {
            get { return _iscreditcard; }
            set { _iscreditcard = value; }
        }
        /// <summary>
        /// 结帐是否自动填写金额
        /// </summary>
        public bool IsAutoSum
        {
            get { return _isautosum; }
            set { _isautosum = value; }
        }

        /// <summary>
        /// 处方验证医师密码
        /// </summary>
        public bool UserIsDoctor
        {
            // Default "0" in both seeding and InitField; round-trips as "1"/"0".
            get { return _userisdoctor; }
            set { _userisdoctor = value; }
        }
        /// <summary>
        /// 处方验证调配、复核密码
        /// </summary>
        public bool RcpChkPwd
        {
            get { return _RcpChkPwd; }
            set { _RcpChkPwd = value; }
        }
        /// <summary>
        /// 中药是否进行处方验证
        /// </summary>
        public bool IsRcpChkZY
        {
            get { return _IsRcpChkZY; }
            set { _IsRcpChkZY = value; }
        }
        /// <summary>
        /// 处方标题是否可编辑
        /// </summary>
        public bool IsEditRcpTitle
        {
            get { return _IsEditRcpTitle; }
            set { _IsEditRcpTitle = value; }
        }
        /// <summary>
        /// 特殊药品只登记信息不登记处方
        /// </summary>
        public bool IsSpeDrgOnlyUserNoRcp
        {
            get { return _IsSpeDrgOnlyUserNoRcp; }
            set { _IsSpeDrgOnlyUserNoRcp = value; }
        }
        /// <summary>
        /// 打印特殊药品分类
        /// </summary>
        public bool IsPrtSpeDrgType
        {
            get { return _isPrtSpeDrgType; }
            set { _isPrtSpeDrgType = value; }
        }
        /// <summary>
        /// 打印处方
        /// </summary>
        public bool IsPrtRX
        {
            get { return _isPrtRX; }
            set { _isPrtRX = value; }
        }
        /// <summary>
        /// 选择批号销售
        /// </summary>
        public bool IsSltBatchNoSale
        {
            get { return _issltbatchnosale; }
            set { _issltbatchnosale = value; }
        }
        /// <summary>
        /// 会员价
        /// </summary>
        public bool IsMemberPrice
        {
            get { return _isMemberPrice; }
            set { _isMemberPrice = value; }
        }

        /// <summary>
        /// 登录时记住密码
        /// </summary>
        public bool IsRemember
        {
            get { return _isRemember; }
            set { _isRemember = value; }
        }
        /// <summary>
        /// 抹零方式
        /// </summary>
        public int MalingMethod
        {
            // Integer, default "1" from InitField, while the field initializer is 0 before
            // loading.
            get { return _malingmethod; }
            set { _malingmethod = value; }
        }
        /// <summary>
        /// 抹零类型
        /// </summary>
        public int MalingType
        {
            get { return _malingtype; }
            set { _malingtype = value; }
        }
        /// <summary>
        /// 是否按照倍数
        /// </summary>
        public bool IsRatioSale
        {
            get { return _isRatioSale; }
            set { _isRatioSale = value; }
        }
        /// <summary>
        /// 中西药合开
        /// </summary>
        public bool IsZXYGatherSale
        {
            get { return _isZXYGatherSale; }
            set { _isZXYGatherSale = value; }
        }
        /// <summary>
        /// 是否采用多标签打印，默认为False
        /// </summary>
        public bool IsMultiPrint
        {
            get { return _isMultiPrint; }
            set { _isMultiPrint = value; }
        }
        /// <summary>
        /// 下载采购服务启动时间
        /// </summary>
        public DateTime StartTime
        {
            // Parsed with DateTime.TryParse. The seed value "0" is not a date, so a fresh row
            // yields DateTime.MinValue. UpdateList writes it back with DateTime.ToString in the
            // current culture.
            get { return _startTime; }
            set { _startTime = value; }
        }
        /// <summary>
        /// 按照特殊药品分类限购
        /// </summary>
        public bool IsSpecialDrugType
        {
            get { return _isSpecialDrugType; }
            set { _isSpecialDrugType = value; }
        }
        /// <summary>
        /// 自动带出上一次所选科室、医生、调配员、审方员
        /// </summary>
        public bool IsAutomaticOut
        {
            get { return _isAutomaticOut; }
            set { _isAutomaticOut = value; }
        }
        /// <summary>
        /// 可修改打折比例和实收总金额
        /// </summary>
        public bool IsEditSettlementWay
        {
            get { return _isEditSettlementWay; }
            set { _isEditSettlementWay = value; }
        }
        /// <summary>
        /// 处方销售必须填写处方内容
        /// </summary>
        public bool IsContent
        {
            get { return _isContent; }
            set { _isContent = value; }
        }

        /// <summary>
        /// 必须编写处方科室与人员姓名
        /// </summary>
        public bool IsRegMessage
        {
            get { return _isRegMessage; }
            set { _isRegMessage = value; }
        }
        /// <summary>
        /// 启用特殊药品或处方药弹出框提示
        /// </summary>
        public bool IsEnablePrompt
        {
            get { return _isEnablePrompt; }
            set { _isEnablePrompt = value; }
        }
        /// <summary>
        /// 验证货品价格为0时不进行销售
        /// </summary>
        public bool IsVerifyPrice
        {
            get { return _isVerifyPrice; }
            set { _isVerifyPrice = value; }
        }
        /// <summary>
        /// 特殊药品才需验证
        /// </summary>
        public bool IsSpecialValidation
        {
            get { return _isSpecialValidation; }
            set { _isSpecialValidation = value; }
        }
        // 需要验证批号及定要用一级监管码 先进先出出库
        /// <summary>
        /// 需要验证批号及定要用一级监管码 先进先出出库
        /// </summary>
        public bool SaleBatchPackI
        {
            get { return _salebatchpacki; }
            set { _salebatchpacki = value; }
        }
        /// <summary>
        /// 登记处方工具条
        /// </summary>
        public bool RegBefore
        {
            get { return _regbefore; }
            set { _regbefore = value; }
        }
        /// <summary>
        /// EXCEL模板一个品种5行
        /// </summary>
        public int BRows
        {
            // Default "5" in both seeding and InitField.
            get { return _brows; }
            set { _brows = value; }
        }

        /// <summary>
        /// 近效期催销自动计算时间
        /// </summary>
        public int DrgCloseUsefulTime
        {
            // Default "2" in both paths; it reads and writes the public field _DrgCloseUsefulTime.
            get { return _DrgCloseUsefulTime; }
            set { _DrgCloseUsefulTime = value; }
        }

        /// <summary>
        /// 关闭近效期提醒
        /// </summary>
        public bool CloseUsefulDate
        {
            get { return _closeusefuldate; }
            set { _closeusefuldate = value; }
        }
        /// <summary>
        /// 登记自动填写商品信息
        /// </summary>
        public bool RegAutoGoodName
        {
            get { return _regautogoodname; }
            set { _regautogoodname = value; }
        }
        /// <summary>
        /// 只显示有库存的货品
        /// </summary>
        public bool HaveStock
        {
            get { return _havestock; }
            set { _havestock = value; }
        }
        /// <summary>
        /// 账单日期
        /// </summary>
        public DateTime BillDate
        {
            // Not loaded from the store, so it starts as DateTime.MinValue. UpdateList still
            // writes its text form under BillDate.
            get { return _billDate; }
            set { _billDate = value; }
        }
        /// <summary>
        /// 是否需要新单
        /// </summary>
        public bool ISNeedNewSale
        {
            // The constructor sets this to true before loading settings; it is not read from the
            // store.
            get { return _needNewSale; }
            set { _needNewSale = value; }
        }
        /// <summary>
        /// 收银金额模式
        /// </summary>
        public int PayMode
        {
            // The constructor sets this to PayModeRMP (0); PayModeCard is 1. It is not read from
            // the store.
            get { return _payMode; }
            set { _payMode = value; }

        }
        /// <summary>
        /// 收银机号
        /// </summary>
        public int CashRegisterNO
        {
            // Not loaded by InitField. MaxSaleNO and MaxSuspendNO format it with "D2", so it must
            // be set before they are read; left at 0, the prefixes are "XS000" and "GD00".
            get { return _CashRegisterNO; }
            set { _CashRegisterNO = value; }
        }
        /// <summary>
        /// 是否销售处方
        /// </summary>
        public bool IsRetail
        {
            // Initialized from SaleRetailFalse in the constructor rather than from the store.
            get { return _isRetail; }
            set { _isRetail = value; }
        }
        /// <summary>
        /// 是否特价
        /// </summary>
        public bool IsFavourable
        {
            // Backed by _isdiscount, which the constructor sets to false.
            get { return _isdiscount; }
            set { _isdiscount = value; }
        }

        /// <summary>
        /// 销售流水号
        /// </summary>
        public string MaxSaleNO
        {
            get
            {
                // Every read asks CommonService for a new number, so two reads can differ and a
                // value set through the setter is replaced on the next read. With register 7 the
                // prefix is "XS0" + "07" = "XS007". "D2" pads but never truncates, so register 123
                // gives "XS0123".
                CommonService service = new CommonService();
                _maxSaleNO = service.GetNewSaleNo("XS0" + _CashRegisterNO.ToString("D2"));
                return _maxSaleNO;
            }
            set
            {
                _maxSaleNO = value;
            }
        }
        public bool IsMemberSpecial
        {
            // Parsed from the IsMemberSpecial key with default "0".
            get { return _isMemberSpecial; }
            set { _isMemberSpecial = value; }
        }

        /// <summary>
        /// 挂单号
        /// </summary>
        public string MaxSuspendNO
        {
            get
            {
                CommonService service = new CommonService();
                // Same pattern as MaxSaleNO with prefix "GD" and a two-digit register; register 7
                // gives "GD07". Every read makes a new service call.
                _maxSuspendNO = service.GetNewSaleNo("GD" + _CashRegisterNO.ToString("D2"));
                return _maxSuspendNO;
            }
            set
            {
                _maxSuspendNO = value;
            }
        }

        /// <summary>
        /// 是否允许负库存销售
        /// </summary>
        public bool CanNgtvStk
        {
            get { return _canngtvstk; }
            set { _canngtvstk = value; }
        }
        /// <summary>
        /// 特价商品是否参与积分
        /// </summary>
        public bool IsPtpIntegral
        {
            get { return _isptpintegral; }
            set { _isptpintegral = value; }
        }
        /// <summary>
        /// 处方销售是否走特价
        /// </summary>
        public bool CanRcpSale
        {
            // Default "0" in both paths; round-trips as "1"/"0".
            get { return _canrcpsale; }
            set { _canrcpsale = value; }
        }
        /// <summary>
        /// 收银程序是否可以销售处方药
        /// </summary>
        public bool CanSaleRcpDrg
        {
            get { return _cansalercpdrg; }
            set { _cansalercpdrg = value; }
        }
        /// <summary>
        /// 处方药是否必须通过登记处方销售
        /// </summary>
        public bool CanRegSaleRcpDrg
        {
            get { return _canregsalercpdrg; }
            set { _canregsalercpdrg = value; }
        }
        /// <summary>
        /// 收银员是默认销售员
        /// </summary>
        public bool IsSellor
        {
            get { return _isSellor; }
            set { _isSellor = value; }
        }
        /// <summary>
        /// 非收银员为默认销售员时，是否总是更新
        /// </summary>
        public bool IsAlwaysChangeSellor
        {
            get { return _isAlwaysChangeSellor; }
            set { _isAlwaysChangeSellor = value; }
        }
        /// <summary>
        /// 销售金额自动进入实收金额
        /// </summary>
        public bool BringAmtInCash
        {
            get { return _BringAmtInCash; }
            set { _BringAmtInCash = value; }
        }
        /// <summary>
        /// 结账弹出钱柜
        /// </summary>
        public bool IsCashBox
        {
            get { return _isCashBox; }
            set { _isCashBox = value; }
        }
        /// <summary>
        /// 结账后为默认打印小票☑
        /// </summary>
        public bool IsPrtBill
        {
            get { return _IsPrtBill; }
            set { _IsPrtBill = value; }
        }
        /// <summary>
        /// 无提成金额权限
        /// </summary>
        public bool IsDisAmount
        {
            get { return _isDisAmount; }
            set { _isDisAmount = value; }
        }
        /// <summary>
        /// 先进先出
        /// </summary>
        public bool IsSaleInOut
        {
            get { return _issaleinout; }
            set { _issaleinout = value; }
        }

        /// <summary>
        /// A类起始利润
        /// </summary>
        public decimal AS
        {
            get { return _AS; }
            set { _AS = value; }
        }
        /// <summary>
        /// A类结束利润
        /// </summary>
        public decimal AE
        {
            get { return _AE; }
            set { _AE = value; }
        }
        /// <summary>
        /// B类起始利润
        /// </summary>
        public decimal BS
        {
            get { return _BS; }
            set { _BS = value; }
        }
        /// <summary>
        /// B类结束利润
        /// </summary>
        public decimal BE
        {
            get { return _BE; }
            set { _BE = value; }
        }
        /// <summary>
        /// C类起始利润
        /// </summary>
        public decimal CS
        {
            get { return _CS; }
            set { _CS = value; }
        }
        /// <summary>
        /// C类结束利润
        /// </summary>
        public decimal CE
        {
            get { return _CE; }
            set { _CE = value; }
        }
        /// <summary>
        /// 收银端可以查看交班金额
        /// </summary>
        public bool HasCheckShiftPermission
        {
            // Default "0", so the cashier side starts without this permission until the stored
            // value is "1".
            get { return hasCheckShiftPermission; }
            set { hasCheckShiftPermission = value; }
        }
        /// <summary>
        /// 是否自动更新前台系统
        /// </summary>
        public bool IsAutoUpdateWPF
        {
            // The field initializer is true and both store paths default to "1", so it is true
            // unless a stored "0" says otherwise.
            get { return isAutoUpdateWPF; }
            set { isAutoUpdateWPF = value; }
        }
        /// <summary>
        /// A提成比例
        /// </summary>
        public decimal APercent
        {
            get { return _APercent; }
            set { _APercent = value; }
        }
        /// <summary>
        /// B提成比例
        /// </summary>
        public decimal BPercent
        {
            get { return _BPercent; }
            set { _BPercent = value; }
        }
        /// <summary>
        /// C提成比例
        /// </summary>
        public decimal CPercent
        {
            get { return _CPercent; }
            set { _CPercent = value; }
        }
        /// <summary>
        /// 软件类型
        /// </summary>
        public int AppType
        {
            get { return _AppType; }
            set { _AppType = value; }
        }
        /// <summary>
        /// 是否共享会员信息
        /// </summary>
        public bool IsMemberShared
        {
            get { return _isMemberShared; }
            set { _isMemberShared = value; }
        }
        /// <summary>
        /// 是否启用禁忌药品
        /// </summary>
        public bool IsCompatibilityGood
        {
            get { return _isCompatibilityGood; }
            set { _isCompatibilityGood = value; }
        }
        /// <summary>
        /// 是否显示进价
        /// </summary>
        public bool IsDisplayCost
        {
            get { return _isDisplayCost; }
            set { _isDisplayCost = value; }
        }
        /// <summary>
        /// 查询时是否显示批次
        /// </summary>
        public bool IsShowGoodBatch
        {
            get { return _IsShowGoodBatch; }
            set { _IsShowGoodBatch = value; }
        }
        /// <summary>
        /// 移动支付结算类型
        /// </summary>
        public int SettlementType
        {
            // Default 1. The stored comment lists 1, 2 and 3 as the values.
            get { return _settlementType; }
            set { _settlementType = value; }
        }
        /// <summary>
        /// 自动更新数据库表结构的【新前台】最大标识
        /// </summary>
        public int AutoDBPostMaxID
        {
            // Backed by _autoDBMaxPostID, whose word order differs from the property name. The
            // stored comment says 0 means the structure was never updated.
            get { return _autoDBMaxPostID; }
            set { _autoDBMaxPostID = value; }
        }
        /// <summary>
        /// 自动更新数据库表结构的【后台】最大标识
        /// </summary>
        public int AutoDBBackMaxID
        {
            get { return _autoDBBackMaxID; }
            set { _autoDBBackMaxID = value; }
        }
        /// <summary>
        /// 会员默认周期特价比率
        /// </summary>
        public decimal MemberDefaultSpecPriceRate
        {
            get { return _memberDefaultSpecPriceRate; }
            set { _memberDefaultSpecPriceRate = value; }
        }
        /// <summary>
        /// 会员默认周期特价日
        /// </summary>
        public string MemberDefaultSpecPriceDay
        {
            // The field starts as "" so that GetTypeCode on it in AddFieldToList and InitField
            // does not hit null. InitField assigns it through this setter.
            get { return _memberDefaultSpecPriceDay; }
            set { _memberDefaultSpecPriceDay = value; }
        }
        /// <summary>
        /// 价格小数位
        /// </summary>
        public int PrcDcPlaceDigit
        {
            // Not in the seed list. InitField supplies "1" when the key is missing, matching the
            // field initializer.
            get { return _prcDcPlaceDigit; }
            set { _prcDcPlaceDigit = value; }
        }
        /// <summary>
        /// 是否启用数据同步(小程序)
        /// </summary>
        public bool EnableSyncData
        {
            get { return _enableSyncData; }
            set { _enableSyncData = value; }
        }
        /// <summary>
        /// 是否启用数据同步(数据分析)
        /// </summary>
        public bool EnableSyncDataSJFX
        {
            get { return _enableSyncDataSJFX; }
            set { _enableSyncDataSJFX = value; }
        }
        /// <summary>
        /// 是否启用处方单打印
        /// </summary>
        public bool EnableRcpPrint
        {
            get { return _enableRcpPrint; }
            set { _enableRcpPrint = value; }
        }
        /// <summary>
        /// 是否验证明细中实际支付值与单价是否一致
        /// </summary>
        public bool EnableCheckSaleListPrice
        {
            get { return _enableCheckSaleListPrice; }
            set { _enableCheckSaleListPrice = value; }
        }
        /// <summary>
        /// 是否满屏
        /// </summary>
        public bool IsFullWindow
        {
            get { return _isFullWindow; }
            set { _isFullWindow = value; }
        }
        /// <summary>
        /// 会员折扣价（打折卡） 是否按会员价折扣
        /// </summary>
        public bool DiscountByMember
        {
            get { return _discountByMember; }
            set { _discountByMember = value; }
        }
        /// <summary>
        /// 会员周期特价 是否按会员价折扣
        /// </summary>
        public bool SpcDiscountByMember
        {
            get { return _spcDiscountByMember; }
            set { _spcDiscountByMember = value; }
        }
        /// <summary>
        /// 是否启用会员
        /// </summary>
        public bool EnableMember
        {
            get { return _enableMember; }
            set { _enableMember = value; }
        }
        /// <summary>
        /// 是否显示处方单标题抬头
        /// </summary>
        public bool IsShowRcpTitle
        {
            get { return _IsShowRcpTitle; }
            set { _IsShowRcpTitle = value; }
        }
        /// <summary>
        /// 是否启用常备药库
        /// </summary>
        public bool EnableDrugLib
        {
            get { return _enableDrugLib; }
            set { _enableDrugLib = value; }
        }
        /// <summary>
        /// 是否启用新组合支付
        /// </summary>
        public bool EnableMorePay
        {
            // A store seeded by AddFieldToList holds "0", which reads as false. InitField's
            // fallback "1" applies only when the key is missing.
            get { return _enableMorePay; }
            set { _enableMorePay = value; }
        }
        /// <summary>
        /// 是否显示处方单药店名称
        /// </summary>
        public bool IsShowRcpCorpName
        {
            get { return _IsShowRcpCorpName; }
            set { _IsShowRcpCorpName = value; }
        }
        /// <summary>
        /// 是否使用外部处方
        /// </summary>
        public bool IsUseOutRcp
        {
            get { return _IsUseOutRcp; }
            set { _IsUseOutRcp = value; }
        }
        /// <summary>
        /// 是否使用外部订单
        /// </summary>
        public bool IsUseOutOrder
        {
            get { return _IsUseOutOrder; }
            set { _IsUseOutOrder = value; }
        }
        /// <summary>
        /// 赠品是否积分
        /// </summary>
        public bool GiftIsIntegral
        {
            get { return _giftIsIntegral; }
            set { _giftIsIntegral = value; }
        }
        /// <summary>
        /// 用卡支付是否可以找零
        /// </summary>
        public bool PayCardIsCanChange
        {
            get { return _payCardIsCanChange; }
            set { _payCardIsCanChange = value; }
        }
        /// <summary>
        /// 用卡支付找零是否提示
        /// </summary>
        public bool IsTipByCanChange
        {
            get { return _isTipByCanChange; }
            set { _isTipByCanChange = value; }
        }
        /// <summary>
        /// 是否启用微信支付宝组合支付
        /// </summary>
        public bool EnableWXZFBMorePay
        {
            get { return _enableWXZFBMorePay; }
            set { _enableWXZFBMorePay = value; }
        }
        /// <summary>
        /// 会员充值密码
        /// </summary>
        public string MemberRechargePWD
        {
            // Returned exactly as stored; any check against it happens outside this class.
            get { return _memberRechargePWD; }
            set { _memberRechargePWD = value; }
        }
        /// <summary>
        /// 正常/中药销售，1为正常销售，2为中药销售
        /// </summary>
        public int NomalZYSale
        {
            // Integer mode, 1 for normal and 2 for herbal per the stored comment, default 1. Other
            // numbers are stored as given.
            get { return _nomalZYSale; }
            set { _nomalZYSale = value; }
        }
        /// <summary>
        /// 销售查询是否包含非中药
        /// </summary>
        public bool NoZySaleQuery
        {
            get { return _noZySaleQuery; }
            set { _noZySaleQuery = value; }
        }
        /// <summary>
        /// 销售查询是否包含中药
        /// </summary>
        public bool ZySaleQuery
        {
            get { return _zySaleQuery; }
            set { _zySaleQuery = value; }
        }
        /// <summary>
        /// 所有商品/非零库存，1为非零库存，2为所有商品
        /// </summary>
        public int QuerySaleMode
        {
            // Integer mode, 1 for non-zero stock and 2 for all goods per the stored comment,
            // default 1.
            get { return _QuerySaleMode; }
            set { _QuerySaleMode = value; }
        }
        /// <summary>
        /// 是否默认上次销售员
        /// </summary>
        public bool IsDefaultLastSellor
        {
            get { return _isDefaultLastSellor; }
            set { _isDefaultLastSellor = value; }
        }
        /// <summary>
        /// 取单是否按销售员
        /// </summary>
        public bool IsGDBySeller
        {
            get { return _isGDBySeller; }
            set { _isGDBySeller = value; }
        }
        /// <summary>
        /// 销售修改商品界面默认焦点位置，1：销售员，2：数量，3：折后单价，4：折扣
        /// </summary>
        public int DefaultSaleEditFocuse
        {
            // Default 2, which the stored comment maps to the quantity field; 1, 3 and 4 select
            // the other positions listed there.
            get { return _DefaultSaleEditFocuse; }
            set { _DefaultSaleEditFocuse = value; }
        }
        /// <summary>
        /// 是否启用查看本机销售数据
        /// </summary>
        public bool EnableQuerySaleData
        {
            get { return _EnableQuerySaleData; }
            set { _EnableQuerySaleData = value; }
        }
        /// <summary>
        /// 前台销售是否发送短信
        /// </summary>
        public bool IsSaleSendSms
        {
            get { return isSaleSendSms; }
            set { isSaleSendSms = value; }
        }
        /// <summary>
        /// 会员充值是否提示发短信
        /// </summary>
        public bool IsMemberRechargeSendSms
        {
            get { return isMemberRechargeSendSms; }
            set { isMemberRechargeSendSms = value; }
        }
        /// <summary>
        /// 前台销售是否发微信通知
        /// </summary>
        public bool IsSaleSendWxNotice
        {
            get { return isSaleSendWxNotice; }
            set { isSaleSendWxNotice = value; }
        }
        /// <summary>
        /// 短信签名
        /// </summary>
        public string SmsSigner
        {
            get { return _SmsSigner; }
            set { _SmsSigner = value; }
        }
        /// <summary>
        /// 跨店自动查询延迟时间 0为关闭自动查询 以秒为单位
        /// </summary>
        public int ChainQueryGoodWaiteTime
        {
            // Seconds, with 0 meaning automatic cross-store query is off. Default "0".
            get { return chainQueryGoodWaiteTime; }
            set { chainQueryGoodWaiteTime = value; }
        }
        /// <summary>
        /// 跨店查询结果排序依据（店铺注册码）
        /// </summary>
        public string SearchChainGoodASC { get; set; }
        /// <summary>
        /// 新增会员默认打折比例
        /// </summary>
        public decimal MemberDefaultRate
        {
            get { return _MemberDefaultRate; }
            set { _MemberDefaultRate = value; }
        }
        /// <summary>
        /// 收银前台扩展程序路径
        /// </summary>
        public string ExtensionProgramPath
        {
            // Stored with each backslash doubled and halved again when read. For example
            // D:\tools\run.exe is written as D:\\tools\\run.exe and read back as D:\tools\run.exe.
            get { return _ExtensionProgramPath; }
            set { _ExtensionProgramPath = value; }
        }
        /// <summary>
        /// 收银前台扩展程序参数
        /// </summary>
        public string ExtensionProgramArguments
        {
            get { return _ExtensionProgramArguments; }
            set { _ExtensionProgramArguments = value; }
        }
        /// <summary>
        /// 是否开启挂单备注
        /// </summary>
        public bool EnableSuspendRemark
        {
            get { return _EnableSuspendRemark; }
            set { _EnableSuspendRemark = value; }
        }
        /// <summary>
        /// 是否仅西药验证处方
        /// </summary>
        public bool IsCheckRcpOnlyXY
        {
            get { return _IsCheckRcpOnlyXY; }
            set { _IsCheckRcpOnlyXY = value; }
        }
        /// <summary>
        /// 会员价是否享受满赠金额活动
        /// </summary>
        public bool GiftIsMemberPrice
        {
            get { return _giftIsmemberPrice; }
            set { _giftIsmemberPrice = value; }
        }
        /// <summary>
        /// 积分倍数
        /// </summary>
        public int IntegralRate
        {
            // Integer multiplier, default "1" in the store and 1 in the field initializer.
            get { return _integralRate; }
            set { _integralRate = value; }
        }
        /// <summary>
        /// 积分周期
        /// </summary>
        public string IntegralCycle
        {
            get { return _integralCycle; }
            set { _integralCycle = value; }
        }
        /// <summary>
        /// 只有一个商品时是否显示数量修改窗体
        /// </summary>
        public bool IsShowNumbWindowOnlyOne
        {
            get { return _IsShowNumbWindowOnlyOne; }
            set { _IsShowNumbWindowOnlyOne = value; }
        }
        /// <summary>
        /// 销售列表排序
        /// </summary>
        public string SaleGoodSort
        {
            // Default "B1C0". The stored comment reads this as expiry date ascending, then stock
            // quantity descending, with letters A to D and 1/0 for the order.
            get { return _SaleGoodSort; }
            set { _SaleGoodSort = value; }
        }
        /// <summary>
        /// 是否必须上传处方
        /// </summary>
        public bool IsUpLoadRcp
        {
            get { return _IsUpLoadRcp; }
            set { _IsUpLoadRcp = value; }
        }
        /// <summary>
        /// 是否打印上传处方信息
        /// </summary>
        public bool IsUpLoadRcpPrint
        {
            get { return _IsUpLoadRcpPrint; }
            set { _IsUpLoadRcpPrint = value; }
        }
        /// <summary>
        /// 是否开启(虚拟)医保记账
        /// </summary>
        public bool IsOpenVirtualSales
        {
            get { return _IsOpenVirtualSales; }
            set { _IsOpenVirtualSales = value; }
        }
        /// <summary>
        /// 前台销售是否显示过期药品
        /// </summary>
        public bool POSaleIsShowStaleGoods
        {
            get { return _POSaleIsShowStaleGoods; }
            set { _POSaleIsShowStaleGoods = value; }
        }
        /// <summary>
        /// 非处方药销售时是否与处方药一起显示在处方单上
        /// </summary>
        public bool IsOTCShowRcpWithRxDrugs
        {
            get { return _IsOTCShowRcpWithRxDrugs; }
            set { _IsOTCShowRcpWithRxDrugs = value; }
        }
        /// <summary>
        /// These three auto-properties are not loaded by InitField, but UpdateList writes each of
        /// them under its own name, as an empty string when it is null.
        /// </summary>
        public string LocalDbPwd { get; set; }
        public string RefSeqNo { get; set; }
        public string UpgradeUrl { get; set; }
        /// <summary>
        /// 前台销售赠品是否使用选择框
        /// </summary>
        public bool IsUseGiftDialog
        {
            get { return _IsUseGiftDialog; }
            set { _IsUseGiftDialog = value; }
        }
        /// <summary>
        /// 前台销售赠品使用选择框时是否需要选择批号
        /// </summary>
        public bool IsGiftSelectBatch
        {
            get { return _IsGiftSelectBatch; }
            set { _IsGiftSelectBatch = value; }
        }
        /// <summary>
        /// 是否启用防疫品种监管
        /// </summary>
        public bool EnableEpidemicManage
        {
            get => _EnableEpidemicManage;
            set => _EnableEpidemicManage = value;
        }
        /// <summary>
        /// 是否可销售防疫品种
        /// </summary>
        public bool SaleEpidemicManage
        {
            get => _SaleEpidemicManage;
            set => _SaleEpidemicManage = value;
        }
        /// <summary>
        /// 是否登记防疫品种
        /// </summary>
        public bool IsRecordEpidemicManage
        {
            get => _IsRecordEpidemicManage;
            set => _IsRecordEpidemicManage = value;
        }
        /// <summary>
        /// 是否启用集采药品校验
        /// </summary>
        public bool EnableChainPurchase
        {
            get => _EnableChainPurchase;
            set => _EnableChainPurchase = value;
        }
        /// <summary>
        /// 是否启用码上安全
        /// </summary>
        public bool EnableSafeCode
        {
            get => _EnableSafeCode;
            set => _EnableSafeCode = value;
        }
        /// <summary>
        /// 是否启用前台退货审核
        /// </summary>
        public bool EnableRtnInAudit
        {
            get => _EnableRtnInAudit;
            set => _EnableRtnInAudit = value;
        }
        /// <summary>
        /// 是否启用防疫品种登记校验
        /// </summary>
        public bool EnableVerificationEpidemicManage
        {
            get => _EnableVerificationEpidemicManage;
            set => _EnableVerificationEpidemicManage = value;
        }
        /// <summary>
        /// 销售列表是否显示退货审核
        /// </summary>
        public bool IsDisplaySaleChkState
        {
            get => _IsDisplaySaleChkState;
            set => _IsDisplaySaleChkState = value;
        }
        /// <summary>
        /// 销售列表是否显示退货文本
        /// </summary>
        public bool IsDisplaySaleRtnText
        {
            get => _IsDisplaySaleRtnText;
            set => _IsDisplaySaleRtnText = value;
        }
        /// <summary>
        /// 销售列表是否显示销售统计
        /// </summary>
        public bool IsDisplaySaleStatistics
        {
            get => _IsDisplaySaleStatistics;
            set => _IsDisplaySaleStatistics = value;
        }
        /// <summary>
        /// 销售打印是否使用医保模板
        /// </summary>
        public bool IsSaleUseYbPrint
        {
            get => _IsSaleUseYbPrint;
            set => _IsSaleUseYbPrint = value;
        }
        /// <summary>
        /// 是否为医保网络
        /// </summary>
        public bool IsYbNet
        {
            // When true, ServerCorpConfig returns null at once and IsChainDayClearByServer stays
            // null. Default "0".
            get => _IsYbNet;
            set => _IsYbNet = value;
        }
        /// <summary>
        /// 药店位置 经度
        /// </summary>
        public double Location_Longitude
        {
            // Parsed with double.TryParse from a "0" default and written back with ToString, both
            // in the current culture.
            get => _Location_Longitude;
            set => _Location_Longitude = value;
        }
        /// <summary>
        /// 药店位置 纬度
        /// </summary>
        public double Location_Latitude
        {
            get => _Location_Latitude;
            set => _Location_Latitude = value;
        }

        /// <summary>
        /// 配置：运行时的配置
        /// </summary>
        public static JXC_S_User LoginInfo { get; set; }

        /// <summary>
        /// A runtime-only holder. UpdateList still reads it and stores its ToString text, or an
        /// empty string when it is null.
        /// </summary>
        public BjYbInfo _BjYbInfo
        {
            get; set;
        }= null;//保持医保结算的信息
        /// <summary>
        /// The single shared instance that GetInstance creates. UpdateList reads properties from it
        /// rather than from this.
        /// </summary>
        private static GlobalSale instance = null;
        
        /// <summary>
        /// 是否根据前台配置自动连接到主柜（true支持主柜，false不支持）
        /// </summary>
        public static bool IsFixedCorp = false;

        /// <summary>
        /// 是否创建了实体卡
        /// </summary>
        public static bool IsSlotCard = true;

        /// <summary>
        /// Holds the rows loaded in the constructor for getKeyValue to search. Both UpdateList
        /// overloads clear it and reuse it as a buffer for outgoing rows.
        /// </summary>
        private List<JXC_S_DataParam> dpList = new List<JXC_S_DataParam>();
        /// <summary>
        /// The data access object used for every read and write of parameter rows in this class.
        /// </summary>
        private JXC_S_DataParamService service = new JXC_S_DataParamService();

        //SalePrintTemplateKey是医保销售记录表时配置项
        public static string SalePrintTemplateKey = "sale_print_template";

        // 特殊药品销售设计
        public static string SpecialDrugSalesKey = "specialDrugSales";
        /// <summary>
        /// Private, so the only way to build the object is GetInstance.
        /// </summary>
        private GlobalSale()
        {
            // Runtime state is set first; the stored settings loaded below never touch these four
            // fields.
            _needNewSale = true;
            _payMode = PayModeRMP;
            _isdiscount = false;
            _isRetail = SaleRetailFalse;
            // Empty filter arguments are passed, and the result is treated as the complete set of
            // stored rows. It must not be null, because Count is read next.
            dpList = service.GetList("", "");
            // An empty table means a first run. The defaults are seeded and written, but InitField
            // is not called on this path, so the fields keep their initializers for this instance.
            if (dpList.Count == 0)
            {
                AddFieldToList();
                InsertList(dpList);
            }
            else
            {
                // The normal path parses each key. Missing keys are supplied to the store one at a
                // time through getKeyValue.
                InitField();
            }


        }
        /// <summary>
        /// Builds one parameter row. Type is the tag that getKeyValue later checks to decide
        /// whether "1"/"0" maps to a Boolean.
        /// </summary>
        private JXC_S_DataParam ValueToModel(string Key, string DefaultValue, string Comment, string Type)
        {
            return new JXC_S_DataParam() { ColumnName = Key, ColumnValue = DefaultValue, Comment = Comment, ColumnType = Type };
        }
        /// <summary>
        /// 添加到数据库配置LIST
        /// </summary>
        private void AddFieldToList()
        {
            // Cleared first so the list holds only default rows before InsertList writes them.
            dpList.Clear();
            // The type tag comes from GetTypeCode on the current value, so a bool property yields
            // "Boolean". That is the exact tag getKeyValue compares when converting "1"/"0".
            dpList.Add(ValueToModel("CanNgtvStk", "0", "是否允许负库存销售", CanNgtvStk.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("CanRcpSale", "0", "处方销售是否走特价", CanRcpSale.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsSellor", "0", "收银员默认销售员", IsSellor.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("BringAmtInCash", "0", "销售金额带入到收银金额", BringAmtInCash.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsCashBox", "0", "结账完毕直接弹出钱箱", IsCashBox.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsPrtBill", "0", "销售端默认选择打印小票", IsPrtBill.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsDisAmount", "0", "是否在销售端显示提成金额", IsDisAmount.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsSaleInOut", "0", "销售端先进先出", IsSaleInOut.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("GradeRate", "0", "积分系数", GradeRate.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IntegraiWay", "1", "积分方式", IntegraiWay.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("GradeRateYuan", "1", "满多少元", GradeRateYuan.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("GradeRateFen", "1", "积多少分", GradeRateFen.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("MaxPayMode", "5", "最多允许的支付类型", MaxPayMode.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsCreditCard", "0", "是否有信用卡和多货币结帐", IsCreditCard.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsAutoSum", "1", "结账是否自动填写金额", IsAutoSum.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("HaveStock", "0", "是否只显示有库存的基础商品信息", HaveStock.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("SaleFavorableBuyIn", "0", "优惠价不低于成本价", SaleFavorableBuyIn.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("SaleBatchPackI", "1", "一级监管码是否默认先进先出", SaleBatchPackI.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsVerifyPrice", "1", "验证添加商品价格是否为0", IsVerifyPrice.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsEditSettlementWay", "0", "可修改打折比例和实收总金额", IsEditSettlementWay.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsAutomaticOut", "0", "自动带出上一次所选科室、医生、调配员、审方员", IsAutomaticOut.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsRatioSale", "0", "是否按照倍数销售", IsRatioSale.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsZXYGatherSale", "1", "中西药是否可以一起销售", IsZXYGatherSale.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsMultiPrint", "0", "多标签打印", IsMultiPrint.GetTypeCode().ToString()));
            // The "0" text becomes DateTime.MinValue when parsed later; the tag here is
            // "DateTime".
            dpList.Add(ValueToModel("StartTime", "0", "下载批量信息时间", StartTime.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsSpecialDrugType", "0", "按照特殊药品分类限购", IsSpecialDrugType.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsSltBatchNoSale", "0", "选择批号销售", IsSltBatchNoSale.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("UserIsDoctor", "0", "处方验证医师密码", UserIsDoctor.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("RcpChkPwd", "0", "处方验证调配、复核密码", RcpChkPwd.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsRcpChkZY", "0", "中药是否进行处方验证", IsRcpChkZY.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsEditRcpTitle", "0", "处方标题是否可编辑", IsEditRcpTitle.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsSpeDrgOnlyUserNoRcp", "0", "特殊药品只登记信息不登记处方", IsSpeDrgOnlyUserNoRcp.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsEnablePrompt", "0", "启用特殊药品或处方药弹出框提示", IsEnablePrompt.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("RegAutoGoodName", "0", "是否自动填写登记处方单药品信息", RegAutoGoodName.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("RegBefore", "0", "是否先登记处方单信息后销售", RegBefore.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsSpecialValidation", "0", "特殊药品是否验证", IsSpecialValidation.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsContent", "0", "必须填写处方内容", IsContent.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("MalingType", "0", "抹零类型", MalingType.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("MalingMethod", "1", "抹零方式", MalingMethod.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsRegMessage", "0", "必须填写处方科室及人员信息", IsRegMessage.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("CanSaleRcpDrg", "0", "收银程序可销售处方药", CanSaleRcpDrg.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("CanRegSaleRcpDrg", "0", "处方药是否必须通过登记处方销售", CanRegSaleRcpDrg.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("CloseUsefulDate", "0", "近效期提醒(近效期催销时间)", CloseUsefulDate.GetTypeCode().ToString()));
            
            // String settings pass the literal "string". getKeyValue does not convert values
            // tagged this way.
            dpList.Add(ValueToModel("ChnTitle", "药品零售清单", "清单中文标题", "string"));
            dpList.Add(ValueToModel("EngTitle", "RETAIL LIST", "清单英文标题", "string"));
            dpList.Add(ValueToModel("TitleFontStyle", "宋体", "标题字形", "string"));
            dpList.Add(ValueToModel("TitleFontSize", "9", "标题字体大小", TitleFontSize.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("ChnTailTag", "祝您健康!", "中文尾标", "string"));
            dpList.Add(ValueToModel("EngTailTag", "Thank You!!", "英文尾标", "string"));
            dpList.Add(ValueToModel("TailTagFontStyle", "宋体", "尾标字形", "string"));
            dpList.Add(ValueToModel("TailTagFontSize", "9", "标题字体大小", TailTagFontSize.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("AdMsg", "", "广告语", "string"));
            dpList.Add(ValueToModel("AdMsgFontStyle", "宋体", "广告语字形", "string"));
            dpList.Add(ValueToModel("AdMsgFontSize", "9", "标题字体大小", AdMsgFontSize.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("SubjectFontStyle", "宋体", "主体信息字形", "string"));
            dpList.Add(ValueToModel("SubjectFontSize", "9", "主体信息字体大小", SubjectFontSize.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsAutoPrtList", "1", "是否收银自动打印清单", IsAutoPrtList.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsPrtGoodCode", "0", "清单是否打印货品编码", IsPrtGoodCode.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsPrtOPrice", "1", "打折优惠时是否打印原价", IsPrtOPrice.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsPrtMemGrate", "1", "是否打印会员积分", IsPrtMemGrate.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsPrtMemberName", "0", "是否打印会员姓名", IsPrtMemberName.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsPrtMemberCardNo", "0", "是否打印会员卡号", IsPrtMemberCardNo.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsPrtSeller", "0", "小票是否打印销售员姓名", IsPrtSeller.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsPrtSellerCode", "1", "小票是否打印销售员代码", IsPrtSellerCode.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("HerbIsPrtPrince", "1", "中药是否不打印价格", HerbIsPrtPrince.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("HerbIsPrtStk", "0", "中药是否打印仓位", HerbIsPrtStk.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsPrtStyleOrigin", "0", "是否打印规格、产地", IsPrtStyleOrigin.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsPrtBtchNoValidPeriod", "0", "是否打印批号、有效期", IsPrtBtchNoValidPeriod.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsPrtApvNo", "0", "是否打印批准文号", IsPrtApvNo.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsPrtEntp", "0", "是否打印生产企业", IsPrtEntp.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsPrtBillNo", "1", "是否打印单号", IsPrtBillNo.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsPrtTempGrade", "0", "打印销售单积分", IsPrtTempGrade.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsPrtUpSpan", "0", "小票上间距", IsPrtUpSpan.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsPrtNum", "1", "一式几联", IsPrtNum.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsPrtSplit", "1", "间隔行", IsPrtSplit.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsPrtSpeDrgType", "0", "打印特殊药品分类", IsPrtSpeDrgType.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsPrtRX", "0", "打印处方", IsPrtRX.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsMemberPrice", "0", "会员价", IsMemberPrice.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsRemember", "1", "登录时记住密码", IsRemember.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("PrintStyle", "0", "打印方式", PrintStyle.GetTypeCode().ToString()));
            // Integer setting; its tag is "Int32" from GetTypeCode.
            dpList.Add(ValueToModel("BRows", "5", "切纸行数(并口打印)", BRows.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("ComNum", "", "串口打印端口", "string"));
            
            dpList.Add(ValueToModel("IsAutoUpdateWPF", "1", "是否自动更新系统", IsAutoUpdateWPF.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("HasCheckShiftPermission", "0", "收银端可以查看交班金额", HasCheckShiftPermission.GetTypeCode().ToString()));
            
            dpList.Add(ValueToModel("IsMemberSpecial", "0", "只有选择会员走商品周期特价", IsMemberSpecial.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("DrgCloseUsefulTime", "2", "近效期催销时间", DrgCloseUsefulTime.GetTypeCode().ToString()));
            // The stored comment lists the allowed settlement types; the default is 1.
            dpList.Add(ValueToModel("SettlementType", "1", "移动支付结算类型(1:对公结算；2：法人结算；3：星辰中信支付)", SettlementType.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("AutoDBBackMaxID", "0", "自动更新数据库表结构的【后台】最大标识(0表示没有更新过)", AutoDBBackMaxID.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("AutoDBPostMaxID", "0", "自动更新数据库表结构的【新前台】最大标识(0表示没有更新过)", AutoDBPostMaxID.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("MemberDefaultSpecPriceRate", "0", "会员默认周期特价比率", MemberDefaultSpecPriceRate.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("MemberDefaultSpecPriceDay", "", "会员默认周期特价日", MemberDefaultSpecPriceDay.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("EnableSyncData", "0", "是否启用数据同步(小程序)", EnableSyncData.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("EnableRcpPrint", "0", "是否启用处方单打印", EnableRcpPrint.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("EnableCheckSaleListPrice", "1", "是否验证明细中实际支付值与单价是否一致", EnableCheckSaleListPrice.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsFullWindow", "1", "是否满屏", IsFullWindow.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("DiscountByMember", "0", "会员折扣价（打折卡） 是否按会员价折扣", DiscountByMember.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("SpcDiscountByMember", "0", "会员周期特价 是否按会员价折扣", SpcDiscountByMember.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("EnableMember", "1", "是否启用会员", EnableMember.GetTypeCode().ToString()));
            // Seeds the recharge password key with a fixed default value, tagged as plain text.
            dpList.Add(ValueToModel("MemberRechargePWD", "e10adc3949ba59abbe56e057f20f883e", "会员充值密码", "string"));
            dpList.Add(ValueToModel("EnableDrugLib", "0", "是否启用常备药库", EnableDrugLib.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("GiftIsIntegral", "1", "赠品是否积分", GiftIsIntegral.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("PayCardIsCanChange", "0", "用卡支付是否可以找零", PayCardIsCanChange.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsTipByCanChange", "1", "用卡支付找零是否提示", IsTipByCanChange.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("EnableWXZFBMorePay", "1", "是否启用微信支付宝组合支付", EnableWXZFBMorePay.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("NomalZYSale", "1", "正常/中药销售，1为正常销售，2为中药销售", NomalZYSale.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("ZySaleQuery", "1", "销售查询是否包含中药", ZySaleQuery.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("NoZySaleQuery", "1", "销售查询是否包含非中药", NoZySaleQuery.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("QuerySaleMode", "1", "所有商品/非零库存，1为非零库存，2为所有商品", QuerySaleMode.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsDefaultLastSellor", "1", "是否默认上次销售员", IsDefaultLastSellor.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsUseCoinBag", "0", "是否使用零钱包", IsUseCoinBag.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsChainDayClear", "0", "连锁是否开启日清", IsChainDayClear.GetTypeCode().ToString()));
            
            dpList.Add(ValueToModel("IsShowRcpCorpName", "0", "是否显示处方单药店名称", IsShowRcpCorpName.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("EnableSyncDataSJFX", "1", "是否启用数据同步(数据分析)", EnableSyncDataSJFX.GetTypeCode().ToString()));
            // The type tags on this row and the next are taken from each other's property. Both
            // are bool, so each row is still tagged "Boolean".
            dpList.Add(ValueToModel("IsUseOutOrder", "0", "是否使用外部订单", IsUseOutRcp.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsUseOutRcp", "0", "是否使用外部处方", IsUseOutOrder.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsGDBySeller", "1", "取单是否按销售员", IsGDBySeller.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsSaleSendSms", "0", "前台销售是否发送短信", IsSaleSendSms.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsMemberRechargeSendSms", "0", "会员充值是否提示发短信", IsMemberRechargeSendSms.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsSaleSendWxNotice", "0", "前台销售是否发微信通知", IsSaleSendWxNotice.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("SmsSigner", "", "短信签名", "string"));
            dpList.Add(ValueToModel("EnableQuerySaleData", "1", "是否启用查看本机销售数据", EnableQuerySaleData.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("SaleFavorableMinPrice", "1", "售价不低于最低售价", SaleFavorableMinPrice.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("SaleFavorableBuyInTip", "1", "优惠价不低于进价提示控制", SaleFavorableBuyInTip.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsShowRcpTitle", "1", "是否显示处方单标题抬头", IsShowRcpTitle.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("SaleQueryDisplayCommAmt", "1", "销售查询是否显示提成金额", SaleQueryDisplayCommAmt.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("EnableMorePay", "0", "是否启用新组合支付", EnableMorePay.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("ChainQueryGoodWaiteTime", "0", "跨店自动查询延迟时间 0为关闭自动查询 以秒为单位", ChainQueryGoodWaiteTime.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("MemberDefaultRate", "0", "新增会员默认打折比例", MemberDefaultRate.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("SearchChainGoodASC", "", "跨店查询结果排序依据（店铺注册码）", "string"));
            dpList.Add(ValueToModel("ExtensionProgramPath", "", "收银前台扩展程序路径", "string"));
            dpList.Add(ValueToModel("ExtensionProgramArguments", "", "收银前台扩展程序参数", "string"));
            dpList.Add(ValueToModel("EnableSuspendRemark", "1", "是否开启挂单备注", EnableSuspendRemark.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsCheckRcpOnlyXY", "1", "是否仅西药验证处方", IsCheckRcpOnlyXY.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IntegralRate", "1", "积分倍数", IntegralRate.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IntegralCycle", "", "积分周期", "string"));

            dpList.Add(ValueToModel("MemberAddMoneyIsPwd", "1", "是否验证会员充值密码", MemberAddMoneyIsPwd.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsShowNumbWindowOnlyOne", "0", "只有一个商品时是否显示数量修改窗体", IsShowNumbWindowOnlyOne.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("DefaultSaleEditFocuse", "2", "销售修改商品界面默认焦点位置，1：销售员，2：数量，3：折后单价，4：折扣", DefaultSaleEditFocuse.GetTypeCode().ToString()));
            // The default sort key and its format description are stored together so that the row
            // documents itself.
            dpList.Add(ValueToModel("SaleGoodSort", "B1C0", "销售列表排序,如A1B1C0D1,字母(A:入库时间,B:有效期,C:库存数量,D:生产日期) 数字(1:正序,0:倒序)", "string"));
            dpList.Add(ValueToModel("IsUpLoadRcp", "0", "是否必须上传处方", IsUpLoadRcp.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsUpLoadRcpPrint", "0", "是否打印上传处方信息", IsUpLoadRcpPrint.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsOpenVirtualSales", "0", "是否开启(虚拟)医保记账", IsOpenVirtualSales.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("POSaleIsShowStaleGoods", "0", "前台销售是否显示过期药品", POSaleIsShowStaleGoods.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsUseGiftDialog", "1", "前台赠品销售时是否使用赠品选择对话框", IsUseGiftDialog.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsGiftSelectBatch", "0", "前台赠品使用选择框时是否选择批号", IsGiftSelectBatch.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsMemberUseCard", "0", "会员是否使用实体卡", IsMemberUseCard.GetTypeCode().ToString()));

            // The medical-insurance string fields start as "", so GetTypeCode yields "String"
            // instead of throwing on null.
            dpList.Add(ValueToModel("YbAppKey", "", "医保AppKey", YbAppKey.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("YbAppSecret", "", "医保YbAppSecret", YbAppSecret.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("YbOrgCode", "", "医保机构编号", YbOrgCode.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("YbOrgName", "", "医保机构名称", YbOrgName.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("YbCenterCode", "0000", "医保中心编码", YbCenterCode.GetTypeCode().ToString()));
            // Integer type, default 0. Any value above 0 makes YbHelper build a helper.
            dpList.Add(ValueToModel("YbType", "0", "医保机构分类(内蒙古:1;广东:2;山东:3;甘肃:4)", YbType.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("YbRequestUrl", "", "接口请求地址", YbRequestUrl.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("YbCardInitUrl", "", "医保卡初始化地址", YbCardInitUrl.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("YbEAuthUrl", "", "医保电子凭证地址", YbEAuthUrl.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("YbPharmacistCode", "", "医保药师编号", YbPharmacistCode.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("YbPharmacistName", "", "医保药师名称", YbPharmacistName.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("YbPharmacistCardNo", "", "医保药师资格证编号", YbPharmacistCardNo.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("YbDoctCardType", "", "医保医师证件类型", YbDoctCardType.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("YbDoctCardNo", "", "医保医师证件号码", YbDoctCardNo.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("YbDoctCode", "", "医保医师编号", YbDoctCode.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("YbDoctName", "", "医保医师名称", YbDoctName.GetTypeCode().ToString()));
            // The key material entries are seeded empty and must be filled in before
            // medical-insurance calls can use them.
            dpList.Add(ValueToModel("SM2Private", "", "医保SM2私钥", SM2Private.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("SM2Public", "", "医保SM2公钥", SM2Public.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("SM4Secret", "", "医保SM4秘钥", SM4Secret.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsOTCShowRcpWithRxDrugs", "0", "非处方药销售时是否与处方药一起显示在处方单上", IsOTCShowRcpWithRxDrugs.GetTypeCode().ToString()));
            //防疫品种监管
            dpList.Add(ValueToModel("EnableEpidemicManage", "0", "是否启用防疫品种监管", EnableEpidemicManage.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("SaleEpidemicManage", "1", "是否可销售防疫品种", SaleEpidemicManage.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsRecordEpidemicManage", "0", "是否登记防疫品种", IsRecordEpidemicManage.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("EnableVerificationEpidemicManage", "1", "是否启用防疫品种登记校验", EnableVerificationEpidemicManage.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("EnableSafeCode", "0", "是否启用码上安全", EnableSafeCode.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("EnableRtnInAudit", "0", "是否启用前台退货审核", EnableRtnInAudit.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsDisplayCommissionSaleList", "1", "销售列表是否显示提成金额", IsDisplayCommissionSaleList.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsDisplaySellerSaleList", "1", "销售列表是否显示销售员", IsDisplaySellerSaleList.GetTypeCode().ToString()));
            // The stored comment lists the shift types as 0, 10, 20 and 30; the default is 0.
            dpList.Add(ValueToModel("ShiftDutyType", "0", "交班类型(0：按收银机+收银员  10：仅按收银机  20：仅按收银员  30：按店)", ShiftDutyType.GetTypeCode().ToString()));
            // Seeded as "30". On this first-run path the field stays 0, because InitField is not
            // called.
            dpList.Add(ValueToModel("UsefulDateLockDay", "30", "近效期锁定天数", UsefulDateLockDay.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("MemberIntegralRate", "1", "会员积分兑换比例", MemberIntegralRate.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsOpenNewDressCleanBucket", "0", "是否开启新版装斗清斗", IsOpenNewDressCleanBucket.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("EnableChainPurchase", "0", "是否启用集采药品校验", EnableChainPurchase.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsDisplaySaleChkState", "1", "销售列表是否显示退货审核", IsDisplaySaleChkState.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsDisplaySaleRtnText", "1", "销售列表是否显示退货文本", IsDisplaySaleRtnText.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsDisplaySaleStatistics", "1", "销售列表是否显示销售统计", IsDisplaySaleStatistics.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("GiftIsMemberPrice", "0", "会员价是否享受满赠金额活动", GiftIsMemberPrice.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsSaleUseYbPrint", "0", "销售打印是否使用医保模板", IsSaleUseYbPrint.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("IsYbNet", "0", "是否为医保网络", IsYbNet.GetTypeCode().ToString()));
            // Coordinates are seeded as "0", tagged "Double".
            dpList.Add(ValueToModel("Location_Latitude", "0", "药店位置 纬度", Location_Latitude.GetTypeCode().ToString()));
            dpList.Add(ValueToModel("Location_Longitude", "0", "药店位置 经度", Location_Longitude.GetTypeCode().ToString()));
        }

        /// <summary>
        /// 从数据库获取客户端初始化配置
        /// </summary>
        private void InitField()
        {
            // Each line below looks up one key, supplies the default if the key is missing, and
            // parses the text into its field. Order matters only where a later line reads a field
            // set earlier.
            _entpcode = getKeyValue("EntpCode", "", "流通系统分配的企业编码", "string");
            // Pattern for flags: getKeyValue turns "1" into "true" and anything else into "false",
            // then bool.TryParse writes the field. For example, a stored "1" becomes "true" and
            // then true.
            bool.TryParse(getKeyValue("CanNgtvStk", "0", "是否允许负库存销售", CanNgtvStk.GetTypeCode().ToString()), out _canngtvstk);
            bool.TryParse(getKeyValue("IsPtpIntegral", "0", "特价商品是否参与积分", IsPtpIntegral.GetTypeCode().ToString()), out _isptpintegral);
            bool.TryParse(getKeyValue("CanRcpSale", "0", "处方销售是否走特价", CanRcpSale.GetTypeCode().ToString()), out _canrcpsale);
            bool.TryParse(getKeyValue("IsSellor", "0", "收银员默认销售员", IsSellor.GetTypeCode().ToString()), out _isSellor);
            bool.TryParse(getKeyValue("IsAlwaysChangeSellor", "1", "添加商品时,当非收银员为默认销售员时，是否总是更新销售员", IsAlwaysChangeSellor.GetTypeCode().ToString()), out _isAlwaysChangeSellor);
            bool.TryParse(getKeyValue("BringAmtInCash", "0", "销售金额带入到收银金额", BringAmtInCash.GetTypeCode().ToString()), out _BringAmtInCash);
            bool.TryParse(getKeyValue("IsCashBox", "0", "结账完毕直接弹出钱箱", IsCashBox.GetTypeCode().ToString()), out _isCashBox);
            bool.TryParse(getKeyValue("IsPrtBill", "0", "销售端默认选择打印小票", IsPrtBill.GetTypeCode().ToString()), out _IsPrtBill);
            // This key is not in the seed list, so it is added on the first read. The same holds
            // for the other keys that appear only here.
            bool.TryParse(getKeyValue("CanRcpSltMember", "0", "处方登记处销售是否允许选择会员", CanRcpSltMember.GetTypeCode().ToString()), out _CanRcpSltMember);
            bool.TryParse(getKeyValue("IsDisAmount", "0", "是否在销售端显示提成金额", IsDisAmount.GetTypeCode().ToString()), out _isDisAmount);
            bool.TryParse(getKeyValue("IsSaleInOut", "0", "销售端先进先出", IsSaleInOut.GetTypeCode().ToString()), out _issaleinout);
            // decimal.TryParse writes 0 when the text does not parse. An empty stored value
            // therefore gives 0, not the default "0" string's meaning.
            decimal.TryParse(getKeyValue("GradeRate", "0", "积分系数", GradeRate.GetTypeCode().ToString()), out _graderate);
            int.TryParse(getKeyValue("IntegraiWay", "1", "积分方式", IntegraiWay.GetTypeCode().ToString()), out _integraiWay);
            int.TryParse(getKeyValue("MalingType", "0", "抹零类型", MalingType.GetTypeCode().ToString()), out _malingtype);
            int.TryParse(getKeyValue("MalingMethod", "1", "抹零方式", MalingMethod.GetTypeCode().ToString()), out _malingmethod);
            decimal.TryParse(getKeyValue("GradeRateYuan", "1", "满多少元", GradeRateYuan.GetTypeCode().ToString()), out _gradeRateYuan);
            decimal.TryParse(getKeyValue("GradeRateFen", "1", "积多少分", GradeRateFen.GetTypeCode().ToString()), out _gradeRateFen);
            int.TryParse(getKeyValue("MaxPayMode", "5", "最多允许的支付类型", MaxPayMode.GetTypeCode().ToString()), out _maxpaymode);
            bool.TryParse(getKeyValue("SaleFavorableBuyIn", "1", "优惠价不低于成本价", SaleFavorableBuyIn.GetTypeCode().ToString()), out _salefavorablebuyin);
            bool.TryParse(getKeyValue("IsCreditCard", "0", "是否有信用卡和多货币结帐", IsCreditCard.GetTypeCode().ToString()), out _iscreditcard);
            // The tag comes from IsAutoSum's value, a bool, so the conversion to "true"/"false"
            // applies.
            bool.TryParse(getKeyValue("IsExternal", "0", "是否默认外部处方信息", IsAutoSum.GetTypeCode().ToString()), out _IsExternal);
            _Doct = getKeyValue("Doct", "", "医生", "string");
            _Hospital = getKeyValue("Hospital", "", "医院", "string");

            bool.TryParse(getKeyValue("IsAutoSum", "1", "结账是否自动填写金额", IsAutoSum.GetTypeCode().ToString()), out _isautosum);
            bool.TryParse(getKeyValue("HaveStock", "0", "是否只显示有库存的基础商品信息", HaveStock.GetTypeCode().ToString()), out _havestock);
            bool.TryParse(getKeyValue("SaleBatchPackI", "1", "一级监管码是否默认先进先出", SaleBatchPackI.GetTypeCode().ToString()), out _salebatchpacki);
            bool.TryParse(getKeyValue("IsVerifyPrice", "1", "验证添加商品价格是否为0", IsVerifyPrice.GetTypeCode().ToString()), out _isVerifyPrice);
            bool.TryParse(getKeyValue("IsEditSettlementWay", "0", "可修改打折比例和实收总金额", IsEditSettlementWay.GetTypeCode().ToString()), out _isEditSettlementWay);
            bool.TryParse(getKeyValue("IsAutomaticOut", "0", "自动带出上一次所选科室、医生、调配员、审方员", IsAutomaticOut.GetTypeCode().ToString()), out _isAutomaticOut);
            bool.TryParse(getKeyValue("IsRatioSale", "0", "是否按照倍数销售", IsRatioSale.GetTypeCode().ToString()), out _isRatioSale);
            bool.TryParse(getKeyValue("IsZXYGatherSale", "1", "中西药是否可以一起销售", IsZXYGatherSale.GetTypeCode().ToString()), out _isZXYGatherSale);
            bool.TryParse(getKeyValue("IsMultiPrint", "0", "多标签打印", IsMultiPrint.GetTypeCode().ToString()), out _isMultiPrint);
            // With the default "0" this parse fails and _startTime becomes DateTime.MinValue.
            DateTime.TryParse(getKeyValue("StartTime", "0", "下载批量信息时间", StartTime.GetTypeCode().ToString()), out _startTime);
            bool.TryParse(getKeyValue("IsSpecialDrugType", "0", "按照特殊药品分类限购", IsSpecialDrugType.GetTypeCode().ToString()), out _isSpecialDrugType);
            bool.TryParse(getKeyValue("IsSltBatchNoSale", "0", "选择批号销售", IsSltBatchNoSale.GetTypeCode().ToString()), out _issltbatchnosale);
            bool.TryParse(getKeyValue("UserIsDoctor", "0", "处方验证医师密码", UserIsDoctor.GetTypeCode().ToString()), out _userisdoctor);
            bool.TryParse(getKeyValue("RcpChkPwd", "0", "处方验证调配、复核密码", RcpChkPwd.GetTypeCode().ToString()), out _RcpChkPwd);
            bool.TryParse(getKeyValue("IsRcpChkZY", "0", "中药是否进行处方验证", IsRcpChkZY.GetTypeCode().ToString()), out _IsRcpChkZY);
            bool.TryParse(getKeyValue("IsEditRcpTitle", "0", "处方标题是否可编辑", IsEditRcpTitle.GetTypeCode().ToString()), out _IsEditRcpTitle);
            bool.TryParse(getKeyValue("IsSpeDrgOnlyUserNoRcp", "0", "特殊药品只登记信息不登记处方", IsSpeDrgOnlyUserNoRcp.GetTypeCode().ToString()), out _IsSpeDrgOnlyUserNoRcp);
            bool.TryParse(getKeyValue("IsEnablePrompt", "0", "启用特殊药品或处方药弹出框提示", IsEnablePrompt.GetTypeCode().ToString()), out _isEnablePrompt);
            bool.TryParse(getKeyValue("RegAutoGoodName", "0", "是否自动填写登记处方单药品信息", RegAutoGoodName.GetTypeCode().ToString()), out _regautogoodname);
            bool.TryParse(getKeyValue("RegBefore", "0", "是否先登记处方单信息后销售", RegBefore.GetTypeCode().ToString()), out _regbefore);
            bool.TryParse(getKeyValue("IsSpecialValidation", "0", "特殊药品是否验证", IsSpecialValidation.GetTypeCode().ToString()), out _isSpecialValidation);
            bool.TryParse(getKeyValue("IsContent", "0", "必须填写处方内容", IsContent.GetTypeCode().ToString()), out _isContent);
            bool.TryParse(getKeyValue("IsRegMessage", "0", "必须填写处方科室及人员信息", IsRegMessage.GetTypeCode().ToString()), out _isRegMessage);            
            bool.TryParse(getKeyValue("CanSaleRcpDrg", "0", "收银程序可销售处方药", CanSaleRcpDrg.GetTypeCode().ToString()), out _cansalercpdrg);
            bool.TryParse(getKeyValue("CanRegSaleRcpDrg", "0", "处方药是否必须通过登记处方销售", CanRegSaleRcpDrg.GetTypeCode().ToString()), out _canregsalercpdrg);
            bool.TryParse(getKeyValue("CloseUsefulDate", "0", "近效期提醒(近效期催销时间)", CloseUsefulDate.GetTypeCode().ToString()), out _closeusefuldate);
            bool.TryParse(getKeyValue("IsMemberSpecial", "0", "只有选择会员走商品周期特价", IsMemberSpecial.GetTypeCode().ToString()), out _isMemberSpecial);
            
            _chntitle = getKeyValue("ChnTitle", "药品零售清单", "清单中文标题", "string");
            _engtitle = getKeyValue("EngTitle", "RETAIL LIST", "清单英文标题", "string");
            _titlefontstyle = getKeyValue("TitleFontStyle", "宋体", "标题字形", "string");
            _titlefontsize = 9;
            int.TryParse(getKeyValue("TitleFontSize", "9", "标题字体大小", TitleFontSize.GetTypeCode().ToString()), out _titlefontsize);
            _chntailtag = getKeyValue("ChnTailTag", "祝您健康!", "中文尾标", "string");
            _engtailtag = getKeyValue("EngTailTag", "Thank You!!", "英文尾标", "string");
            _tailtagfontstyle = getKeyValue("TailTagFontStyle", "宋体", "尾标字形", "string");
            int.TryParse(getKeyValue("TailTagFontSize", "9", "标题字体大小", TailTagFontSize.GetTypeCode().ToString()), out _tailtagfontsize);
            _admsg = getKeyValue("AdMsg", "", "广告语", "string");
            _admsgfontstyle = getKeyValue("AdMsgFontStyle", "宋体", "广告语字形", "string");
            int.TryParse(getKeyValue("AdMsgFontSize", "9", "标题字体大小", AdMsgFontSize.GetTypeCode().ToString()), out _admsgfontsize);
            _subjectfontstyle = getKeyValue("SubjectFontStyle", "宋体", "主体信息字形", "string");
            int.TryParse(getKeyValue("SubjectFontSize", "9", "主体信息字体大小", SubjectFontSize.GetTypeCode().ToString()), out _subjectfontsize);

            bool.TryParse(getKeyValue("IsAutoPrtList", "1", "是否收银自动打印清单", IsAutoPrtList.GetTypeCode().ToString()), out _isautoprtlist);
            bool.TryParse(getKeyValue("IsPrtGoodCode", "0", "清单是否打印货品编码", IsPrtGoodCode.GetTypeCode().ToString()), out _isprtgoodcode);
            bool.TryParse(getKeyValue("IsPrtOPrice", "1", "打折优惠时是否打印原价", IsPrtOPrice.GetTypeCode().ToString()), out _isprtoprice);
            bool.TryParse(getKeyValue("IsPrtMemGrate", "1", "是否打印会员积分", IsPrtMemGrate.GetTypeCode().ToString()), out _isprtmemgrate);
            bool.TryParse(getKeyValue("IsPrtMemberName", "0", "是否打印会员姓名", IsPrtMemberName.GetTypeCode().ToString()), out _isPrtMemberName);
            bool.TryParse(getKeyValue("IsPrtMemberCardNo", "0", "是否打印会员卡号", IsPrtMemberCardNo.GetTypeCode().ToString()), out _isPrtMemberCardNo);
            bool.TryParse(getKeyValue("IsPrtSeller", "0", "小票是否打印销售员姓名", IsPrtSeller.GetTypeCode().ToString()), out _isprtseller);
            bool.TryParse(getKeyValue("IsPrtSellerCode", "1", "小票是否打印销售员代码", IsPrtSellerCode.GetTypeCode().ToString()), out _isprtsellercode);
            bool.TryParse(getKeyValue("HerbIsPrtPrince", "1", "中药是否不打印价格", HerbIsPrtPrince.GetTypeCode().ToString()), out _herbisprtprince);
            bool.TryParse(getKeyValue("HerbIsPrtStk", "0", "中药是否打印仓位", HerbIsPrtStk.GetTypeCode().ToString()), out _herbisprtstk);
            bool.TryParse(getKeyValue("IsPrtStyleOrigin", "0", "是否打印规格、产地", IsPrtStyleOrigin.GetTypeCode().ToString()), out _isprtstyleorigin);
            bool.TryParse(getKeyValue("IsPrtBtchNoValidPeriod", "0", "是否打印批号、有效期", IsPrtBtchNoValidPeriod.GetTypeCode().ToString()), out _isprtbtchnovalidperiod);
            bool.TryParse(getKeyValue("IsPrtApvNo", "0", "是否打印批准文号", IsPrtApvNo.GetTypeCode().ToString()), out _isprtapvno);
            bool.TryParse(getKeyValue("IsPrtEntp", "0", "是否打印生产企业", IsPrtEntp.GetTypeCode().ToString()), out _isprtentp);
            bool.TryParse(getKeyValue("IsPrtBillNo", "1", "是否打印单号", IsPrtBillNo.GetTypeCode().ToString()), out _isprtbillno);
            bool.TryParse(getKeyValue("IsPrtTempGrade", "0", "打印销售单积分", IsPrtTempGrade.GetTypeCode().ToString()), out _isprttempgrade);
            int.TryParse(getKeyValue("IsPrtUpSpan", "0", "小票上间距", IsPrtUpSpan.GetTypeCode().ToString()), out _isprtupspan);
            int.TryParse(getKeyValue("IsPrtNum", "1", "一式几联", IsPrtNum.GetTypeCode().ToString()), out _isprtnum);
            int.TryParse(getKeyValue("IsPrtSplit", "1", "间隔行", IsPrtSplit.GetTypeCode().ToString()), out _isprtsplit);
            bool.TryParse(getKeyValue("IsPrtSpeDrgType", "0", "打印特殊药品分类", IsPrtSpeDrgType.GetTypeCode().ToString()), out _isPrtSpeDrgType);
            bool.TryParse(getKeyValue("IsPrtRX", "0", "打印处方", IsPrtRX.GetTypeCode().ToString()), out _isPrtRX);
            bool.TryParse(getKeyValue("IsMemberPrice", "0", "会员价", IsMemberPrice.GetTypeCode().ToString()), out _isMemberPrice);
            bool.TryParse(getKeyValue("IsRemember", "1", "登录时记住密码", IsRemember.GetTypeCode().ToString()), out _isRemember);
            int.TryParse(getKeyValue("PrintStyle", "0", "打印方式", PrintStyle.GetTypeCode().ToString()), out _printstyle);
            int.TryParse(getKeyValue("BRows", "5", "切纸行数(并口打印)", BRows.GetTypeCode().ToString()), out _brows);
            _comnum = getKeyValue("ComNum", "", "串口打印端口", "string");
            // The A, B and C bounds default to 50.00/100, 25.01/50.00 and 0/25.01. These keys are
            // absent from AddFieldToList and are added on first read.
            decimal.TryParse(getKeyValue("AS", "50.00", "A类起始利润", AS.GetTypeCode().ToString()), out _AS);
            decimal.TryParse(getKeyValue("AE", "100", "A类结束利润", AE.GetTypeCode().ToString()), out _AE);
            decimal.TryParse(getKeyValue("BS", "25.01", "B类起始利润", BS.GetTypeCode().ToString()), out _BS);
            decimal.TryParse(getKeyValue("BE", "50.00", "B类结束利润", BE.GetTypeCode().ToString()), out _BE);
            decimal.TryParse(getKeyValue("CS", "0", "C类起始利润", CS.GetTypeCode().ToString()), out _CS);
            decimal.TryParse(getKeyValue("CE", "25.01", "C类结束利润", CE.GetTypeCode().ToString()), out _CE);
            decimal.TryParse(getKeyValue("APercent", "0", "A提成比例", APercent.GetTypeCode().ToString()), out _APercent);
            decimal.TryParse(getKeyValue("BPercent", "0", "B提成比例", BPercent.GetTypeCode().ToString()), out _BPercent);
            decimal.TryParse(getKeyValue("CPercent", "0", "C提成比例", CPercent.GetTypeCode().ToString()), out _CPercent);

            bool.TryParse(getKeyValue("HasCheckShiftPermission", "0", "收银端可以查看交班金额", HasCheckShiftPermission.GetTypeCode().ToString()), out hasCheckShiftPermission);
            bool.TryParse(getKeyValue("IsAutoUpdateWPF", "1", "是否自动更新前台系统", IsAutoUpdateWPF.GetTypeCode().ToString()), out isAutoUpdateWPF);
            // Fills isUseZfbWx, which is declared further down; the default is "0".
            bool.TryParse(getKeyValue("IsUseZfbWx", "0", "是否对接了了支付宝微信，没有对接，采用二维码", IsUseZfbWx.GetTypeCode().ToString()), out isUseZfbWx);
            int.TryParse(getKeyValue("DrgCloseUsefulTime", "2", "近效期催销时间", DrgCloseUsefulTime.GetTypeCode().ToString()), out _DrgCloseUsefulTime);
            
            int.TryParse(getKeyValue("AppType", "0", "软件类型", AppType.GetTypeCode().ToString()), out _AppType);
            // Default "1", so true when the key is missing.
            bool.TryParse(getKeyValue("IsMemberShared", "1", "是否共享会员信息,默认值共享：false", IsMemberShared.GetTypeCode().ToString()), out _isMemberShared);
            bool.TryParse(getKeyValue("IsCompatibilityGood", "0", "是否启用禁忌药品", IsCompatibilityGood.GetTypeCode().ToString()), out _isCompatibilityGood);
            bool.TryParse(getKeyValue("IsDisplayCost", "0", "是否显示进价", IsDisplayCost.GetTypeCode().ToString()), out _isDisplayCost);
            bool.TryParse(getKeyValue("IsShowGoodBatch", "0", "查询时是否显示批次，默认不显示（false）", IsShowGoodBatch.GetTypeCode().ToString()), out _IsShowGoodBatch);
            int.TryParse(getKeyValue("SettlementType", "1", "移动支付结算类型(1:对公结算；2：法人结算；3：星辰中信支付)", SettlementType.GetTypeCode().ToString()), out _settlementType);
            int.TryParse(getKeyValue("AutoDBBackMaxID", "0", "自动更新数据库表结构的【后台】最大标识(0表示没有更新过)", AutoDBBackMaxID.GetTypeCode().ToString()), out _autoDBBackMaxID);
            int.TryParse(getKeyValue("AutoDBPostMaxID", "0", "自动更新数据库表结构的【新前台】最大标识(0表示没有更新过)", AutoDBPostMaxID.GetTypeCode().ToString()), out _autoDBMaxPostID);
            decimal.TryParse(getKeyValue("MemberDefaultSpecPriceRate", "0", "会员默认周期特价比率", MemberDefaultSpecPriceRate.GetTypeCode().ToString()), out _memberDefaultSpecPriceRate);
            // Assigned through the property setter; the value is plain text and is not parsed.
            MemberDefaultSpecPriceDay = getKeyValue("MemberDefaultSpecPriceDay", "", "会员默认周期特价日", MemberDefaultSpecPriceDay.GetTypeCode().ToString());
            int.TryParse(getKeyValue("PrcDcPlaceDigit", "1", "价格小数位", PrcDcPlaceDigit.GetTypeCode().ToString()), out _prcDcPlaceDigit);
            bool.TryParse(getKeyValue("EnableSyncData", "0", "是否启用数据同步(小程序)", EnableSyncData.GetTypeCode().ToString()), out _enableSyncData);
            bool.TryParse(getKeyValue("EnableRcpPrint", "0", "是否启用处方单打印", EnableRcpPrint.GetTypeCode().ToString()), out _enableRcpPrint);
            bool.TryParse(getKeyValue("EnableCheckSaleListPrice", "1", "是否验证明细中实际支付值与单价是否一致", EnableCheckSaleListPrice.GetTypeCode().ToString()), out _enableCheckSaleListPrice);
            bool.TryParse(getKeyValue("IsFullWindow", "1", "是否满屏", IsFullWindow.GetTypeCode().ToString()), out _isFullWindow);
            bool.TryParse(getKeyValue("DiscountByMember", "0", "是否按会员价折扣", DiscountByMember.GetTypeCode().ToString()), out _discountByMember);
            bool.TryParse(getKeyValue("SpcDiscountByMember", "0", "会员周期特价 是否按会员价折扣", SpcDiscountByMember.GetTypeCode().ToString()), out _spcDiscountByMember);
            bool.TryParse(getKeyValue("EnableMember", "1", "是否启用会员", EnableMember.GetTypeCode().ToString()), out _enableMember);
            // Same default text as in AddFieldToList, returned without conversion.
            _memberRechargePWD = getKeyValue("MemberRechargePWD", "e10adc3949ba59abbe56e057f20f883e", "会员充值密码", "string");
            bool.TryParse(getKeyValue("EnableDrugLib", "0", "是否启用常备药库", EnableDrugLib.GetTypeCode().ToString()), out _enableDrugLib);
            bool.TryParse(getKeyValue("GiftIsIntegral", "1", "赠品是否积分", GiftIsIntegral.GetTypeCode().ToString()), out _giftIsIntegral);
            bool.TryParse(getKeyValue("PayCardIsCanChange", "0", "用卡支付是否可以找零", PayCardIsCanChange.GetTypeCode().ToString()), out _payCardIsCanChange);
            bool.TryParse(getKeyValue("IsTipByCanChange", "1", "用卡支付找零是否提示", IsTipByCanChange.GetTypeCode().ToString()), out _isTipByCanChange);
            bool.TryParse(getKeyValue("EnableWXZFBMorePay", "1", "是否启用微信支付宝组合支付", EnableWXZFBMorePay.GetTypeCode().ToString()), out _enableWXZFBMorePay);
            int.TryParse(getKeyValue("NomalZYSale", "1", "正常/中药销售，1为正常销售，2为中药销售", NomalZYSale.GetTypeCode().ToString()), out _nomalZYSale);
            bool.TryParse(getKeyValue("ZySaleQuery", "1", "销售查询是否包含中药", ZySaleQuery.GetTypeCode().ToString()), out _zySaleQuery);
            bool.TryParse(getKeyValue("NoZySaleQuery", "1", "销售查询是否包含非中药", NoZySaleQuery.GetTypeCode().ToString()), out _noZySaleQuery);
            int.TryParse(getKeyValue("QuerySaleMode", "1", "所有商品/非零库存，1为非零库存，2为所有商品", QuerySaleMode.GetTypeCode().ToString()), out _QuerySaleMode);
            bool.TryParse(getKeyValue("IsDefaultLastSellor", "1", "是否默认上次销售员", IsDefaultLastSellor.GetTypeCode().ToString()), out _isDefaultLastSellor);
            bool.TryParse(getKeyValue("IsUseCoinBag", "0", "是否使用零钱包", IsUseCoinBag.GetTypeCode().ToString()), out _IsUseCoinBag);
            bool.TryParse(getKeyValue("IsChainDayClear", "0", "连锁是否开启日清", IsChainDayClear.GetTypeCode().ToString()), out _IsChainDayClear);
            
            bool.TryParse(getKeyValue("IsShowRcpCorpName", "0", "是否显示处方单药店名称", IsShowRcpCorpName.GetTypeCode().ToString()), out _IsShowRcpCorpName);
            bool.TryParse(getKeyValue("IsUseOutRcp", "0", "是否使用外部处方", IsUseOutRcp.GetTypeCode().ToString()), out _IsUseOutRcp);
            bool.TryParse(getKeyValue("IsUseOutOrder", "0", "是否使用外部订单", IsUseOutOrder.GetTypeCode().ToString()), out _IsUseOutOrder);
            bool.TryParse(getKeyValue("EnableSyncDataSJFX", "1", "是否启用数据同步(数据分析)", EnableSyncDataSJFX.GetTypeCode().ToString()), out _enableSyncDataSJFX);
            bool.TryParse(getKeyValue("IsGDBySeller", "1", "取单是否按销售员", IsGDBySeller.GetTypeCode().ToString()), out _isGDBySeller);
            bool.TryParse(getKeyValue("IsSaleSendSms", "0", "前台销售是否发送短信", IsSaleSendSms.GetTypeCode().ToString()), out this.isSaleSendSms);
            bool.TryParse(getKeyValue("IsMemberRechargeSendSms", "0", "会员充值是否提示发短信", IsMemberRechargeSendSms.GetTypeCode().ToString()), out this.isMemberRechargeSendSms);
            bool.TryParse(getKeyValue("IsSaleSendWxNotice", "0", "前台销售是否发微信通知", IsSaleSendWxNotice.GetTypeCode().ToString()), out this.isSaleSendWxNotice);
            _SmsSigner = getKeyValue("SmsSigner", "", "短信签名", "string");
            bool.TryParse(getKeyValue("EnableQuerySaleData", "1", "是否启用查看本机销售数据", EnableQuerySaleData.GetTypeCode().ToString()), out _EnableQuerySaleData);
            bool.TryParse(getKeyValue("SaleFavorableMinPrice", "1", "售价不低于最低售价", SaleFavorableMinPrice.GetTypeCode().ToString()), out _SaleFavorableMinPrice);
            bool.TryParse(getKeyValue("SaleFavorableBuyInTip", "1", "优惠价不低于进价提示控制", SaleFavorableBuyInTip.GetTypeCode().ToString()), out _SaleFavorableBuyInTip);
            bool.TryParse(getKeyValue("IsShowRcpTitle", "1", "是否显示处方单标题抬头", IsShowRcpTitle.GetTypeCode().ToString()), out _IsShowRcpTitle);
            bool.TryParse(getKeyValue("SaleQueryDisplayCommAmt", "1", "销售查询是否显示提成金额", SaleQueryDisplayCommAmt.GetTypeCode().ToString()), out _SaleQueryDisplayCommAmt);
            int.TryParse(getKeyValue("ChainQueryGoodWaiteTime", "0", "跨店自动查询延迟时间 0为关闭自动查询 以秒为单位", ChainQueryGoodWaiteTime.GetTypeCode().ToString()), out this.chainQueryGoodWaiteTime);
            decimal.TryParse(getKeyValue("MemberDefaultRate", "0", "新增会员默认打折比例", MemberDefaultRate.GetTypeCode().ToString()), out _MemberDefaultRate);
            // Copies the batch display flag into FieldValueHelper. This must stay after the
            // IsShowGoodBatch parse above, or it would copy the false left by the field's default.
            FieldValueHelper.IsShowGoodBatchNo = IsShowGoodBatch;
            SearchChainGoodASC = getKeyValue("SearchChainGoodASC", "", "跨店查询结果排序依据（店铺注册码）", "string");
            ExtensionProgramPath = getKeyValue("ExtensionProgramPath", "", "收银前台扩展程序路径", "string");
            ExtensionProgramArguments = getKeyValue("ExtensionProgramArguments", "", "收银前台扩展程序参数", "string");
            bool.TryParse(getKeyValue("EnableSuspendRemark", "1", "是否开启挂单备注", EnableSuspendRemark.GetTypeCode().ToString()), out _EnableSuspendRemark);
            bool.TryParse(getKeyValue("IsCheckRcpOnlyXY", "1", "是否仅西药验证处方", IsCheckRcpOnlyXY.GetTypeCode().ToString()), out _IsCheckRcpOnlyXY);
            // The fallback here is "1", while the seeded row holds "0"; the fallback applies only
            // when the key is missing.
            bool.TryParse(getKeyValue("EnableMorePay", "1", "是否启用新组合支付", EnableMorePay.GetTypeCode().ToString()), out _enableMorePay);
            bool.TryParse(getKeyValue("MemberAddMoneyIsPwd", "1", "是否验证会员充值密码", MemberAddMoneyIsPwd.GetTypeCode().ToString()), out _MemberAddMoneyIsPwd);
            bool.TryParse(getKeyValue("IsShowNumbWindowOnlyOne", "0", "只有一个商品时是否显示数量修改窗体", IsShowNumbWindowOnlyOne.GetTypeCode().ToString()), out _IsShowNumbWindowOnlyOne);
            int.TryParse(getKeyValue("DefaultSaleEditFocuse", "2", "销售修改商品界面默认焦点位置，1：销售员，2：数量，3：折后单价，4：折扣", DefaultSaleEditFocuse.GetTypeCode().ToString()), out _DefaultSaleEditFocuse);
            int.TryParse(getKeyValue("IntegralRate", "1", "积分倍数", IntegralRate.GetTypeCode().ToString()), out _integralRate);
            IntegralCycle = getKeyValue("IntegralCycle", "", "积分周期", "string");
            _SaleGoodSort = getKeyValue("SaleGoodSort", "B1C0", "销售列表排序,如A1B1C0D1,字母(A:入库时间,B:有效期,C:库存数量,D:生产日期) 数字(1:正序,0:倒序)", "string");
            bool.TryParse(getKeyValue("IsUpLoadRcp", "0", "是否必须上传处方", IsUpLoadRcp.GetTypeCode().ToString()), out _IsUpLoadRcp);
            bool.TryParse(getKeyValue("IsUpLoadRcpPrint", "0", "是否打印上传处方信息", IsUpLoadRcpPrint.GetTypeCode().ToString()), out _IsUpLoadRcpPrint);
            bool.TryParse(getKeyValue("IsOpenVirtualSales", "0", "是否开启(虚拟)医保记账", IsOpenVirtualSales.GetTypeCode().ToString()), out _IsOpenVirtualSales);
            bool.TryParse(getKeyValue("POSaleIsShowStaleGoods", "0", "前台销售是否显示过期药品", POSaleIsShowStaleGoods.GetTypeCode().ToString()), out _POSaleIsShowStaleGoods);
            bool.TryParse(getKeyValue("IsUseGiftDialog", "1", "前台销售赠品是否使用选择框", IsUseGiftDialog.GetTypeCode().ToString()), out _IsUseGiftDialog);
            bool.TryParse(getKeyValue("IsGiftSelectBatch", "0", "前台销售赠品使用选择框时是否需要选择批号", IsGiftSelectBatch.GetTypeCode().ToString()), out _IsGiftSelectBatch);
            bool.TryParse(getKeyValue("IsMemberUseCard", "0", "会员是否使用实体卡", IsMemberUseCard.GetTypeCode().ToString()), out _IsMemberUseCard);
            // The medical-insurance strings are assigned through their setters and are not parsed.
            YbAppKey = getKeyValue("YbAppKey", "", "医保AppKey", "string");
            YbAppSecret = getKeyValue("YbAppSecret", "", "医保YbAppSecret", "string");
            YbOrgCode = getKeyValue("YbOrgCode", "", "医保机构编号", "string");
            YbOrgName = getKeyValue("YbOrgName", "", "医保机构名称", "string");
            YbCenterCode = getKeyValue("YbCenterCode", "0000", "医保中心编码", "string");
            // int.TryParse writes 0 on bad text. 0 leaves YbHelper null.
            int.TryParse(getKeyValue("YbType", "0", "医保机构分类(内蒙古:1;广东:2;山东:3;甘肃:4)", YbType.GetTypeCode().ToString()), out _YbType);
            YbRequestUrl = getKeyValue("YbRequestUrl", "", "接口请求地址", "string");
            YbCardInitUrl = getKeyValue("YbCardInitUrl", "", "医保卡初始化地址", "string");
            YbEAuthUrl = getKeyValue("YbEAuthUrl", "", "医保电子凭证地址", "string");
            YbPharmacistCode = getKeyValue("YbPharmacistCode", "", "医保药师编号", "string");
            YbPharmacistName = getKeyValue("YbPharmacistName", "", "医保药师名称", "string");
            YbPharmacistCardNo = getKeyValue("YbPharmacistCardNo", "", "医保药师资格证编号", "string");
            YbDoctCardType = getKeyValue("YbDoctCardType", "", "医保医师证件类型", "string");
            YbDoctCardNo = getKeyValue("YbDoctCardNo", "", "医保医师证件号码", "string");
            YbDoctCode = getKeyValue("YbDoctCode", "", "医保医师编号", "string");
            YbDoctName = getKeyValue("YbDoctName", "", "医保医师名称", "string");
            SM2Private = getKeyValue("SM2Private", "", "医保SM2私钥", "string");
            SM2Public = getKeyValue("SM2Public", "", "医保SM2公钥", "string");
            SM4Secret = getKeyValue("SM4Secret", "", "医保SM4秘钥", "string");
            bool.TryParse(getKeyValue("IsOTCShowRcpWithRxDrugs", "0", "非处方药销售时是否与处方药一起显示在处方单上", IsOTCShowRcpWithRxDrugs.GetTypeCode().ToString()), out _IsOTCShowRcpWithRxDrugs);
            //防疫品种监管
            bool.TryParse(getKeyValue("EnableEpidemicManage", "0", "是否启用防疫品种监管", EnableEpidemicManage.GetTypeCode().ToString()), out this._EnableEpidemicManage);
            bool.TryParse(getKeyValue("SaleEpidemicManage", "1", "是否可销售防疫品种", SaleEpidemicManage.GetTypeCode().ToString()), out this._SaleEpidemicManage);
            bool.TryParse(getKeyValue("IsRecordEpidemicManage", "0", "是否登记防疫品种", IsRecordEpidemicManage.GetTypeCode().ToString()), out this._IsRecordEpidemicManage);
            bool.TryParse(getKeyValue("EnableVerificationEpidemicManage", "1", "是否启用防疫品种登记校验", EnableVerificationEpidemicManage.GetTypeCode().ToString()), out this._EnableVerificationEpidemicManage);
            bool.TryParse(getKeyValue("EnableSafeCode", "0", "是否启用码上安全", EnableSafeCode.GetTypeCode().ToString()), out this._EnableSafeCode);
            bool.TryParse(getKeyValue("EnableRtnInAudit", "0", "是否启用前台退货审核", EnableRtnInAudit.GetTypeCode().ToString()), out this._EnableRtnInAudit);
            bool.TryParse(getKeyValue("IsDisplayCommissionSaleList", "1", "销售列表是否显示提成金额", IsDisplayCommissionSaleList.GetTypeCode().ToString()), out _IsDisplayCommissionSaleList);
            bool.TryParse(getKeyValue("IsDisplaySellerSaleList", "1", "销售列表是否显示销售员", IsDisplaySellerSaleList.GetTypeCode().ToString()), out _IsDisplaySellerSaleList);
            // Integer shift type; any stored number is accepted, including values outside 0, 10,
            // 20 and 30.
            int.TryParse(getKeyValue("ShiftDutyType", "0", "交班类型(0：按收银机+收银员  10：仅按收银机  20：仅按收银员  30：按店)", ShiftDutyType.GetTypeCode().ToString()), out _ShiftDutyType);
            // Parsed with default "30" into the field declared with initializer 0.
            int.TryParse(getKeyValue("UsefulDateLockDay", "30", "近效期锁定天数", UsefulDateLockDay.GetTypeCode().ToString()), out _UsefulDateLockDay);
            int.TryParse(getKeyValue("MemberIntegralRate", "1", "会员积分兑换比例", MemberIntegralRate.GetTypeCode().ToString()), out this._MemberIntegralRate);
            bool.TryParse(getKeyValue("IsOpenNewDressCleanBucket", "0", "是否开启新版装斗清斗", IsOpenNewDressCleanBucket.GetTypeCode().ToString()), out _IsOpenNewDressCleanBucket);
            bool.TryParse(getKeyValue("EnableChainPurchase", "0", "是否启用集采药品校验", EnableChainPurchase.GetTypeCode().ToString()), out _EnableChainPurchase);
            bool.TryParse(getKeyValue("IsDisplaySaleChkState", "1", "销售列表是否显示退货审核", IsDisplaySaleChkState.GetTypeCode().ToString()), out _IsDisplaySaleChkState);
            bool.TryParse(getKeyValue("IsDisplaySaleRtnText", "1", "销售列表是否显示退货文本", IsDisplaySaleRtnText.GetTypeCode().ToString()), out _IsDisplaySaleRtnText);
            bool.TryParse(getKeyValue("IsDisplaySaleStatistics", "1", "销售列表是否显示销售统计", IsDisplaySaleStatistics.GetTypeCode().ToString()), out _IsDisplaySaleStatistics);
            bool.TryParse(getKeyValue("GiftIsMemberPrice", "0", "会员价是否享受满赠金额活动", GiftIsMemberPrice.GetTypeCode().ToString()), out this._giftIsmemberPrice);            
            bool.TryParse(getKeyValue("IsSaleUseYbPrint", "0", "销售打印是否使用医保模板", IsSaleUseYbPrint.GetTypeCode().ToString()), out _IsSaleUseYbPrint);
            // When true, ServerCorpConfig is never fetched.
            bool.TryParse(getKeyValue("IsYbNet", "0", "是否为医保网络", IsYbNet.GetTypeCode().ToString()), out _IsYbNet);
            // double.TryParse in the current culture writes 0 when the text does not parse.
            double.TryParse(getKeyValue("Location_Longitude", "0", "药店位置 经度", Location_Longitude.GetTypeCode().ToString()), out _Location_Longitude);
            double.TryParse(getKeyValue("Location_Latitude", "0", "药店位置 纬度", Location_Latitude.GetTypeCode().ToString()), out _Location_Latitude);
        }

        /// <summary>
        /// 根据键值从数据库获取对应值
        /// </summary>
        /// <param name="Key"></param>
        /// <param name="DefaultValue"></param>
        /// <param name="Comment"></param>
        /// <param name="Type"></param>
        /// <returns></returns>
        private string getKeyValue(string Key, string DefaultValue, string Comment, string Type)
        {
            // Records whether the key was found, so a stored empty value is not mistaken for a
            // missing key.
            bool flag = false;
            string returnValue = "";
            // Linear, case-sensitive scan, and the first matching row wins. Duplicate names after
            // the first are ignored.
            foreach (JXC_S_DataParam dp in dpList)
            {
                if (dp.ColumnName.Equals(Key))
                {
                    flag = true;
                    // Null or empty stored text returns "". A Boolean key then becomes "false"
                    // below, and numeric parses give 0.
                    if (string.IsNullOrEmpty(dp.ColumnValue))
                    {
                        returnValue = "";
                    }
                    else
                    {
                        // Only these three names are unescaped on read. A stored C:\\a\\b comes back
                        // as C:\a\b, which undoes the doubling done in UpdateList.
                        if (dp.ColumnName == "MCDBuildFilePath" || dp.ColumnName == "MCDefaultPath" || dp.ColumnName == "ExtensionProgramPath")
                        {
                            returnValue = dp.ColumnValue.ToString().Replace(@"\\", @"\");
                        }
                        else
                        {
                            returnValue = dp.ColumnValue;
                        }
                    }
                    // The search stops at the first match, so later duplicate rows never apply.
                    break;
                }
            }
            // A missing key is handed with its default, comment and type to service.setKeyValue,
            // and the default is returned. The new row is not added to dpList.
            if (!flag)
            {
                service.setKeyValue(Key, DefaultValue, Comment, Type);
                returnValue = DefaultValue;
            }
            // Matches the "Boolean" tag from GetTypeCode or a full "system.boolean" name in any
            // case. Only "1" maps to "true"; "0", "", "true" and "yes" all become "false".
            if (Type.Equals("Boolean") || Type.ToLower().Equals("system.boolean"))
            {
                if (returnValue.Equals("1"))
                {
                    returnValue = "true";
                }
                else
                {
                    returnValue = "false";
                }
            }
            return returnValue;
        }

        public bool InsertList(List<JXC_S_DataParam> dpList)
        {
            // Passes the list straight to the service and returns its success flag.
            return service.InsertList(dpList);
        }
        /// <summary>
        /// 更新所有的配置
        /// </summary>
        /// <returns></returns>
        public bool UpdateList()
        {
            // Uses the static instance instead of this, so GetInstance must already have run; in
            // practice both refer to the same object.
            Type t = instance.GetType();
            // GetProperties returns every public property, including the static LoginInfo. Each
            // getter runs, so lazy members such as ServerCorpConfig, PlatformUser,
            // IsConnectInternet, CorpInfo and YbHelper may query the network or database, and
            // MaxSaleNO and MaxSuspendNO request new numbers.
            PropertyInfo[] pArray = t.GetProperties();
            // Clears the loaded rows. From here on dpList holds only rows to write.
            dpList.Clear();
            foreach (PropertyInfo p in pArray)
            {
                JXC_S_DataParam dp = new JXC_S_DataParam();
                dp.ColumnName = p.Name;
                // The exact-type check means bool? properties such as IsChainDayClearByServer take
                // the else branch and are written as their text or as empty.
                if (p.PropertyType.ToString().Equals("System.Boolean"))
                {
                    // Writes "1" or "0", the same form getKeyValue expects when reading flags
                    // back.
                    if (p.GetValue(instance,null).ToString().ToLower().Equals("true"))
                    {
                        dp.ColumnValue = "1";
                    }
                    else
                    {
                        dp.ColumnValue = "0";
                    }
                }
                else
                {
                    // Other values are written with ToString in the current culture; for example a
                    // decimal 25.01 becomes "25.01" in a culture that uses a dot.
                    var v = p.GetValue(instance, null);
                    if (v!=null)
                    {
                        // Doubles backslashes for the three path names so that getKeyValue's
                        // halving restores them. For example E:\x becomes E:\\x.
                        if (dp.ColumnName == "MCDefaultPath" || dp.ColumnName == "MCDBuildFilePath" || dp.ColumnName=="ExtensionProgramPath")
                        {
                            dp.ColumnValue = v.ToString().Replace(@"\", @"\\");
                        }
                        else
                        {
                            dp.ColumnValue = v.ToString();
                        }
                    }
                    else
                    {
                        dp.ColumnValue = string.Empty;
                    }                    
                }
                dpList.Add(dp);
            }
            // Sends one row per public property; how existing rows are matched is up to the
            // service.
            return service.UpdateList(dpList);
        }

        /// <summary>
        /// 根据属性名更新某一个配置
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public bool UpdateList(string Name)
        {
            Type t = instance.GetType();
            PropertyInfo[] pArray = t.GetProperties();
            dpList.Clear();
            // The name must match a property name exactly, including case. An unknown name leaves
            // the list empty, and an empty list is sent to the service.
            PropertyInfo p = pArray.Where(m => m.Name == Name).FirstOrDefault();
            if (p != null)
            {
                JXC_S_DataParam dp = new JXC_S_DataParam();
                dp.ColumnName = p.Name;
                if (p.PropertyType.ToString().Equals("System.Boolean"))
                {
                    if (p.GetValue(instance, null).ToString().ToLower().Equals("true"))
                    {
                        dp.ColumnValue = "1";
                    }
                    else
                    {
                        dp.ColumnValue = "0";
                    }
                }
                else
                {
                    var v = p.GetValue(instance, null);
                    if (v != null)
                    {
                        if (dp.ColumnName == "MCDefaultPath" || dp.ColumnName == "MCDBuildFilePath" || dp.ColumnName == "ExtensionProgramPath")
                        {
                            dp.ColumnValue = v.ToString().Replace(@"\", @"\\");
                        }
                        else
                        {
                            dp.ColumnValue = v.ToString();
                        }
                    }
                    else
                    {
                        dp.ColumnValue = string.Empty;
                    }
                }
                dpList.Add(dp);
            }
            // Returns the service result for a list of at most one row.
            return service.UpdateList(dpList);
        }

        /// <summary>
        /// 更改配置项值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void setValue(string key, string value)
        {
            // Stores the raw text as given. For a flag, the caller must pass "1" or "0", because
            // getKeyValue reads any other value as false.
            service.setKeyValue(key, value);
        }
        /// <summary>
        /// 是否接入了支付宝和微信接口
        /// </summary>
        public bool IsUseZfbWx { get => isUseZfbWx; set => isUseZfbWx = value; }

        /// <summary>
        /// 机构信息
        /// </summary>
        public JXC_S_CorpInfo CorpInfo
        {
            get
            {
                // Queried only while the cache is null. An empty table keeps it null, so the query
                // repeats on each read.
                if (corpInfo == null)
                {
                    // LIMIT 0,1 takes the first row of JXC_S_CorpInfo. Only one company row is
                    // expected.
                    corpInfo = DBHelper.ReaderToModel<JXC_S_CorpInfo>("select * from JXC_S_CorpInfo limit 0,1",System.Data.CommandType.Text, null, null);
                }
                return corpInfo;
            }
        }

        /// <summary>
        /// 获取或设置是否使用微信支付宝（已经没用）
        /// </summary>
        private bool isUseZfbWx = false;


        #region ------------------------ 新医保配置字段 ------------------------
        /// <summary>
        /// Every medical-insurance string field starts as "", which keeps GetTypeCode calls on
        /// these properties from throwing.
        /// </summary>
        private string _YbAppKey = "";

        public string YbAppKey
        {
            get { return _YbAppKey; }
            set { _YbAppKey = value; }
        }
        private string _YbAppSecret = "";

        public string YbAppSecret
        {
            get { return _YbAppSecret; }
            set { _YbAppSecret = value; }
        }
        private string _YbCenterCode = "";

        public string YbCenterCode
        {
            get { return _YbCenterCode; }
            set { _YbCenterCode = value; }
        }
        private string _YbOrgCode = "";

        public string YbOrgCode
        {
            get { return _YbOrgCode; }
            set { _YbOrgCode = value; }
        }
        private string _YbOrgName = "";

        public string YbOrgName
        {
            get { return _YbOrgName; }
            set { _YbOrgName = value; }
        }
        private string _YbRequestUrl = "";
        /// <summary>
        /// 医保请求地址
        /// </summary>
        public string YbRequestUrl
        {
            get { return _YbRequestUrl; }
            set { _YbRequestUrl = value; }
        }
        private string _YbCardInitUrl = "";
        /// <summary>
        /// 医保卡初始化地址
        /// </summary>
        public string YbCardInitUrl
        {
            get { return _YbCardInitUrl; }
            set { _YbCardInitUrl = value; }
        }
        private string _YbEAuthUrl = "";
        /// <summary>
        /// 医保电子凭证地址
        /// </summary>
        public string YbEAuthUrl
        {
            get { return _YbEAuthUrl; }
            set { _YbEAuthUrl = value; }
        }
        private string _YbPharmacistCode = "";

        public string YbPharmacistCode
        {
            get { return _YbPharmacistCode; }
            set { _YbPharmacistCode = value; }
        }
        private string _YbPharmacistName = "";

        public string YbPharmacistName
        {
            get { return _YbPharmacistName; }
            set { _YbPharmacistName = value; }
        }
        private string _YbPharmacistCardNo = "";

        public string YbPharmacistCardNo
        {
            get { return _YbPharmacistCardNo; }
            set { _YbPharmacistCardNo = value; }
        }
        private string _YbDoctCardType = "";

        public string YbDoctCardType
        {
            get { return _YbDoctCardType; }
            set { _YbDoctCardType = value; }
        }
        private string _YbDoctCardNo = "";

        public string YbDoctCardNo
        {
            get { return _YbDoctCardNo; }
            set { _YbDoctCardNo = value; }
        }
        private string _YbDoctCode = "";

        public string YbDoctCode
        {
            get { return _YbDoctCode; }
            set { _YbDoctCode = value; }
        }
        private string _YbDoctName = "";

        public string YbDoctName
        {
            get { return _YbDoctName; }
            set { _YbDoctName = value; }
        }
        private string _SM2Private = "";

        public string SM2Private
        {
            get { return _SM2Private; }
            set { _SM2Private = value; }
        }
        private string _SM2Public = "";

        public string SM2Public
        {
            get { return _SM2Public; }
            set { _SM2Public = value; }
        }
        private string _SM4Secret = "";

        public string SM4Secret
        {
            get { return _SM4Secret; }
            set { _SM4Secret = value; }
        }

        /// <summary>
        /// Integer region type, 0 by default. Values above 0 enable YbHelper, and the value is cast
        /// to YbAccessType there.
        /// </summary>
        private int _YbType = 0;

        public int YbType
        {
            get { return _YbType; }
            set { _YbType = value; }
        }
        #endregion

        #region ------------------------ 其他配置 ------------------------
        /// <summary>
        /// Backing field for the shift type, filled by InitField.
        /// </summary>
        private int _ShiftDutyType = 0;
        /// <summary>
        /// 交班类型(0：按收银机+收银员  10：仅按收银机  20：仅按收银员  30：按店)
        /// </summary>
        public int ShiftDutyType
        {
            get { return _ShiftDutyType; }
            set { _ShiftDutyType = value; }
        }

        /// <summary>
        /// 近效期锁定天数(HH880888-1080)
        /// </summary>
        public int UsefulDateLockDay
        {
            // Backed by _UsefulDateLockDay, declared below with initializer 0 and replaced by
            // InitField's "30" default.
            get { return _UsefulDateLockDay; }
            set { _UsefulDateLockDay = value; }
        }

        /// <summary>
        /// 会员积分兑换比例(HX880888-507,如果是1肯定不会出现问题，所以没有再设置页面配置。如果要用，可以自行控制)
        /// </summary>
        public int MemberIntegralRate
        {
            // Backed by _MemberIntegralRate with initializer 1; InitField also defaults it to "1".
            get { return _MemberIntegralRate; }
            set { _MemberIntegralRate = value; }
        }

        /// <summary>
        /// 是否开启新版装斗清斗
        /// </summary>
        public bool IsOpenNewDressCleanBucket
        {
            // Flag backed by _IsOpenNewDressCleanBucket, with default "0" from the store.
            get { return _IsOpenNewDressCleanBucket; }
            set { _IsOpenNewDressCleanBucket = value; }
        }
        #endregion

        #region ------------------------ 医保接口 ------------------------
        /// <summary>
        /// Cache for YbHelper. It stays null while YbType is 0 or below.
        /// </summary>
        private GeneralYbHelper _YbHelper = null;

        private int _UsefulDateLockDay = 0;
        private int _MemberIntegralRate = 1;
        private bool _IsOpenNewDressCleanBucket = false;
        /// <summary>
        /// 获取医保实体类
        /// </summary>
        public GeneralYbHelper YbHelper
        {
            get
            {
                // Construction errors are logged and rethrown, so callers must handle exceptions
                // from this getter.
                try
                {
                    if (_YbHelper == null)
                    {  
                        // The helper is built only for a positive type. With 0 the getter returns
                        // null, and the check repeats on every read.
                        if (GetInstance().YbType > 0)
                        {
                            // Uses LoginInfo.ID and UserName, so LoginInfo must be set. The helper
                            // copies the current settings once, and later changes to the Yb
                            // properties do not reach an existing helper.
                            _YbHelper = new GeneralYbHelper(new OrgInfo()
                            {
                                OperatorCode = string.Format("{0}", LoginInfo.ID),
                                Operator = LoginInfo.UserName ?? "",
                                OrgCode = GetInstance().YbOrgCode,//地区代码为必填项
                                AppKey = GetInstance().YbAppKey,
                                AppSecret = GetInstance().YbAppSecret,
                                Flag = (YbAccessType)GetInstance().YbType,
                                YbRequestUrl = GetInstance().YbRequestUrl,
                                CenterCode = GetInstance().YbCenterCode,
                                OrgName = GetInstance().YbOrgName,
                                Infver = "V1.0",
                                YbCardInitUrl = GetInstance().YbCardInitUrl,
                                YbEAuthUrl = GetInstance().YbEAuthUrl,
                                SM2Private = GetInstance().SM2Private,
                                SM2Public = GetInstance().SM2Public,
                                SM4Secret = GetInstance().SM4Secret,
                                YbDrugCode = GetInstance().YbPharmacistCode,
                                YbDrugName = GetInstance().YbPharmacistName,
                                YbDoctorCode = GetInstance().YbDoctCode,
                                YbDoctorName = GetInstance().YbDoctName
                            }, DBFactory.GetConnStr());
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Clears the cache before rethrowing, so the next read tries to build the
                    // helper again.
                    _YbHelper = null;
                    ErrorHandler.LogError("GlobalSale-EvsaTra.Elralor.YiBao.Std.GeneralYbHelper", ex.Message, ex, false);
                    throw ex;
                }
                // Null when YbType is not positive; otherwise the cached helper.
                return _YbHelper;
            }
        }
        #endregion

        public static GlobalSale GetInstance()
        {
            // The first call runs the constructor, including the whole database load; later calls
            // return the same object.
            if (instance == null)
            {
                instance = new GlobalSale();
            }
            return instance;
        }
    }
}
