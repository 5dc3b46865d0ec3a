/*
 * Holds the program's settings in one shared Global object, along with constant codes for goods,
 * deal types, payment types and upload states. GetInstance creates the object on first use. The
 * private constructor reads every row of JXC_S_DataParam into dpList and, when any rows exist,
 * runs InitField and then InitFieldEx. InitField asks getKeyValue for each setting by key.
 * getKeyValue looks the key up in that snapshot; if the key is missing, it writes the default back
 * through setKeyValue, which chooses Update or Add after querying GetModelByColumnName. The
 * returned strings are parsed with TryParse straight into the backing fields, while Permissions
 * and PosPriceList are filled when first read rather than in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using System.Data;
using System.Data.Common;

namespace Evsatra.Common.SysCommon
{
    public partial class Global
    {
        #region 系统常量

        //药品添加类型
        public const int DrugAddType = 2;
        //器械
        public const int InstrumentAddType = 0;
        //医疗器械
        public const int HealthCareAddType = 0;
        //化妆品
        public const int CosmeticsAddType = 0;
        //执业药师
        public const int ZYC = 0;
        //其他添加方式
        public const int OtherAddType = 0;

        //售价
        public const int SalePrice = 1;
        //进价
        public const int NewBuyPric = 2;
        //批发价
        public const int BatchPrice = 3;

        //药品类型
        // 0 OCX 处方药 
        public const int DrugType_OCX = 0;
        // 1 OCX5 甲类OTC 
        public const int DrugType_RX = 1;
        // 2 OCX7 中药 
        public const int DrugType_ChinaDrug = 2;

        //商品类型
        //0药品
        public const int GoodType_DrugType = 0;
        //1器械
        public const int GoodType_Instrument = 1;
        //2化妆品
        public const int GoodType_Cosmetic = 2;
        //3健康用品
        public const int GoodType_SolvivexCareProduct = 3;
        //4食品
        public const int GoodType_Food = 4;
        //5执业药师
        public const int GoodType_ZYC = 5;
        //9其他
        public const int GoodType_Other = 9;

        //商品状态

        //商品目前状态: 0.新添加未上报数据、未提交审核、 1.正常使用  2.禁用   3，停用   9、禁用(即二级单位的停用)
        public const int GoodsState_New = 0;      //新添加未上报数据 0
        /// <summary>
        /// These members are const, so their values are copied into each calling assembly when it
        /// is built. A changed number takes effect there only after that caller is rebuilt.
        /// </summary>
        public const int GoodsState_Using = 1;   //正常使用 1
        public const int GoodsState_ForbidUse = 2; //禁用 2
        public const int GoodsState_StopUse = 3;  //停用 3
        /// <summary>
        /// Deletion uses -1, the only negative goods state here, and it is absent from the state
        /// list in the comment above. Callers must compare the exact value rather than assume
        /// states start at 0.
        /// </summary>
        public const int GoodsState_Del = -1;      //删除状态 -1
        /// <summary>
        /// Both 2 and 9 carry the same disable label. The state comment ties 9 to a stop by the
        /// second-level unit, so code has to test the number, not the wording.
        /// </summary>
        public const int GoodsState_ForBidByOrg = 9;     //禁用 9

        //报损报溢类型

        // 报损
        public const int LOType_Breakage = 0;
        // 报溢
        public const int LOType_Overflow = 1;

        //特殊药品
        public const int specialDrug_1 = 0;
        /// <summary>
        /// Each value is one less than its suffix. specialDrug_1 is 0, this one is 1, and
        /// specialDrug_5 is 4, so a stored number n maps to specialDrug_(n+1).
        /// </summary>
        public const int specialDrug_2 = 1;
        public const int specialDrug_3 = 2;
        public const int specialDrug_4 = 3;
        public const int specialDrug_5 = 4;

        //业务类型
        //销售
        public const int DealType_Sale = 1;
        //处方销售
        public const int DealType_Rx = 2;
        //积分兑换
        public const int DealType_Integral = 3;
        //开发收益
        public const int DealType_KFSY = 4;
        //配送出库
        public const int DealType_Drugdisp = 5;
        //配送入库
        public const int DealType_Disdrug = 6;

        //付款方式
        // 0现金
        // 1银行卡
        // 2医保卡
        public const int PayType_Money = 0;
        /// <summary>
        /// The codes match the 0–2 list in the comment above. Cash is 0, which is also the default
        /// of an unset int field, so a payment record whose type was never assigned reads as cash.
        /// </summary>
        public const int PayType_Card = 1;
        public const int PayType_YBCard = 2;

        //计量单位
        //克
        public const string MinUnit_G = "g";
        //毫克
        public const string MinUnit_MG = "mg";
        //升
        public const string MinUnit_L = "l";
        //毫升
        public const string MinUnit_ML = "ml";

        //全选，部分选择
        public const int Chk_ALL = 1;
        /// <summary>
        /// Chk_ALL is 1 and Chk_Part is 2, with no zero member. An int that was never set matches
        /// neither selection mode.
        /// </summary>
        public const int Chk_Part = 2;

        //企业类型	
        public const string SupplierType_Prod = "110000";
        /// <summary>
        /// Enterprise type codes are strings. Most have six digits, but the last two have three, so
        /// comparisons must use exact string equality and not rely on length or a numeric prefix.
        /// </summary>
        public const string SupplierType_Proxy = "121000";
        public const string SupplierType_Chain = "122100";
        public const string SupplierType_SolvivexFacty = "130000";
        public const string SupplierType_Hosip = "131000";
        public const string SupplierType_SolvivexHosip = "132000";
        public const string SupplierType_Clinic = "133000";
        public const string SupplierType_SolvivexRoom = "134000";
        public const string SupplierType_DrugRelated = "301";
        public const string SupplierType_NoDrugRelated = "302";

        //药师证、执业证
        public const string marryTip = "--";

        #region 上传状态
        /// <summary>
        /// 0 turns uploading off. The new-key flow uses 1 to 3 and the edit flow uses 4 to 6, each
        /// going wait, uploading, uploaded in steps of one. For example, NewWaitUpLoad + 3 gives 4,
        /// which is EditWaitUpLoad.
        /// </summary>
        public const int DiableUpLoad = 0;//禁用上传

        //新注册用户或则重新生成Key
        public const int NewWaitUpLoad = 1;//[新]等待上传
        public const int NewUpLoading = 2;//[新]上传中
        /// <summary>
        /// The uploaded states are reached through the callback described in this comment, not by
        /// this class. Nothing in Global changes an upload state.
        /// </summary>
        public const int NewUpLoaded = 3;//[新]回调接口-关闭窗体-修改为上传成功

        //已有Key，更新用户信息
        public const int EditWaitUpLoad = 4;//[编辑]等待上传
        public const int EditUpLoading = 5;//[编辑]上传中
        /// <summary>
        /// Same step as NewUpLoaded in the edit flow: 6 is 3 + 3.
        /// </summary>
        public const int EditUpLoaded = 6;//[编辑]回调接口-关闭窗体-修改为上传成功

        #endregion


        //一页显示数
        public const int PageSizeIndex = 1;

        /// <summary>
        /// A fixed const string. As with the other constants, callers see a new value only after
        /// they are rebuilt.
        /// </summary>
        public const string strPwd = "123456";

        /// <summary>
        /// Login types are strings, not ints, so compare against "1" and "2" as text. The int 1
        /// does not equal "1".
        /// </summary>
        public const string LoginTypeSale = "1";

        //总部,各种登陆类型
        public const string LoginTypeMain = "2";    //为登陆方式2

        //可疑商品处理方式：停售
        public const string IffyGoodsDealType_StopSale = "1";
        //可疑商品处理方式：警告
        public const string IffyGoodsDealType_Warning = "2";

        //查询模板宽度
        public const int QueryTemplateWitdh = 300;
        //查询模板最大数量
        public const int QueryTemplateMaxCount = 3;

        //默认时间
        public const string DTime = "1900-01-01 00:00:00";


        #endregion

        #region 标识名称

        //抹零类型
        private int _malingtype;
        /// <summary>
        /// Filled by InitField from key MalingType, default 0. The setter changes only memory and
        /// writes nothing back to the settings table.
        /// </summary>
        public int MalingType
        {
            get { return this._malingtype; }
            set { this._malingtype = value; }
        }

        //抹零方式
        private int _malingmethod;
        /// <summary>
        /// Loaded from key MalingMethod. A missing key is written and read as 1.
        /// </summary>
        public int MalingMethod
        {
            get { return this._malingmethod; }
            set { this._malingmethod = value; }
        }

        //抹零最大值
        private int _malingmax;
        /// <summary>
        /// Loaded with int.TryParse, default 0. A stored value such as 0.5 fails the parse and
        /// leaves 0.
        /// </summary>
        public int MalingMax
        {
            get { return this._malingmax; }
            set { this._malingmax = value; }
        }

        //下载批量信息时间
        private DateTime _startTime;
        /// <summary>
        /// The setter does not persist. To keep a new download time across starts, code must also
        /// store it with setKeyValue under key StartTime.
        /// </summary>
        public DateTime StartTime
        {
            get { return this._startTime; }
            set { this._startTime = value; }
        }

        //批量信息下载路径
        private string _route;
        /// <summary>
        /// Loaded from key Route with default "". Unlike MCDefaultPath, doubled backslashes in this
        /// value are kept as stored.
        /// </summary>
        public string Route
        {
            get { return this._route; }
            set { this._route = value; }
        }

        //医院编号
        private string _hospitalNumber;
        /// <summary>
        /// Not read by InitField. It stays null until code assigns it.
        /// </summary>
        public string HospitalNumber
        {
            get { return this._hospitalNumber; }
            set { this._hospitalNumber = value; }
        }

        //平台编码
        private string _projectcode = "btyd";
        /// <summary>
        /// Not read from the settings table. It keeps this initializer unless code sets it.
        /// </summary>
        public string ProjectCode
        {
            get { return this._projectcode; }
            set { this._projectcode = value; }
        }

        //追溯信息
        private string _tradingcode;//“冲正”交易使用
        /// <summary>
        /// Loaded from key TradingCode, default "". The stored description marks it as the reversal
        /// trading code.
        /// </summary>
        public string TradingCode
        {
            get { return this._tradingcode; }
            set { this._tradingcode = value; }
        }

        //无采购订单是否收货 true有，false没有
        private bool _nopurnobuyin;
        /// <summary>
        /// Loaded from key NoPurNoBuyIn with default "0", so it is true only when the table holds
        /// "1". The stored description reads as a rule that goods cannot be received without a
        /// purchase order.
        /// </summary>
        public bool NoPurNoBuyIn
        {
            get { return this._nopurnobuyin; }
            set { this._nopurnobuyin = value; }
        }

        //是否验证经手人密码 true是，false否
        private bool _perautpwd;
        /// <summary>
        /// Key PerAutPwd, default "0". As with every bool here, only a stored "1" yields true.
        /// </summary>
        public bool PerAutPwd
        {
            get { return this._perautpwd; }
            set { this._perautpwd = value; }
        }

        //是否控制供应商资质有效性 true是，false否
        private bool _conapvuseful;
        /// <summary>
        /// Key ConApvUseful, default "0". The stored description concerns the validity period of
        /// drug approval numbers.
        /// </summary>
        public bool ConApvUseful
        {
            get { return this._conapvuseful; }
            set { this._conapvuseful = value; }
        }

        private bool _isuploaddata;
        /// <summary>
        /// Key IsUploadData, default "1", so on a fresh key this becomes true. The field itself is
        /// false before InitField runs.
        /// </summary>
        public bool IsUploadData
        {
            get { return this._isuploaddata; }
            set { this._isuploaddata = value; }
        }

        private bool _isusebooks;

        /// <summary>
        /// 是否能够使用多帐套功能
        /// </summary>
        public bool IsUseBooks
        {
            // Key IsUseBooks, default "1". It is true on a new table that has at least one row,
            // but false if InitField never runs.
            get { return this._isusebooks; }
            set { this._isusebooks = value; }
        }


        private bool _showCreatePur;
        /// <summary>
        /// Key ShowCreatePur, default "0".
        /// </summary>
        public bool ShowCreatePur
        {
            get { return this._showCreatePur; }
            set { this._showCreatePur = value; }
        }





        private int _monbatchtype;
        /// <summary>
        /// Key MonBatchType, default 0. It is read with int.TryParse, so a non-integer stored value
        /// gives 0.
        /// </summary>
        public int MonBatchType
        {
            get { return this._monbatchtype; }
            set { this._monbatchtype = value; }
        }

        private int _sclosetime;
        /// <summary>
        /// Key SCloseTime, default 0. The stored description calls it the near-term warning time
        /// for first-business enterprises.
        /// </summary>
        public int SCloseTime
        {
            get { return this._sclosetime; }
            set { this._sclosetime = value; }
        }


        /// <summary>
        /// 采购首营签字人为系统操作人
        /// </summary>
        private bool _iscontrolapvman;
        /// <summary>
        /// Key IsControlApvMan, default "0".
        /// </summary>
        public bool IsControlApvMan
        {
            get { return this._iscontrolapvman; }
            set { this._iscontrolapvman = value; }
        }



        private bool _controlsupplier;
        /// <summary>
        /// Key ControlSupplier, default "0".
        /// </summary>
        public bool ControlSupplier
        {
            get { return this._controlsupplier; }
            set { this._controlsupplier = value; }
        }

        private bool _controlgoodname;
        /// <summary>
        /// Key ControlGoodName, default "0".
        /// </summary>
        public bool ControlGoodName
        {
            get { return this._controlgoodname; }
            set { this._controlgoodname = value; }
        }

        //连锁类型(10:直营;20:加盟;30 ;40:控制外采)
        private int _ChainType;

        /// <summary>
        /// Holds the raw integer. Before InitField it is 0, which is none of the 10–40 values
        /// listed in the comment above.
        /// </summary>
        public int ChainType
        {
            get { return this._ChainType; }
            set { this._ChainType = value; }
        }

        private string _doct;
        /// <summary>
        /// Key Doct, default "". Read as a plain string with no type conversion.
        /// </summary>
        public string Doct
        {
            get { return this._doct; }
            set { this._doct = value; }
        }

        private string _hospital;
        /// <summary>
        /// Key Hospital, default "".
        /// </summary>
        public string Hospital
        {
            get { return this._hospital; }
            set { this._hospital = value; }
        }

        private decimal _aS;
        /// <summary>
        /// Lower bound of the A band, key AS, default 75. With AE at 100, a value of 80 falls in A.
        /// </summary>
        public decimal AS
        {
            get { return this._aS; }
            set { this._aS = value; }
        }

        private decimal _aE;
        /// <summary>
        /// Upper bound of the A band, key AE, default 100.
        /// </summary>
        public decimal AE
        {
            get { return this._aE; }
            set { this._aE = value; }
        }

        private decimal _bS;
        /// <summary>
        /// Lower bound of the B band, key BS, default 50.
        /// </summary>
        public decimal BS
        {
            get { return this._bS; }
            set { this._bS = value; }
        }

        private decimal _bE;
        /// <summary>
        /// Upper bound of the B band, key BE, default 74.99. This leaves 75 to start band A.
        /// </summary>
        public decimal BE
        {
            get { return this._bE; }
            set { this._bE = value; }
        }

        private decimal _cS;
        /// <summary>
        /// Lower bound of the C band, key CS, default 0.
        /// </summary>
        public decimal CS
        {
            get { return this._cS; }
            set { this._cS = value; }
        }
        /// <summary>
        /// Also a public field, so code can write it directly and bypass the property. Both routes
        /// reach the same storage.
        /// </summary>
        public float _SpecialCount = 0;
        /// <summary>
        /// 一个零售码对应的实际数量
        /// </summary>
        public float SpecialCount
        {
            get { return this._SpecialCount; }
            set { this._SpecialCount = value; }
        }
        private decimal _cE;
        /// <summary>
        /// Upper bound of the C band, key CE, default 49.99.
        /// </summary>
        public decimal CE
        {
            get { return this._cE; }
            set { this._cE = value; }
        }

        /// <summary>
        /// The initializer 1.0 only holds until InitField runs.
        /// </summary>
        private decimal _GradeRate = 1.0m;
        /// <summary>
        /// The three commission rates start at 0. InitField loads them from keys APercent, BPercent
        /// and CPercent, each also defaulting to 0.
        /// </summary>
        private decimal aPercent = 0;
        private decimal bPercent = 0;
        private decimal cPercent = 0;

        /// <summary>
        /// 获取或设置 积分系数
        /// </summary>
        public decimal GradeRate
        {
            get
            {
                // Loaded from key GradeRate with the stored default "1.0". A non-numeric stored
                // value parses to 0, not 1.
                return _GradeRate;
            }
            set
            {
                _GradeRate = value;
            }
        }

        /// <summary>
        /// 获取或设置 A类提成比例
        /// </summary>
        public decimal APercent
        {
            get
            {
                return aPercent;
            }
            set
            {
                aPercent = value;
            }
        }

        /// <summary>
        /// 获取或设置 B类提成比例
        /// </summary>
        public decimal BPercent
        {
            get
            {
                return bPercent;
            }
            set
            {
                bPercent = value;
            }
        }

        /// <summary>
        /// 获取或设置 C类提成比例
        /// </summary>
        public decimal CPercent
        {
            get
            {
                return cPercent;
            }
            set
            {
                cPercent = value;
            }
        }

        private int _aBCTime;
        /// <summary>
        /// Key ABCTime, default 3. The stored description calls it the operating period for ABC
        /// classes of goods.
        /// </summary>
        public int ABCTime
        {
            get { return this._aBCTime; }
            set { this._aBCTime = value; }
        }

        private bool _isexternal;
        /// <summary>
        /// Key IsExternal, default "0".
        /// </summary>
        public bool IsExternal
        {
            get { return this._isexternal; }
            set { this._isexternal = value; }
        }

        private bool _ismonbatch;
        /// <summary>
        /// Key IsMonBatch, default "0".
        /// </summary>
        public bool IsMonBatch
        {
            get { return this._ismonbatch; }
            set { this._ismonbatch = value; }
        }


        /// <summary>
        /// 测试工具硬件区号
        /// </summary>
        private string _area;
        /// <summary>
        /// Key Area, default "".
        /// </summary>
        public string Area
        {
            get { return this._area; }
            set { this._area = value; }
        }
        /// <summary>
        /// 测试工具硬件座机号码
        /// </summary>
        private string _phone;
        /// <summary>
        /// Key Phone, default "".
        /// </summary>
        public string Phone
        {
            get { return this._phone; }
            set { this._phone = value; }
        }
        private string _actor;
        /// <summary>
        /// Key Actor, default "". The stored description names it the person who reports monitoring
        /// codes.
        /// </summary>
        public string Actor
        {
            get { return this._actor; }
            set { this._actor = value; }
        }

        /// <summary>
        /// 企业编码
        /// </summary>
        private string _entpcode;
        /// <summary>
        /// Key EntpCode, default "". It is read as a plain string, so surrounding spaces are kept.
        /// </summary>
        public string EntpCode
        {
            get { return this._entpcode; }
            set { this._entpcode = value; }
        }


        /// <summary>
        /// 是否使用监管码0不使用监管码；1使用监管码
        /// </summary>
        private bool _isusemoncode;
        /// <summary>
        /// Key IsUseMonCode, default "0".
        /// </summary>
        public bool IsUseMonCode
        {
            get { return this._isusemoncode; }
            set { this._isusemoncode = value; }
        }


        /// <summary>
        /// 药品重点养护时间
        /// </summary>
        private int _drgkeyctime;
        /// <summary>
        /// Key DrgKeyCTime, default 0.
        /// </summary>
        public int DrgKeyCTime
        {
            get { return this._drgkeyctime; }
            set { this._drgkeyctime = value; }
        }

        /// <summary>
        /// 药品巡查养护时间
        /// </summary>
        private int _drginsptctime;
        /// <summary>
        /// Key DrgInsptCTime, default 0.
        /// </summary>
        public int DrgInsptCTime
        {
            get { return this._drginsptctime; }
            set { this._drginsptctime = value; }
        }

        /// <summary>
        /// 近效期催销时间
        /// </summary>
        private int _drgcloseusefultime;
        /// <summary>
        /// Key DrgCloseUsefulTime, default 0.
        /// </summary>
        public int DrgCloseUsefulTime
        {
            get { return this._drgcloseusefultime; }
            set { this._drgcloseusefultime = value; }
        }

        /// <summary>
        /// 历史价格向前追溯时间
        /// </summary>
        private int _historyPriceTime;
        /// <summary>
        /// Key HistoryPriceTime, default 3.
        /// </summary>
        public int HistoryPriceTime
        {
            get { return this._historyPriceTime; }
            set { this._historyPriceTime = value; }
        }

        /// <summary>
        /// 销售退入是否验证监管码
        /// </summary>
        private bool _isrtninchkmon;
        /// <summary>
        /// Key IsRtnINChkMon, default "0".
        /// </summary>
        public bool IsRtnINChkMon
        {
            get { return this._isrtninchkmon; }
            set { this._isrtninchkmon = value; }
        }

        /// <summary>
        /// 进货是否严格控制首营审批 0否；1是
        /// </summary>
        private bool _isctrlapv;
        /// <summary>
        /// Key IsCtrlApv, default "0".
        /// </summary>
        public bool IsCtrlApv
        {
            get { return this._isctrlapv; }
            set { this._isctrlapv = value; }
        }

        /// <summary>
        /// 使用全部盘点
        /// </summary>
        private bool _canchk;
        /// <summary>
        /// Key CanChk, default "0".
        /// </summary>
        public bool CanChk
        {
            get { return this._canchk; }
            set { this._canchk = value; }
        }

        /// <summary>
        /// 价格小数位
        /// </summary>
        private int _prcdcplacedigit;
        /// <summary>
        /// The default stored is 2.
        /// </summary>
        public int PrcDcPlaceDigit
        {
            get { return this._prcdcplacedigit; }
            set { this._prcdcplacedigit = value; }
        }

        /// <summary>
        /// 监管码默认路径
        /// </summary>
        private string _mcdefaultpath;
        /// <summary>
        /// Key MCDefaultPath, default D:\. getKeyValue collapses doubled backslashes for this key,
        /// so a stored D:\\out reads back as D:\out.
        /// </summary>
        public string MCDefaultPath
        {
            get { return this._mcdefaultpath; }
            set { this._mcdefaultpath = value; }
        }

        private string _mcdpath;
        /// <summary>
        /// 电子监管码安装路径
        /// </summary>
        public string MCDPath
        {
            // Key MCDPath, default "". It is not one of the two keys whose backslashes are
            // collapsed, so it is returned exactly as stored.
            get { return this._mcdpath; }
            set { this._mcdpath = value; }
        }
        private bool _isAutPwd;
        /// <summary>
        /// Key IsAutPwd, default "0". The stored description speaks of verifying the first-business
        /// signer of an enterprise.
        /// </summary>
        public bool IsAutPwd
        {
            get
            {
                return _isAutPwd;
            }
            set
            {
                this._isAutPwd = value;
            }
        }
        /// <summary>
        /// 是否带入盘点库存
        /// </summary>
        private bool _isStkQtyTain;
        /// <summary>
        /// Key IsStkQtyTain, default "1", so true on a new key.
        /// </summary>
        public bool IsStkQtyTain
        {
            get
            {
                return _isStkQtyTain;
            }
            set
            {
                this._isStkQtyTain = value;
            }
        }
        /// <summary>
        /// 是否静默运行数据上报
        /// </summary>
        private bool _isJmUpload;
        /// <summary>
        /// Key IsJmUpload, default "0".
        /// </summary>
        public bool IsJmUpload
        {
            get
            {
                return _isJmUpload;
            }
            set
            {
                this._isJmUpload = value;
            }
        }
        /// <summary>
        /// 监管码文件上次生成时间
        /// </summary>
        private DateTime _monCodeNowTime;
        /// <summary>
        /// Setting this changes only memory. The stored time is what the next start reads.
        /// </summary>
        public DateTime MonCodeNowTime
        {
            get
            {
                return _monCodeNowTime;
            }
            set
            {
                this._monCodeNowTime = value;
            }
        }
        /// <summary>
        /// 监管码上报证件类型
        /// </summary>
        private int _iDTypec;
        /// <summary>
        /// Key IDTypec, default 9.
        /// </summary>
        public int IDTypec
        {
            get
            {
                return _iDTypec;
            }
            set
            {
                this._iDTypec = value;
            }
        }
        /// <summary>
        /// 监管码上报证件号码
        /// </summary>
        private string _iDNumc;
        /// <summary>
        /// Key IDNumc, default "1", kept as a string.
        /// </summary>
        public string IDNumc
        {
            get
            {
                return _iDNumc;
            }
            set
            {
                this._iDNumc = value;
            }
        }

        /// <summary>
        /// 一级监管码是否修改数量
        /// </summary>
        private bool _isPackLevelI;
        public bool IsPackLevelI
        {
            get
            {
                return _isPackLevelI;
            }
            set
            {
                this._isPackLevelI = value;
            }
        }

        /// <summary>
        /// 二级监管码是否修改数量
        /// </summary>
        private bool _isPackLevelII;
        /// <summary>
        /// Key IsPackLevelII, default "0".
        /// </summary>
        public bool IsPackLevelII
        {
            get
            {
                return _isPackLevelII;
            }
            set
            {
                this._isPackLevelII = value;
            }
        }

        /// <summary>
        /// 三级监管码是否修改数量
        /// </summary>
        private bool _isPackLevelIII;
        /// <summary>
        /// Key IsPackLevelIII, default "0".
        /// </summary>
        public bool IsPackLevelIII
        {
            get
            {
                return _isPackLevelIII;
            }
            set
            {
                this._isPackLevelIII = value;
            }
        }

        /// <summary>
        /// 处方登记处销售是否允许选择会员
        /// </summary>
        private bool _canrcpsltmember;
        /// <summary>
        /// Key CanRcpSltMember, default "1".
        /// </summary>
        public bool CanRcpSltMember
        {
            get
            {
                return _canrcpsltmember;
            }
            set
            {
                this._canrcpsltmember = value;
            }
        }

        /// <summary>
        /// 处方登记处销售是否允许选择销售人员
        /// </summary>
        private bool _canrcpsltsalesman;
        /// <summary>
        /// Key CanRcpSltSalesman, default "1".
        /// </summary>
        public bool CanRcpSltSalesman
        {
            get
            {
                return _canrcpsltsalesman;
            }
            set
            {
                this._canrcpsltsalesman = value;
            }
        }

        /// <summary>
        /// 是否允许负库存销售
        /// </summary>
        private bool _canngtvstk;
        /// <summary>
        /// Key CanNgtvStk, default "0".
        /// </summary>
        public bool CanNgtvStk
        {
            get
            {
                return _canngtvstk;
            }
            set
            {
                this._canngtvstk = value;
            }
        }



        /// <summary>
        /// 快速保存
        /// </summary>
        private bool _isQuickSave;
        /// <summary>
        /// Key IsQuickSave, default "1".
        /// </summary>
        public bool IsQuickSave
        {
            get
            {
                return _isQuickSave;
            }
            set
            {
                _isQuickSave = value;
            }

        }

        /// <summary>
        /// 使用指纹打卡
        /// </summary>
        private bool _isPunchCard;
        /// <summary>
        /// Key IsPunchCard, default "0".
        /// </summary>
        public bool IsPunchCard
        {
            get
            {
                return _isPunchCard;
            }
            set
            {
                _isPunchCard = value;
            }

        }

        /// <summary>
        /// 登录用户具有查看交班金额权限-非配置项
        /// </summary>
        private bool _hasCheckShiftPermission;
        /// <summary>
        /// This value is also read from the settings table, default 1, despite being described as
        /// tied to the login user.
        /// </summary>
        public bool HasCheckShiftPermission
        {
            get
            {
                return _hasCheckShiftPermission;
            }
            set
            {
                _hasCheckShiftPermission = value;
            }

        }

        /// <summary>
        /// 允许修改业务单据时间
        /// </summary>
        private bool _isAllowEditTime;
        /// <summary>
        /// Key IsAllowEditTime, default "1".
        /// </summary>
        public bool IsAllowEditTime
        {
            get
            {
                return _isAllowEditTime;
            }
            set
            {
                this._isAllowEditTime = value;
            }
        }

        /// <summary>
        /// 允许修改GSP单据时间
        /// </summary>
        private bool _isAllowEditGSPTime;
        /// <summary>
        /// Key IsAllowEditGSPTime, default "1".
        /// </summary>
        public bool IsAllowEditGSPTime
        {
            get
            {
                return _isAllowEditGSPTime;
            }
            set
            {
                this._isAllowEditGSPTime = value;
            }
        }

        /// <summary>
        /// 是否自动更新
        /// </summary>
        private bool _isAutoUpdate;
        /// <summary>
        /// Stored under key IsAutoUpDate with a capital D. The lookup is case-sensitive, so a row
        /// named IsAutoUpdate would not match and a new row would be added.
        /// </summary>
        public bool IsAutoUpdate
        {
            get
            {
                return _isAutoUpdate;
            }
            set
            {
                _isAutoUpdate = value;
            }

        }

        private bool _isAutoRetailPrice;

        /// <summary>
        /// 根据当前进价更新商品对应价格
        /// </summary>
        public bool IsAutoRetailPrice
        {
            // Key IsAutoRetailPrice, default "0".
            get
            {
                return _isAutoRetailPrice;
            }
            set
            {
                _isAutoRetailPrice = value;
            }
        }


        /// <summary>
        /// 锁定过期药品
        /// </summary>
        private bool _isSaleExpiredDrug;
        /// <summary>
        /// Key IsSaleExpiredDrug, default "1", so true on a new key. Its summary and stored
        /// description both speak of locking expired drugs.
        /// </summary>
        public bool IsSaleExpiredDrug
        {
            get
            {
                return this._isSaleExpiredDrug;
            }
            set
            {
                this._isSaleExpiredDrug = value;
            }

        }

        /// <summary>
        /// 供商严格控制经营范围
        /// </summary>
        private bool _isControlScope;
        /// <summary>
        /// Key IsControlScope, default "0".
        /// </summary>
        public bool IsControlScope
        {
            get
            {
                return this._isControlScope;
            }
            set
            {
                this._isControlScope = value;
            }

        }

        /// <summary>
        /// 默认业务经手人
        /// </summary>
        private bool _isDefaultPer;
        /// <summary>
        /// Key IsDefaultPer, default "0".
        /// </summary>
        public bool IsDefaultPer
        {
            get
            {
                return this._isDefaultPer;
            }
            set
            {
                this._isDefaultPer = value;
            }

        }

        private int _bigDataTimeOut;
        /// <summary>
        /// 大数据量事务处理超时时间
        /// </summary>
        public int BigDataTimeOut
        {
            // Key BigDataTimeOut, default 30. It is read as an int, so a stored fraction gives 0.
            get
            {
                return this._bigDataTimeOut;
            }
            set
            {
                this._bigDataTimeOut = value;
            }
        }

        private int _priceRate;
        /// <summary>
        /// 价格比例
        /// </summary>
        public int PriceRate
        {
            // Key PriceRate, default 100.
            get
            {
                return this._priceRate;
            }
            set
            {
                this._priceRate = value;
            }
        }

        /// <summary>
        /// Loaded from key IsSaleSendSms with default "0" and exposed through IsSaleSendSms below.
        /// </summary>
        private bool isSaleSendSms;

        /// <summary>
        /// 短信签名
        /// </summary>
        private string smsSigner;
        /// <summary>
        /// 短信签名
        /// </summary>
        public string SmsSigner
        {
            // Key SmsSigner, default "".
            get
            {
                return smsSigner;
            }
            set
            {
                this.smsSigner = value;
            }
        }

        /// <summary>
        /// 前台销售是否发送短信
        /// </summary>
        public bool IsSaleSendSms
        {
            get
            {
                return isSaleSendSms;
            }
            set
            {
                this.isSaleSendSms = value;
            }
        }

        private bool _EnableAddDrug;
        /// <summary>
        /// 商品详细信息界面是否能添加药品
        /// </summary>
        public bool EnableAddDrug
        {
            // Key EnableAddDrug, default "0".
            get
            {
                return _EnableAddDrug;
            }
            set
            {
                _EnableAddDrug = value;
            }
        }


        /// <summary>
        /// 登录用户信息
        /// </summary>
        private JXC_S_Login _LoginInfo = new JXC_S_Login();
        /// <summary>
        /// Starts as an empty object, so reads before login are never null.
        /// </summary>
        public JXC_S_Login LoginInfo
        {
            get { return this._LoginInfo; }
            set { this._LoginInfo = value; }
        }
        /// <summary>
        /// 当前版本登录用户信息
        /// </summary>
        public JXC_S_User UserInfo { get; set; }
        /// <summary>
        /// 长时间摆放时间
        /// </summary>
        private int _longTimeQ;
        /// <summary>
        /// Key LongTimeQ, default 0.
        /// </summary>
        public int LongTimeQ
        {
            get
            {
                return this._longTimeQ;
            }
            set
            {
                this._longTimeQ = value;
            }
        }


        /// <summary>
        /// 实时生成监管码上报文件
        /// </summary>
        private bool _isRealTimeGenerateFile;
        /// <summary>
        /// Key IsRealTimeGenerateFile, default "0".
        /// </summary>
        public bool IsRealTimeGenerateFile
        {
            get
            {
                return this._isRealTimeGenerateFile;
            }
            set
            {
                this._isRealTimeGenerateFile = value;
            }
        }

        /// <summary>
        /// 启用配伍药品
        /// </summary>
        private bool _isCompatibilityGood;
        /// <summary>
        /// Key IsCompatibilityGood, default "0".
        /// </summary>
        public bool IsCompatibilityGood
        {
            get
            {
                return this._isCompatibilityGood;
            }
            set
            {
                this._isCompatibilityGood = value;
            }
        }

        private bool _rcpforsaleedit;
        /// <summary>
        /// 是否允许修改处方单
        /// </summary>
        public bool RcpForSaleEdit
        {
            // Key RcpForSaleEdit, default "0".
            get
            {
                return _rcpforsaleedit;
            }
            set
            {
                this._rcpforsaleedit = value;
            }
        }

        /// <summary>
        /// 是否有数据上报,如果无商品可上传则返回false
        /// </summary>
        private bool _isReportedData = true;
        /// <summary>
        /// Starts as true. InitField does not load it.
        /// </summary>
        public bool IsReportedData
        {
            get
            {
                return _isReportedData;
            }
            set
            {
                this._isReportedData = value;
            }

        }

        /// <summary>
        /// 上报监管码出库文件之前是否先验证该监管码有没有入库
        /// </summary>
        private bool _isReportedOutYZ;
        /// <summary>
        /// Key IsReportedOutYZ, default "0".
        /// </summary>
        public bool IsReportedOutYZ
        {
            get
            {
                return _isReportedOutYZ;
            }
            set
            {
                this._isReportedOutYZ = value;
            }
        }

        private bool _isContainMajor;
        /// <summary>
        /// 巡查养护包含重点养护
        /// </summary>
        public bool IsContainMajor
        {
            // Key IsContainMajor, default "1".
            get
            {
                return _isContainMajor;
            }
            set
            {
                this._isContainMajor = value;
            }
        }

        /// <summary>
        /// 只有选择会员走商品周期特价
        /// </summary>
        private bool _isMemberSpecial;
        /// <summary>
        /// Key IsMemberSpecial, default "0".
        /// </summary>
        public bool IsMemberSpecial
        {
            get
            {
                return this._isMemberSpecial;
            }
            set
            {
                this._isMemberSpecial = value;
            }
        }

        private bool _isShowAutoFilterRow;

        /// <summary>
        /// 统计查询是否包含过滤数据
        /// </summary>
        public bool IsShowAutoFilterRow
        {
            // Key IsShowAutoFilterRow, default "1".
            get { return _isShowAutoFilterRow; }
            set { this._isShowAutoFilterRow = value; }
        }

        private string _medicalInstitutionID;

        /// <summary>
        /// 医疗机构编码
        /// </summary>
        public string MedicalInstitutionID
        {
            // Key MedicalInstitutionID, default "".
            get { return this._medicalInstitutionID; }
            set { this._medicalInstitutionID = value; }
        }

        private string _pageSize;

        /// <summary>
        /// 分页查询每页默认显示数
        /// </summary>
        public string PageSize
        {
            // Kept as a string with default "15". Callers must parse it themselves, and a
            // non-numeric stored value reaches them unchanged.
            get
            {
                return this._pageSize;
            }
            set
            {
                _pageSize = value;
            }


        }

        /// <summary>
        /// 是否静默下载软件升级包
        /// </summary>
        private bool _isJmDownUpdate;
        /// <summary>
        /// Key IsJmDownUpdate, default "0".
        /// </summary>
        public bool IsJmDownUpdate
        {
            get
            {
                return _isJmDownUpdate;
            }
            set
            {
                this._isJmDownUpdate = value;
            }
        }


        /// <summary>
        /// Loaded from key IsRoemte, spelled as here. The lookup is case- and spelling-exact.
        /// </summary>
        private bool _isRoemte;

        /// <summary>
        /// 启用远程审方
        /// </summary>
        public bool IsRoemte
        {
            get { return _isRoemte; }
            set { this._isRoemte = value; }
        }

        private bool _isQRCode;
        /// <summary>
        /// 是否生成二维码
        /// </summary>
        public bool IsQRCode
        {
            // Key IsQRCode, default "0".
            get
            {
                return _isQRCode;
            }
            set
            {
                _isQRCode = value;
            }

        }

        private bool _isGaopaiyi;

        /// <summary>
        /// 启用高拍仪
        /// </summary>
        public bool IsGaopaiyi
        {
            // Key IsGaopaiyi, default "0".
            get { return _isGaopaiyi; }
            set { this._isGaopaiyi = value; }
        }

        private bool _isSaleByRemote;

        /// <summary>
        /// 审方通过才可销售
        /// </summary>
        public bool IsSaleByRemote
        {
            // Key IsSaleByRemote, default "0".
            get { return _isSaleByRemote; }
            set { this._isSaleByRemote = value; }
        }

        private string _remoteUrl;

        /// <summary>
        /// 远程审方服务器地址
        /// </summary>
        public string RemoteUrl
        {
            // Key RemoteUrl, default "". The value is returned without any URL checks.
            get { return _remoteUrl; }
            set { this._remoteUrl = value; }
        }

        private int _auditTime;

        /// <summary>
        /// 定时获取远程审方结果间隔时间
        /// </summary>
        public int AuditTime
        {
            // The default stored is 30.
            get { return _auditTime; }
            set { this._auditTime = value; }
        }

        private bool _isCCSystem;

        /// <summary>
        /// 协同商务系统
        /// </summary>
        public bool IsCCSystem
        {
            // Key IsCCSystem, default "0".
            get { return _isCCSystem; }
            set { this._isCCSystem = value; }
        }

        private string _cCSystemUrl;

        /// <summary>
        /// 协同商务系统服务器地址
        /// </summary>
        public string CCSystemUrl
        {
            // Key CCSystemUrl, default "".
            get { return _cCSystemUrl; }
            set { this._cCSystemUrl = value; }
        }

        private int _cCSystemStock;

        /// <summary>
        /// 协同商务系统生成采购单默认库存数量
        /// </summary>
        public int CCSystemStock
        {
            // Key CCSystemStock, default 100.
            get { return _cCSystemStock; }
            set { this._cCSystemStock = value; }
        }

        private bool _isWZStandard;
        /// <summary>
        /// 是否使用温州规范
        /// </summary>
        public bool IsWZStandard
        {
            // Key IsWZStandard, default "0".
            get { return _isWZStandard; }
            set { this._isWZStandard = value; }
        }

        private bool _isRemember;
        /// <summary>
        /// 登录时记住密码
        /// </summary>
        public bool IsRemember
        {
            // Key IsRemember, default "1".
            get
            {
                return _isRemember;
            }
            set
            {
                this._isRemember = value;
            }
        }

        /// <summary>
        /// Loaded from key IsUseDropBox with default "1". InitField writes the field directly, so
        /// the setter's comparison plays no part in loading.
        /// </summary>
        private bool _isUseDropBox;
        /// <summary>
        /// 处方明细人员下拉框显示药师
        /// </summary>
        public bool IsUseDropBox
        {
            get
            {
                return _isUseDropBox;
            }
            set
            {
                // The field is assigned only when the value differs.
                if (_isUseDropBox != value)
                    _isUseDropBox = value;
            }
        }

        private int _GoodCodeLength;

        /// <summary>
        /// Key GoodCodeLength, default 6.
        /// </summary>
        public int GoodCodeLength
        {
            get { return _GoodCodeLength; }
            set { _GoodCodeLength = value; }
        }

        #region 监管码相关常量

        private int moncodeStartIndex = 0;//监管码前十位
        private int monCodeShortLength = 6;//途中短监管码
        private int monCodeLength = 7;//药品监管码长度
        private int monCodeLongLength = 8;//数据库中的长监管码
        /// <summary>
        /// 药品监管码的最小长度 - 用来判断输入框金监管码是否合法
        /// </summary>
        private int _monCodeMinLength = 20;

        /// <summary>
        /// These monitoring-code lengths are fixed here. They have no setter and are not read from
        /// the settings table.
        /// </summary>
        public int MoncodeStartIndex
        {
            get { return moncodeStartIndex; }
        }

        public int MonCodeShortLength
        {
            get { return monCodeShortLength; }
        }

        public int MonCodeLength
        {
            get { return monCodeLength; }
        }

        public int MonCodeLongLength
        {
            get { return monCodeLongLength; }
        }

        public int MonCodeMinLength
        {
            get { return _monCodeMinLength; }
        }
        #endregion






        /// <summary>
        /// 跨店查询结果排序依据（店铺注册码）
        /// </summary>
        public string SearchChainGoodASC { get; set; }




        /// <summary>
        /// 软件类型，//0、个人版本，//1、单店版本（标准版），//2、多店版本（专业版）
        /// </summary>
        private int appType = 0;
        /// <summary>
        /// 获取或设置 软件类型，//0、个人版本，//1、单店版本（标准版），//2、多店版本（专业版）
        /// </summary>
        public int AppType
        {
            get
            {
                return appType;
            }
            set
            {
                appType = value;
            }
        }

        /// <summary>
        /// 所有权限
        /// </summary>
        private List<JXC_S_Permission> _Permissions;
        public List<JXC_S_Permission> Permissions
        {
            get
            {
                // Loaded from the permission table on first read and then cached. Setting null
                // makes the next read query the table again.
                if (_Permissions == null)
                {
                    // Selects every row and column of the permission table, with no filter on the
                    // logged-in user here.
                    _Permissions = DBHelper.ReaderToList<JXC_S_Permission>("select * from JXC_S_Permission", CommandType.Text, null, null);
                }

                return _Permissions;
            }
            set
            {
                _Permissions = value;
            }
        }
        private bool _IsDeletePurchaseForNoAdudit;
        /// <summary>
        /// Key IsDeletePurchaseForNoAdudit, default "1".
        /// </summary>
        public bool IsDeletePurchaseForNoAdudit
        {
            get
            {
                return _IsDeletePurchaseForNoAdudit;
            }
            set
            {
                _IsDeletePurchaseForNoAdudit = value;
            }
        }
        private bool _IsDeleteBuyInForNoAdudit;
        /// <summary>
        /// Key IsDeleteBuyInForNoAdudit, default "1".
        /// </summary>
        public bool IsDeleteBuyInForNoAdudit
        {
            get
            {
                return _IsDeleteBuyInForNoAdudit;
            }
            set
            {
                _IsDeleteBuyInForNoAdudit = value;
            }
        }
        private bool _IsDeleteRtnOutForNoSubmit;
        /// <summary>
        /// Key IsDeleteRtnOutForNoSubmit, default "1".
        /// </summary>
        public bool IsDeleteRtnOutForNoSubmit
        {
            get
            {
                return _IsDeleteRtnOutForNoSubmit;
            }
            set
            {
                _IsDeleteRtnOutForNoSubmit = value;
            }
        }
        private bool _IsUseZfbWx;
        /// <summary>
        /// 是否对接了支付宝和微信
        /// </summary>
        public bool IsUseZfbWx
        {
            // Key IsUseZfbWx, default "0".
            get
            {
                return _IsUseZfbWx;
            }
            set
            {
                _IsUseZfbWx = value;
            }
        }
        /// <summary>
        /// Starts as string.Empty, so it is non-null even when InitField does not run. It is then
        /// loaded from key CxSysConfigInfoId with default "".
        /// </summary>
        private string cxSysConfigInfoId = string.Empty;
        /// <summary>
        /// 促销平台ID
        /// </summary>
        public string CxSysConfigInfoId
        {
            get { return cxSysConfigInfoId; }
            set { cxSysConfigInfoId = value; }
        }
        /// <summary>
        /// 系统版本
        /// </summary>
        public static string SystemVersion { get; set; }

        /// <summary>
        /// 系统文件版本
        /// </summary>
        public static string SystemFileVersion { get; set; }

        /// <summary>
        /// 商品类别集合
        /// </summary>
        public static List<JXC_B_GoodsType> GoodsTypeList { get; set; }

        #region 首营企业页面字段，通过获取参数设置默认值/隐藏

        //工商营业执照分组框---显示文字，不为空则修改，为空则不修改
        public string GroBBusDisplayText { get; set; } = "工商营业执照";
        //[工商营业执照分组中]工商营业执照-输入框-标题-显示文字，为空则不修改
        public string GroBBusLbBusiDisplayText { get; set; } = "工商营业执照";
        //[工商营业执照分组中]发照机关-输入框-标题-显示文字，为空则不修改
        public string GroBBusLbBusOrgDisplayText { get; set; } = "发照机关";
        //税务登记——显示(1:显示；0:隐藏)
        public bool GroBTaxIsDisplay { get; set; } = true;

        //药品生产质量认证证书——显示文本  - 1040 生产商  
        public string GroBQltyNoDisplayTextForProd { get; set; } = "药品生产质量认证证书";
        //药品生产质量认证证书——显示文本 - 1050 批发商
        public string GroBQltyNoDisplayTextForProxy { get; set; } = "药品生产质量认证证书";

        //组织机构代码——显示(1:显示；0:隐藏)
        public bool GroBOrgIsDisplay { get; set; } = true;

        //[首营]营业执照注册号-显示文字
        public string LbBusiDisplayText { get; set; } = "营业执照注册号";
        //[首营]生产商类型时,药品生产质量认证证书编号-显示文本
        public string LblBQltyNoDisplayTextForProd { get; set; } = "药品生产质量认证证书编号";
        //[首营]批发商类型时,药品生产质量认证证书编号-显示文本
        public string LblBQltyNoDisplayTextForProxy { get; set; } = "药品生产质量认证证书编号";

        //生产商类型时,经营范围-显示文字
        public string TpRXForProd { get; set; } = "经营范围";
        //批发商类型时,经营范围-显示文本
        public string TpRXForProxy { get; set; } = "经营范围";


        #endregion

        /// <summary>
        /// 当前登录系统的数字证书密码
        /// 默认密码为8个8
        /// </summary>
        private string _monCodeUKey;

        #region 药监局上传参数（连接真假网）
        //系统启动需要注册
        /// <summary>
        /// 连锁是否使用采购平台
        /// </summary>
        private bool _IsChainUseBuyPlatform = false;
        /// <summary>
        /// 连锁是否使用采购平台get/set
        /// </summary>
        public bool IsChainUseBuyPlatform
        {
            // Key IsChainUseBuyPlatform, default "0". The field initializer is also false, so the
            // value is false either way unless the table holds "1".
            get { return _IsChainUseBuyPlatform; }
            set
            {
                _IsChainUseBuyPlatform = value;
            }
        }
        /// <summary>
        /// 当前登录系统时注册码
        /// </summary>
        public int RegisterNo { get; set; }

        /// <summary>
        /// 当前登录ukey密码
        /// </summary>
        public string LocalDbPwd { get; set; }

        /// <summary>
        /// Not loaded by InitField. It stays null until code assigns it.
        /// </summary>
        public string RefSeqNo { get; set; }


        /// <summary>
        /// 升级地址 升级文件地址
        /// </summary>
        public string UpgradeUrl { get; set; }
        /// <summary>
        /// 机器码
        /// </summary>
        public string ComputMac { get; set; }

        /// <summary>
        /// Not loaded by InitField. It is false until code sets it.
        /// </summary>
        public bool AutoSetSystemTime { get; set; }

        /// <summary>
        /// Also not loaded from the table, and false until set.
        /// </summary>
        public bool IsRunAutoDaNodeYearSync { get; set; }

        private bool _isEnableAutoDaNodeYear = false;

        /// <summary>
        /// 获取或设置启用自动年结
        /// </summary>

        public bool IsEnableAutoDaNodeYear
        {
            // Key IsEnableAutoDaNodeYear, default "0".
            get
            {
                return _isEnableAutoDaNodeYear;
            }
            set
            {
                _isEnableAutoDaNodeYear = value;
            }

        }
        private bool _isMemberShared = false;

        /// <summary>
        /// 获取共享状态
        /// </summary>
        public bool IsMemberShared
        {
            // Key IsMemberShared, default "0".
            get
            {
                return this._isMemberShared;
            }
            set
            {
                this._isMemberShared = value;
            }
        }

        private bool _isNewRegister = true;
        /// <summary>
        /// 是否使用新登录注册功能
        /// </summary>
        public bool IsNewRegister
        {
            // Both the initializer and the stored default are true, so only a stored value other
            // than "1" turns it off.
            get { return this._isNewRegister; }
            set { this._isNewRegister = value; }
        }

        private int _autoDBBackMaxID = 0;
        /// <summary>
        /// 自动数据最大标识
        /// </summary>
        public int AutoDBBackMaxID
        {
            // Key AutoDBBackMaxID, default 0. The stored description says 0 means no
            // table-structure update has run yet.
            get { return _autoDBBackMaxID; }
            set { _autoDBBackMaxID = value; }
        }

        /// <summary>
        /// Read as a decimal. The default stored is 0.
        /// </summary>
        private decimal _memberDefaultSpecPriceRate = 0;

        /// <summary>
        /// 会员默认周期特价比率
        /// </summary>
        public decimal MemberDefaultSpecPriceRate
        {
            get { return _memberDefaultSpecPriceRate; }
            set { _memberDefaultSpecPriceRate = value; }
        }

        private string _memberDefaultSpecPriceDay = "";

        /// <summary>
        /// 会员默认周期特价日
        /// </summary>
        public string MemberDefaultSpecPriceDay
        {
            get { return _memberDefaultSpecPriceDay; }
            set { _memberDefaultSpecPriceDay = value; }
        }


        private bool _enableSyncData = false;
        /// <summary>
        /// 是否启用数据同步(小程序)
        /// </summary>
        public bool EnableSyncData
        {
            // Key EnableSyncData, default "0".
            get { return _enableSyncData; }
            set { _enableSyncData = value; }
        }

        private bool _enableSyncDataSJFX;
        /// <summary>
        /// 是否启用数据同步(数据分析)
        /// </summary>
        public bool EnableSyncDataSJFX
        {
            // Key EnableSyncDataSJFX, default "1". The field has no initializer, so it is false if
            // InitField never runs but true once the default row is written.
            get { return _enableSyncDataSJFX; }
            set { _enableSyncDataSJFX = value; }
        }

        private bool _enableEditGbCode = false;
        /// <summary>
        /// 是否启用编辑本位码
        /// </summary>
        public bool EnableEditGbCode
        {
            // Key EnableEditGbCode, default "0".
            get
            {
                return _enableEditGbCode;
            }
            set
            {
                _enableEditGbCode = value;
            }
        }
        private bool _isCanInputPointMDBH = false;
        /// <summary>
        /// 门店报货是否可以输入小数
        /// </summary>
        public bool IsCanInputPointMDBH
        {
            // Key IsCanInputPointMDBH, default "0".
            get { return _isCanInputPointMDBH; }
            set { this._isCanInputPointMDBH = value; }
        }


        private bool _IsChainAutoUpdate = false;
        /// <summary>
        /// 是否启用网络同步
        /// </summary>
        public bool IsChainAutoUpdate
        {
            // Key IsChainAutoUpdate, default "0".
            get { return _IsChainAutoUpdate; }
            set
            {
                _IsChainAutoUpdate = value;
            }
        }
        private bool _IsUseChainSync = false;
        /// <summary>
        /// 是否使用连锁上传通道
        /// </summary>
        public bool IsUseChainSync
        {
            // Key IsUseChainSync, default "0".
            get { return _IsUseChainSync; }
            set
            {
                _IsUseChainSync = value;
            }
        }

        /// <summary>
        /// 会员充值密码
        /// </summary>
        private string _memberRechargePWD;
        /// <summary>
        /// 会员充值密码
        /// </summary>
        public string MemberRechargePWD
        {
            // Loaded from key MemberRechargePWD with a fixed 32-character default. The value is
            // returned exactly as stored; this class does not transform or compare it.
            get { return _memberRechargePWD; }
            set { _memberRechargePWD = value; }
        }

        private bool _IsOpenSZYB = false;
        /// <summary>
        /// 是否开启深圳医保
        /// </summary>
        public bool IsOpenSZYB
        {
            // Key IsOpenSZYB, default "0".
            get { return this._IsOpenSZYB; }
            set { this._IsOpenSZYB = value; }
        }

        private int _UsePurchaseVersion;
        /// <summary>
        /// 当前购进使用的版本(1:经典版本（老版本） 2:新版本)
        /// </summary>
        public int UsePurchaseVersion
        {
            // Key UsePurchaseVersion, default 1. Before InitField it is 0, which is outside the 1
            // and 2 the summary lists.
            get
            {
                return _UsePurchaseVersion;
            }
            set
            {
                _UsePurchaseVersion = value;
            }
        }

        private decimal _MemberDefaultRate = 0;

        /// <summary>
        /// 新增会员默认打折比例
        /// </summary>
        public decimal MemberDefaultRate
        {
            // Key MemberDefaultRate, default 0.
            get { return _MemberDefaultRate; }
            set { _MemberDefaultRate = value; }
        }


        /// <summary>
        /// The getter writes 30 back into this field whenever it finds a value of 0 or less, so a
        /// read can change state. After a stored -5, for example, the first read stores and returns
        /// 30. The setter accepts any value.
        /// </summary>
        private int rptGoodCheckTime = 30;
        /// <summary>
        /// 门店报货检测业务单据时间间隔,默认30天,时间太短导致门店报货检测延迟
        /// </summary>
        public int RptGoodCheckTime { get { if (rptGoodCheckTime <= 0) { rptGoodCheckTime = 30; } return rptGoodCheckTime; } set { rptGoodCheckTime = value; } }

        private int chainQueryGoodWaiteTime = 0;

        /// <summary>
        /// 跨店查询延迟时间 0为关闭自动查询 以秒为单位
        /// </summary>
        public int ChainQueryGoodWaiteTime
        {
            // Key ChainQueryGoodWaiteTime, default 0, which the summary says turns automatic
            // querying off.
            get { return chainQueryGoodWaiteTime; }
            set { this.chainQueryGoodWaiteTime = value; }
        }

        #endregion

        #region 药检局上传参数
        private int _YjjSyncInterval;
        /// <summary>
        /// 药检局上传周期间隔
        /// </summary>
        public int YjjSyncInterval
        {
            get { return _YjjSyncInterval; }
            set
            {
                _YjjSyncInterval = value;
            }
        }
        /// <summary>
        /// 上传药监局数据时是否上传隐藏商品
        /// </summary>
        private bool _IsYjjSyncHideGoods = false;
        /// <summary>
        /// 上传药监局数据时是否上传隐藏商品 get/set
        /// </summary>
        public bool IsYjjSyncHideGoods
        {
            // Key IsYjjSyncHideGoods, default "0".
            get { return _IsYjjSyncHideGoods; }
            set
            {
                _IsYjjSyncHideGoods = value;
            }
        }

        /// <summary>
        /// 是否停用批次；true不使用，false使用
        /// </summary>
        private bool _IsShowGoodBatch;
        /// <summary>
        /// 是否停用批次；true不使用，false使用 get/set
        /// </summary>
        public bool IsShowGoodBatch
        {
            get { return _IsShowGoodBatch; }
            set
            {
                _IsShowGoodBatch = value;
            }
        }
        #endregion


        /// <summary>
        /// Static values shared by all code, separate from the singleton. They are not loaded by
        /// InitField.
        /// </summary>
        public static string CorpName = "";
        public static string CorpCode = string.Empty;
        public static string CorpTypeCode = "";
        public static string CorpTypeName = "";
        /// <summary>
        /// CorpStatus starts at 1. It is the only one of these statics that does not start empty or
        /// false.
        /// </summary>
        public static int CorpStatus = 1;
        public static string CorpLicense = "";
        public static string CorpMainCode = "";
        /// <summary>
        /// Static and false at start. Nothing in this class changes it.
        /// </summary>
        public static bool isImmediateClose = false;

        #region PosApp全局变量

        /// <summary>
        /// Replaced in the constructor by the full result of GetList. getKeyValue and PosPriceList
        /// read only this list, never the table.
        /// </summary>
        private List<JXC_S_DataParam> dpList = new List<JXC_S_DataParam>();

        /// <summary>
        /// posApp多个价格集合
        /// </summary>
        private List<JXC_S_DataParam> _posPriceList;
        public List<JXC_S_DataParam> PosPriceList
        {
            get
            {
                // Built on demand from the rows loaded at start-up whose value is "PosPrice". An
                // empty result is retried on every get rather than cached.
                if (_posPriceList == null || _posPriceList.Count == 0)  //取价格设置
                {
                    // Rows inserted by InitField in this same run are missing from dpList. On a
                    // fresh table the list therefore stays empty until the next start.
                    _posPriceList = dpList.Where(s => s.ColumnValue == "PosPrice").ToList();
                }
                return _posPriceList;
            }

        }

        /// <summary>
        /// 固定最高价
        /// </summary>
        public string PosMaxPrice { get; set; }

        /// <summary>
        /// 固定最低价
        /// </summary>
        public string PosMinPrice { get; set; }
        /// <summary>
        /// 允许排序的价  -格式：A|B|C|D|E..
        /// </summary>
        public string PosSortPrice { get; set; }

        /// <summary>
        /// 使用的价格（排序）-格式：A|B|C|D|E...
        /// </summary>
        public string PosUseOrderPrice { get; set; }
        /// <summary>
        /// 不参与优惠价 -格式：B|C|D...
        /// </summary>
        public string PosNoPreferentialPrice { get; set; }
        /// <summary>
        /// (会员价)不参与打折价 -格式：G1|G2
        /// </summary>
        public string PosNoDiscountPrice { get; set; }

        private bool _PosPriceSetIsDisplay = false;
        /// <summary>
        /// Pos销售价格顺序设置是否显示(0:不显示；1：显示)
        /// </summary>
        public bool PosPriceSetIsDisplay
        {
            // Key PosPriceSetIsDisplay, default "0", so hidden unless the table holds "1".
            get { return this._PosPriceSetIsDisplay; }
            set { this._PosPriceSetIsDisplay = value; }
        }

        private bool _IsBuyInShowByUser = false;
        /// <summary>
        /// 收货验收明细是否按验收人显示
        /// </summary>
        public bool IsBuyInShowByUser
        {
            // Key IsBuyInShowByUser, default "0".
            get { return this._IsBuyInShowByUser; }
            set { this._IsBuyInShowByUser = value; }
        }

        #endregion

        #region 采购参数设置

        private int _settlementType = 1;
        /// <summary>
        /// 移动支付的当前结算判断
        /// 1、对公结算；2、法人结算；3、药精灵中信支付系统
        /// </summary>
        public int SettlementType
        {
            // The initializer and the stored default are both 1, so the value is 1 whether or not
            // InitField runs, unless the table holds another number.
            get { return _settlementType; }
            set { _settlementType = value; }
        }

        /// <summary>
        /// 处方单版本类型
        /// </summary>
        private int _rcpVersionType = 0;
        /// <summary>
        /// 处方单是版本分类(0:普通版本，1:广东版本)
        /// </summary>
        public int IsRcpVersionType { get { return this._rcpVersionType; } set { this._rcpVersionType = value; } }

        #endregion
        /// <summary>
        /// 处方单是否显示企业抬头
        /// </summary>
        private bool _IsShowRcpCorpName = false;
        /// <summary>
        /// Loaded with default 0, meaning hidden.
        /// </summary>
        public bool IsShowRcpCorpName { get { return this._IsShowRcpCorpName; } set { this._IsShowRcpCorpName = value; } }

        /// <summary>
        /// 处方单是否显示标题
        /// </summary>
        private bool _IsShowRcpTitle;
        /// <summary>
        /// Loaded with default 1, meaning shown.
        /// </summary>
        public bool IsShowRcpTitle { get { return this._IsShowRcpTitle; } set { this._IsShowRcpTitle = value; } }

        #endregion

        /// <summary>
        /// Private, so the only instance comes from GetInstance. All settings are loaded once here.
        /// </summary>
        private Global()
        {
            // dpList is a snapshot taken before InitField. Rows that InitField adds during this
            // start are not in it.
            dpList = this.GetList("", "");
            // With an empty settings table InitField never runs. No defaults are written, and
            // every field keeps its declared initializer or its type default.
            if (dpList.Count > 0)
            {
                // Loads every setting into its backing field and adds a row for each missing key.
                InitField();
                // InitFieldEx is called only after InitField has filled the fields.
                InitFieldEx();
            }
        }

        /// <summary>
        /// 初始化页面信息
        /// </summary>
        private void InitField()
        {
            // String settings pass "string" as the type, so getKeyValue applies no bool conversion
            // to them.
            _entpcode = getKeyValue("EntpCode", "", "流通系统分配的企业编码", "string");
            // Kept as text. A present but empty row gives "", not "15".
            _pageSize = getKeyValue("PageSize", "15", "分页查询每页默认显示数", "string");
            // this.X.GetTypeCode() only supplies the type name that getKeyValue and the stored
            // ColumnType use. The current value of the property does not matter.
            bool.TryParse(getKeyValue("IsUseMonCode", "0", "是否使用监管码", this.IsUseMonCode.GetTypeCode().ToString()), out _isusemoncode);
            // A failed int.TryParse sets the out field to 0, so a non-numeric stored value
            // replaces any earlier value with 0.
            int.TryParse(getKeyValue("DrgKeyCTime", "0", "药品重点养护时间", this.DrgKeyCTime.GetTypeCode().ToString()), out _drgkeyctime);
            int.TryParse(getKeyValue("DrgInsptCTime", "0", "药品巡查养护时间", this.DrgInsptCTime.GetTypeCode().ToString()), out _drginsptctime);
            int.TryParse(getKeyValue("DrgCloseUsefulTime", "0", "近效期催销时间", this.DrgCloseUsefulTime.GetTypeCode().ToString()), out _drgcloseusefultime);
            int.TryParse(getKeyValue("SCloseTime", "0", "首营企业近期预警时间", this.SCloseTime.GetTypeCode().ToString()), out _sclosetime);
            // Default 3. Like the other int settings, a decimal stored value fails the parse and
            // gives 0.
            int.TryParse(getKeyValue("HistoryPriceTime", "3", "历史价格向前追溯时间", this.HistoryPriceTime.GetTypeCode().ToString()), out _historyPriceTime);
            bool.TryParse(getKeyValue("IsRtnINChkMon", "0", "销售退入是否验证监管码", this.IsRtnINChkMon.GetTypeCode().ToString()), out _isrtninchkmon);
            bool.TryParse(getKeyValue("CanChk", "0", "使用全部盘点", this.CanChk.GetTypeCode().ToString()), out _canchk);
            bool.TryParse(getKeyValue("IsStkQtyTain", "1", "是否带入库存（养护单）", this.IsStkQtyTain.GetTypeCode().ToString()), out _isStkQtyTain);
            // IsJmUpload and IsJmDownUpdate both default to "0", so silent upload and silent
            // download are off on a new table.
            bool.TryParse(getKeyValue("IsJmUpload", "0", "是否静默运行数据上报", this.IsJmUpload.GetTypeCode().ToString()), out _isJmUpload);
            bool.TryParse(getKeyValue("IsJmDownUpdate", "0", "是否静默下载软件升级包", this.IsJmDownUpdate.GetTypeCode().ToString()), out _isJmDownUpdate);
            bool.TryParse(getKeyValue("IsQuickSave", "1", "快速保存", this.IsQuickSave.GetTypeCode().ToString()), out _isQuickSave);
            bool.TryParse(getKeyValue("IsPunchCard", "0", "是否使用指纹打卡", this.IsPunchCard.GetTypeCode().ToString()), out _isPunchCard);
            bool.TryParse(getKeyValue("HasCheckShiftPermission", "1", "收银端可以查看交班金额", this.HasCheckShiftPermission.GetTypeCode().ToString()), out _hasCheckShiftPermission);
            bool.TryParse(getKeyValue("IsAutoUpDate", "1", "是否自动更新", this.IsAutoUpdate.GetTypeCode().ToString()), out _isAutoUpdate);
            bool.TryParse(getKeyValue("IsAutoRetailPrice", "0", "是否根据进价调整销售价", this.IsAutoRetailPrice.GetTypeCode().ToString()), out _isAutoRetailPrice);
            // Default 30. The unit is not given here, so callers decide how to apply it.
            int.TryParse(getKeyValue("BigDataTimeOut", "30", "大数据量事务处理超时时间", this.BigDataTimeOut.GetTypeCode().ToString()), out _bigDataTimeOut);
            // Default 100 for PriceRate.
            int.TryParse(getKeyValue("PriceRate", "100", "价格比例", this.PriceRate.GetTypeCode().ToString()), out _priceRate);
            int.TryParse(getKeyValue("PrcDcPlaceDigit", "2", "价格小数位", this.PrcDcPlaceDigit.GetTypeCode().ToString()), out _prcdcplacedigit);
            bool.TryParse(getKeyValue("CanRcpSltMember", "1", "处方登记处销售是否允许选择会员", this.CanRcpSltMember.GetTypeCode().ToString()), out _canrcpsltmember);
            bool.TryParse(getKeyValue("CanRcpSltSalesman", "1", "处方登记处销售是否允许选择销售人员", this.CanRcpSltSalesman.GetTypeCode().ToString()), out _canrcpsltsalesman);
            bool.TryParse(getKeyValue("CanNgtvStk", "0", "是否允许负库存销售", this.CanNgtvStk.GetTypeCode().ToString()), out _canngtvstk);
            bool.TryParse(getKeyValue("IsExternal", "0", "是否默认外部处方信息", this.IsExternal.GetTypeCode().ToString()), out _isexternal);
            bool.TryParse(getKeyValue("IsContainMajor", "1", "巡查养护是否包含重点养护数据", this.IsContainMajor.GetTypeCode().ToString()), out _isContainMajor);
            // Doct, Hospital and the institution code below are free text with empty defaults.
            _doct = getKeyValue("Doct", "", "医生", "string");
            _hospital = getKeyValue("Hospital", "", "医院", "string");
            _medicalInstitutionID = getKeyValue("MedicalInstitutionID", "", "医疗机构编码", "string");
            _route = getKeyValue("Route", "", "下载批量信息路径", "string");
            // Default "" for TradingCode.
            _tradingcode = getKeyValue("TradingCode", "", "冲正交易编码", "string");
            // DTime is the default here, so a missing StartTime reads as 1900-01-01 midnight.
            DateTime.TryParse(getKeyValue("StartTime", DTime, "下载批量信息时间", this.StartTime.GetTypeCode().ToString()), out _startTime);
            bool.TryParse(getKeyValue("IsMemberSpecial", "0", "只有选择会员走商品周期特价", this.IsMemberSpecial.GetTypeCode().ToString()), out _isMemberSpecial);
            bool.TryParse(getKeyValue("IsShowAutoFilterRow", "1", "统计查询是否包含过滤数据", this.IsShowAutoFilterRow.GetTypeCode().ToString()), out _isShowAutoFilterRow);
            // The default ranges A 75–100, B 50–74.99 and C 0–49.99 meet at two decimals, with no
            // gap or overlap.
            decimal.TryParse(getKeyValue("AS", "75", "A类起始利润", this.AS.GetTypeCode().ToString()), out _aS);
            decimal.TryParse(getKeyValue("AE", "100", "A类结束利润", this.AE.GetTypeCode().ToString()), out _aE);
            decimal.TryParse(getKeyValue("BS", "50", "B类起始利润", this.BS.GetTypeCode().ToString()), out _bS);
            // decimal.TryParse uses the current culture's decimal separator. A stored value such
            // as 74.99 is read under that culture.
            decimal.TryParse(getKeyValue("BE", "74.99", "B类结束利润", this.BE.GetTypeCode().ToString()), out _bE);
            decimal.TryParse(getKeyValue("CS", "0", "C类起始利润", this.CS.GetTypeCode().ToString()), out _cS);
            decimal.TryParse(getKeyValue("CE", "49.99", "C类结束利润", this.CE.GetTypeCode().ToString()), out _cE);
            decimal.TryParse(getKeyValue("APercent", "0", "A提成比例", this.APercent.GetTypeCode().ToString()), out aPercent);
            decimal.TryParse(getKeyValue("BPercent", "0", "B提成比例", this.BPercent.GetTypeCode().ToString()), out bPercent);
            decimal.TryParse(getKeyValue("CPercent", "0", "C提成比例", this.CPercent.GetTypeCode().ToString()), out cPercent);
            // Default 3 for ABCTime.
            int.TryParse(getKeyValue("ABCTime", "3", "设置商品ABC类经营周期", this.ABCTime.GetTypeCode().ToString()), out _aBCTime);
            // The three rounding settings load as ints with defaults 0, 1 and 0.
            int.TryParse(getKeyValue("MalingType", "0", "抹零类型", this.MalingType.GetTypeCode().ToString()), out _malingtype);
            int.TryParse(getKeyValue("MalingMethod", "1", "抹零方式", this.MalingMethod.GetTypeCode().ToString()), out _malingmethod);
            int.TryParse(getKeyValue("MalingMax", "0", "抹零最大值", this.MalingMax.GetTypeCode().ToString()), out _malingmax);
            // Both the remember-password flag and the drop-down flag default to "1".
            bool.TryParse(getKeyValue("IsRemember", "1", "登录时记住密码", this.IsRemember.GetTypeCode().ToString()), out _isRemember);
            bool.TryParse(getKeyValue("IsUseDropBox", "1", "处方明细人员下拉框显示", this.IsUseDropBox.GetTypeCode().ToString()), out _isUseDropBox);
            // Default 9 for the certificate type used when reporting monitoring codes.
            int.TryParse(getKeyValue("IDTypec", "9", "监管码上报证件类型", this.IDTypec.GetTypeCode().ToString()), out _iDTypec);
            bool.TryParse(getKeyValue("IsPackLevelI", "1", "一级监管码是否修改数量", this.IsPackLevelI.GetTypeCode().ToString()), out _isPackLevelI);
            bool.TryParse(getKeyValue("IsPackLevelII", "0", "二级监管码是否修改数量", this.IsPackLevelII.GetTypeCode().ToString()), out _isPackLevelII);
            bool.TryParse(getKeyValue("IsPackLevelIII", "0", "三级监管码是否修改数量", this.IsPackLevelIII.GetTypeCode().ToString()), out _isPackLevelIII);
            // The date is written without a time part. It parses as midnight of 1900-01-01.
            DateTime.TryParse(getKeyValue("MonCodeNowTime", "1900-01-01", "监管码文件上次生成时间", this.MonCodeNowTime.GetTypeCode().ToString()), out _monCodeNowTime);
            // Kept as the string "1", not parsed.
            _iDNumc = getKeyValue("IDNumc", "1", "监管码上报证件号码", "string");
            _actor = getKeyValue("Actor", "", "监管码上报人", "string");
            // The verbatim string @"D:\" holds a single backslash.
            _mcdefaultpath = getKeyValue("MCDefaultPath", @"D:\", "监管码默认路径", "string");
            _mcdpath = getKeyValue("MCDPath", @"", "电子监管码安装路径", "string");
            // IsMonBatch and MonBatchType load together, with defaults "0" and 0.
            bool.TryParse(getKeyValue("IsMonBatch", "0", "是否查询监管码批次信息", this.IsMonBatch.GetTypeCode().ToString()), out _ismonbatch);
            int.TryParse(getKeyValue("MonBatchType", "0", "监管码批次查询方式", this.MonBatchType.GetTypeCode().ToString()), out _monbatchtype);
            _area = getKeyValue("Area", "", "区号", "string");
            _phone = getKeyValue("Phone", "", "座机号码", "string");
            bool.TryParse(getKeyValue("IsReportedOutYZ", "0", "上报监管码出库文件之前是否先验证该监管码有没有入库", this.IsReportedOutYZ.GetTypeCode().ToString()), out _isReportedOutYZ);
            // Loaded into the private field with the default described on that field.
            _monCodeUKey = getKeyValue("MonCodeUKey", "88888888", "数字证书密码", "string");
            bool.TryParse(getKeyValue("IsControlApvMan", "0", "首营签字人为系统操作人", this.IsControlApvMan.GetTypeCode().ToString()), out _iscontrolapvman);
            bool.TryParse(getKeyValue("ControlSupplier", "0", "是否严格控制企业", this.ControlSupplier.GetTypeCode().ToString()), out _controlsupplier);
            bool.TryParse(getKeyValue("ControlGoodName", "0", "是否严格控制商品", this.ControlGoodName.GetTypeCode().ToString()), out _controlgoodname);
            bool.TryParse(getKeyValue("IsCtrlApv", "0", "进货是否严格控制首营审批", this.IsCtrlApv.GetTypeCode().ToString()), out _isctrlapv);
            bool.TryParse(getKeyValue("IsAutPwd", "0", "是否验证企业首营签字人", this.IsAutPwd.GetTypeCode().ToString()), out _isAutPwd);
            // The edit-time flags for business and GSP documents both default to "1".
            bool.TryParse(getKeyValue("IsAllowEditTime", "1", "是否允许修改业务单据时间", this.IsAllowEditTime.GetTypeCode().ToString()), out _isAllowEditTime);
            bool.TryParse(getKeyValue("IsAllowEditGSPTime", "1", "是否允许修改GSP单据时间", this.IsAllowEditGSPTime.GetTypeCode().ToString()), out _isAllowEditGSPTime);
            bool.TryParse(getKeyValue("IsControlScope", "0", "供商严格控制经营范围", this.IsControlScope.GetTypeCode().ToString()), out _isControlScope);
            // Default "1" for IsSaleExpiredDrug.
            bool.TryParse(getKeyValue("IsSaleExpiredDrug", "1", "锁定过期药品", this.IsSaleExpiredDrug.GetTypeCode().ToString()), out _isSaleExpiredDrug);
            bool.TryParse(getKeyValue("IsDefaultPer", "0", "默认业务经手人", this.IsDefaultPer.GetTypeCode().ToString()), out _isDefaultPer);
            int.TryParse(getKeyValue("LongTimeQ", "0", "长时间摆放时间", this.LongTimeQ.GetTypeCode().ToString()), out _longTimeQ);
            bool.TryParse(getKeyValue("ConApvUseful", "0", "严格控制药品批准文号有效期", this.ConApvUseful.GetTypeCode().ToString()), out _conapvuseful);
            bool.TryParse(getKeyValue("PerAutPwd", "0", "是否验证经手人密码", this.PerAutPwd.GetTypeCode().ToString()), out _perautpwd);
            bool.TryParse(getKeyValue("NoPurNoBuyIn", "0", "未做采购订单不可收货", this.NoPurNoBuyIn.GetTypeCode().ToString()), out _nopurnobuyin);
            // The real-time file, compatibility and prescription-edit flags below all default to
            // "0".
            bool.TryParse(getKeyValue("IsRealTimeGenerateFile", "0", "是否实时生成监管码上报文件", this.IsRealTimeGenerateFile.GetTypeCode().ToString()), out _isRealTimeGenerateFile);
            bool.TryParse(getKeyValue("IsCompatibilityGood", "0", "启用配伍药品", this.IsCompatibilityGood.GetTypeCode().ToString()), out _isCompatibilityGood);
            bool.TryParse(getKeyValue("RcpForSaleEdit", "0", "是否允许修改处方单", this.RcpForSaleEdit.GetTypeCode().ToString()), out _rcpforsaleedit);
            bool.TryParse(getKeyValue("IsWZStandard", "0", "是否使用温州规范", this.IsWZStandard.GetTypeCode().ToString()), out _isWZStandard);
            bool.TryParse(getKeyValue("IsRoemte", "0", "是否启用远程审方", this.IsRoemte.GetTypeCode().ToString()), out _isRoemte);
            bool.TryParse(getKeyValue("IsGaopaiyi", "0", "是否启用高拍仪", this.IsGaopaiyi.GetTypeCode().ToString()), out _isGaopaiyi);
            bool.TryParse(getKeyValue("IsQRCode", "0", "是否生成二维码", this.IsQRCode.GetTypeCode().ToString()), out _isQRCode);
            bool.TryParse(getKeyValue("IsSaleByRemote", "0", "是否审方通过才可销售", this.IsSaleByRemote.GetTypeCode().ToString()), out _isSaleByRemote);
            // Default "" for RemoteUrl.
            _remoteUrl = getKeyValue("RemoteUrl", "", "远程审方服务器地址", "string");
            int.TryParse(getKeyValue("AuditTime", "30", "定时获取远程审方结果间隔时间", this.AuditTime.GetTypeCode().ToString()), out _auditTime);
            bool.TryParse(getKeyValue("IsCCSystem", "0", "是否启用药店协同商务系统", this.IsCCSystem.GetTypeCode().ToString()), out _isCCSystem);
            _cCSystemUrl = getKeyValue("CCSystemUrl", "", "药店协同商务系统服务器地址", "string");
            // Default 100 for CCSystemStock.
            int.TryParse(getKeyValue("CCSystemStock", "100", "药店协同商务系统生成采购单默认商品数量", this.CCSystemStock.GetTypeCode().ToString()), out _cCSystemStock);
            // IsUseBooks and IsUploadData default to "1"; ShowCreatePur defaults to "0".
            bool.TryParse(getKeyValue("IsUseBooks", "1", "是否能够使用多帐套功能", this.IsUseBooks.GetTypeCode().ToString()), out _isusebooks);
            bool.TryParse(getKeyValue("IsUploadData", "1", "是否上报数据", this.IsUploadData.GetTypeCode().ToString()), out _isuploaddata);
            bool.TryParse(getKeyValue("ShowCreatePur", "0", "显示反向生成采购订单", this.ShowCreatePur.GetTypeCode().ToString()), out _showCreatePur);
            // The stored description lists different meanings for 0 to 2 than the property
            // summary. Only the number is stored.
            int.TryParse(getKeyValue("AppType", "0", "软件类型(0:一般版本；1：连锁版本；2：诊所版本)", this.AppType.GetTypeCode().ToString()), out appType);
            // 10, 20, 30 or 40, as the stored comment lists. The default is 10.
            int.TryParse(getKeyValue("ChainType", "10", "连锁类型(10:直营;20:加盟;30 ;40:控制外采)", this.ChainType.GetTypeCode().ToString()), out _ChainType);
            bool.TryParse(getKeyValue("EnableAddDrug", "0", "商品详细信息界面是否能添加药品", this.EnableAddDrug.GetTypeCode().ToString()), out _EnableAddDrug);
            // The out argument is the field isSaleSendSms, which the IsSaleSendSms property
            // exposes.
            bool.TryParse(getKeyValue("IsSaleSendSms", "0", "前台销售是否发送短信", this.IsSaleSendSms.GetTypeCode().ToString()), out isSaleSendSms);
            smsSigner = getKeyValue("SmsSigner", "", "短信签名", "string");
            cxSysConfigInfoId = getKeyValue("CxSysConfigInfoId", "", "促销平台ID", "string");
            // Default 6 for GoodCodeLength.
            int.TryParse(getKeyValue("GoodCodeLength", "6", "商品编码长度", this.GoodCodeLength.GetTypeCode().ToString()), out _GoodCodeLength);
            // Reversed sense: true means batches are not used.
            bool.TryParse(getKeyValue("IsShowGoodBatch", "1", "是否停用批次（默认true）；true不使用，false使用", this.IsShowGoodBatch.GetTypeCode().ToString()), out _IsShowGoodBatch);
            string array = "";
            // array is empty at this point, so the default written is "10".
            int.TryParse(getKeyValue("YjjSyncInterval", string.IsNullOrWhiteSpace(array) ? "10" : array, "药监局上传周期间隔（默认分钟）", this.YjjSyncInterval.GetTypeCode().ToString()), out _YjjSyncInterval);
            bool.TryParse(getKeyValue("IsYjjSyncHideGoods", "0", "上传药监局数据时是否上传隐藏商品", this.IsYjjSyncHideGoods.GetTypeCode().ToString()), out _IsYjjSyncHideGoods);
            // The stored description of IsMemberShared names false as the default.
            bool.TryParse(getKeyValue("IsMemberShared", "0", "是否共享会员信息,默认值共享：false", this.IsMemberShared.GetTypeCode().ToString()), out _isMemberShared);
            bool.TryParse(getKeyValue("IsChainUseBuyPlatform", "0", "连锁是否采用采购平台,默认：false", this.IsChainUseBuyPlatform.GetTypeCode().ToString()), out _IsChainUseBuyPlatform);
            bool.TryParse(getKeyValue("IsUseZfbWx", "0", "是否对接了支付宝和微信,默认：false", this.IsUseZfbWx.GetTypeCode().ToString()), out _IsUseZfbWx);
            // All three prompts for unaudited or unsubmitted documents default to "1", so they are
            // shown.
            bool.TryParse(getKeyValue("IsDeletePurchaseForNoAdudit", "1", "购进编辑退出时是否显示删除未审核单据的提示,默认：true", this.IsDeletePurchaseForNoAdudit.GetTypeCode().ToString()), out _IsDeletePurchaseForNoAdudit);
            bool.TryParse(getKeyValue("IsDeleteBuyInForNoAdudit", "1", "入库编辑退出是否显示删除未审核单据的提示,默认：true", this.IsDeleteBuyInForNoAdudit.GetTypeCode().ToString()), out _IsDeleteBuyInForNoAdudit);
            bool.TryParse(getKeyValue("IsDeleteRtnOutForNoSubmit", "1", "购进退货退出是否显示删除未提交单据的提示,默认：true", this.IsDeleteRtnOutForNoSubmit.GetTypeCode().ToString()), out _IsDeleteRtnOutForNoSubmit);
            // Default 1. The stored description lists 1 to 3.
            int.TryParse(getKeyValue("SettlementType", "1", "移动支付结算类型(1:对公结算；2：法人结算；3：药精灵中信支付)", this.SettlementType.GetTypeCode().ToString()), out _settlementType);
            int.TryParse(getKeyValue("IsRcpVersionType", "0", "处方单是版本分类(0:普通版本，1:广东版本)", this.IsRcpVersionType.GetTypeCode().ToString()), out _rcpVersionType);
            bool.TryParse(getKeyValue("IsEnableAutoDaNodeYear", "0", "是否启用自动年结(默认值：false)", this.IsEnableAutoDaNodeYear.GetTypeCode().ToString()), out _isEnableAutoDaNodeYear);
            // Default "1", matching the field initializer true.
            bool.TryParse(getKeyValue("IsNewRegister", "1", "是否启用新注册界面(默认值：true 启用)", this.IsNewRegister.GetTypeCode().ToString()), out _isNewRegister);
            decimal.TryParse(getKeyValue("GradeRate", "1.0", "积分系数", this.GradeRate.GetTypeCode().ToString()), out _GradeRate);
            // Default 0 for AutoDBBackMaxID.
            int.TryParse(getKeyValue("AutoDBBackMaxID", "0", "自动更新数据库表结构的【后台】最大标识(0表示没有更新过)", this.AutoDBBackMaxID.GetTypeCode().ToString()), out _autoDBBackMaxID);
            decimal.TryParse(getKeyValue("MemberDefaultSpecPriceRate", "0", "会员默认周期特价比率", this.MemberDefaultSpecPriceRate.GetTypeCode().ToString()), out _memberDefaultSpecPriceRate);
            // The type name here is "String", so no bool conversion applies. An empty default
            // leaves the property as "".
            MemberDefaultSpecPriceDay = getKeyValue("MemberDefaultSpecPriceDay", "", "会员默认周期特价日", this.MemberDefaultSpecPriceDay.GetTypeCode().ToString());
            // Default "0" for EnableSyncData.
            bool.TryParse(getKeyValue("EnableSyncData", "0", "是否启用数据同步(小程序)", this.EnableSyncData.GetTypeCode().ToString()), out _enableSyncData);
            bool.TryParse(getKeyValue("IsChainAutoUpdate", "0", "连锁是否自动数据同步", this.IsChainAutoUpdate.GetTypeCode().ToString()), out _IsChainAutoUpdate);
            // The default is written to the table as-is when the key is missing.
            _memberRechargePWD = getKeyValue("MemberRechargePWD", "e10adc3949ba59abbe56e057f20f883e", "会员充值密码", "string");
            bool.TryParse(getKeyValue("IsUseChainSync", "0", "是否使用连锁上传通道", this.IsUseChainSync.GetTypeCode().ToString()), out _IsUseChainSync);
            bool.TryParse(getKeyValue("EnableSyncDataSJFX", "1", "是否启用数据同步(数据分析)", this.EnableSyncDataSJFX.GetTypeCode().ToString()), out _enableSyncDataSJFX);
            // The out parameter writes the field directly and skips the setter. The getter later
            // turns any value of 0 or less into 30.
            int.TryParse(getKeyValue("RptGoodCheckTime", "30", "门店报货检测已上报商品时间间隔（单位天），默认30天", this.RptGoodCheckTime.GetTypeCode().ToString()), out rptGoodCheckTime);
            // Both this flag and the decimal-input flag below default to "0".
            bool.TryParse(getKeyValue("EnableEditGbCode", "0", "是否启用编辑本位码", this.EnableEditGbCode.GetTypeCode().ToString()), out _enableEditGbCode);
            bool.TryParse(getKeyValue("IsCanInputPointMDBH", "0", "门店报货是否可以输入小数", this.IsCanInputPointMDBH.GetTypeCode().ToString()), out _isCanInputPointMDBH);
            // Keys A to H all carry the value "PosPrice". That value is what PosPriceList filters
            // on, so each key becomes one POS price kind.
            getKeyValue("A", "PosPrice", "赠品价", "string");
            // The return values are discarded. These calls only make sure the rows exist, and
            // PosPriceList later finds those rows by their shared value.
            getKeyValue("B", "PosPrice", "医师价", "string");
            getKeyValue("C", "PosPrice", "手动改价", "string");
            getKeyValue("D", "PosPrice", "时段特价", "string");
            getKeyValue("E", "PosPrice", "日特价", "string");
            getKeyValue("F", "PosPrice", "周期特价", "string");
            getKeyValue("G", "PosPrice", "会员价", "string");
            getKeyValue("H", "PosPrice", "零售价", "string");
            // PosMaxPrice names key A and PosMinPrice names key H, the first and last of the eight
            // price kinds.
            this.PosMaxPrice = getKeyValue("PosMaxPrice", "A", "固定最高价", "string");
            this.PosMinPrice = getKeyValue("PosMinPrice", "H", "固定最低价", "string");
            // The default leaves out A and H. The fixed highest and lowest prices are therefore
            // not sortable, and the six kinds between them are.
            this.PosSortPrice = getKeyValue("PosSortPrice", "B|C|D|E|F|G", "允许排序的价", "string");
            // The default lists all eight keys, A through H, in order.
            this.PosUseOrderPrice = getKeyValue("PosUseOrderPrice", "A|B|C|D|E|F|G|H", "使用的价格顺序(格式：A|B|C|D|E...)", "string");
            // Both lists default to empty, meaning no price is excluded.
            this.PosNoPreferentialPrice = getKeyValue("PosNoPreferentialPrice", "", "不参与优惠价(格式：B|C|D...)", "string");
            this.PosNoDiscountPrice = getKeyValue("PosNoDiscountPrice", "", "(会员价)不参与打折价(格式：G1|G2)", "string");
            // Default "0" for PosPriceSetIsDisplay.
            bool.TryParse(getKeyValue("PosPriceSetIsDisplay", "0", "Pos销售价格顺序设置是否显示(0:不显示；1：显示)", this.PosPriceSetIsDisplay.GetTypeCode().ToString()), out _PosPriceSetIsDisplay);
            bool.TryParse(getKeyValue("IsBuyInShowByUser", "0", "收货验收明细是否按验收人显示（0、关闭验证；1、开启验证）", this.IsBuyInShowByUser.GetTypeCode().ToString()), out this._IsBuyInShowByUser);
            // These label texts overwrite the property initializers. A stored empty value comes
            // back as "" and replaces the initializer text.
            GroBBusDisplayText = getKeyValue("GroBBusDisplayText", "工商营业执照", "工商营业执照分组框-显示文字", "string");
            GroBBusLbBusiDisplayText = getKeyValue("GroBBusLbBusiDisplayText", "工商营业执照", "[工商营业执照-分组中]工商营业执照-输入框-标题 显示文字", "string");
            GroBBusLbBusOrgDisplayText = getKeyValue("GroBBusLbBusOrgDisplayText", "发照机关", "[工商营业执照-分组中]发照机关-标题 显示文字", "string");
            // TryParse overwrites res even on failure, so an unparsable value still yields false.
            // The initial true is never used.
            bool res = true;
            bool.TryParse(getKeyValue("GroBTaxIsDisplay", "1", "税务登记-是否显示(1:显示；0:隐藏)", this.GroBTaxIsDisplay.GetTypeCode().ToString()), out res);
            GroBTaxIsDisplay = res;
            GroBQltyNoDisplayTextForProd = getKeyValue("GroBQltyNoDisplayTextForProd", "药品生产质量认证证书", "生产商类型时,药品生产质量认证证书-显示文本", "string");
            GroBQltyNoDisplayTextForProxy = getKeyValue("GroBQltyNoDisplayTextForProxy", "药品生产质量认证证书", "批发商类型时,药品生产质量认证证书-显示文本", "string");
            bool res0 = true;
            // Same pattern as the tax flag: "1" shows the field, and any other stored text hides
            // it.
            bool.TryParse(getKeyValue("GroBOrgIsDisplay", "1", "组织机构代码-是否显示(1:显示；0:隐藏)", this.GroBOrgIsDisplay.GetTypeCode().ToString()), out res0);
            GroBOrgIsDisplay = res0;
            // The label settings below are loaded as plain strings, with defaults equal to their
            // initializers.
            LbBusiDisplayText = getKeyValue("LbBusiDisplayText", "营业执照注册号", "[首营]营业执照注册号-显示文字", "string");
            LblBQltyNoDisplayTextForProd = getKeyValue("LblBQltyNoDisplayTextForProd", "药品生产质量认证证书编号", "[首营]生产商类型时,药品生产质量认证证书编号-显示文本", "string");
            LblBQltyNoDisplayTextForProxy = getKeyValue("LblBQltyNoDisplayTextForProxy", "药品生产质量认证证书编号", "[首营]批发商类型时,药品生产质量认证证书编号-显示文本", "string");
            TpRXForProd = getKeyValue("TpRXForProd", "经营范围", "生产商类型时,经营范围-显示文字", "string");
            TpRXForProxy = getKeyValue("TpRXForProxy", "经营范围", "批发商类型时,经营范围-显示文本", "string");
            // Default "0" for IsOpenSZYB.
            bool.TryParse(getKeyValue("IsOpenSZYB", "0", "是否开启深圳医保", this.IsOpenSZYB.GetTypeCode().ToString()), out _IsOpenSZYB);
            // Default 1 for UsePurchaseVersion.
            int.TryParse(getKeyValue("UsePurchaseVersion", "1", "当前购进使用的版本(1:经典版本（老版本） 2:新版本)", this.UsePurchaseVersion.GetTypeCode().ToString()), out _UsePurchaseVersion);
            // Default 0 for MemberDefaultRate.
            decimal.TryParse(getKeyValue("MemberDefaultRate", "0", "新增会员默认打折比例", this.MemberDefaultRate.GetTypeCode().ToString()), out _MemberDefaultRate);
            // Written straight to the field. The default 0 turns cross-store automatic querying
            // off.
            int.TryParse(getKeyValue("ChainQueryGoodWaiteTime", "0", "跨店自动查询延迟时间 0为关闭自动查询 以秒为单位", this.ChainQueryGoodWaiteTime.GetTypeCode().ToString()), out chainQueryGoodWaiteTime);
            // Default "" for SearchChainGoodASC.
            SearchChainGoodASC = getKeyValue("SearchChainGoodASC", "", "跨店查询结果排序依据（店铺注册码）", "string");

            // A non-numeric SpecialCount gives 0, not the default of 1.
            float ss;
            var res3 = getKeyValue("SpecialCount", "1", "特殊倍数", this.SpecialCount.GetTypeCode().ToString());
            // float.TryParse follows the current culture, as the decimal settings do.
            float.TryParse(res3, out ss);
            _SpecialCount = ss;
            // Written to the fields directly, so the defaults "0" and "1" decide the initial
            // states.
            bool.TryParse(getKeyValue("IsShowRcpCorpName", "0", "是否显示处方单药店名称", this.IsShowRcpCorpName.GetTypeCode().ToString()), out this._IsShowRcpCorpName);
            bool.TryParse(getKeyValue("IsShowRcpTitle", "1", "是否显示处方单标题抬头", this.IsShowRcpTitle.GetTypeCode().ToString()), out this._IsShowRcpTitle);
        }
        /// <summary>
        /// 获得
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public List<JXC_S_DataParam> GetList(string query, string order)
        {
            // The select lists five columns in a fixed order, and the reader maps them onto
            // JXC_S_DataParam.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("select ID, Comment, ColumnName, ColumnValue, ColumnType  ");
            sqlStr.Append("  from JXC_S_DataParam ");
            // query is appended verbatim after "where", so it must be a SQL condition. For
            // example, "ColumnName='A'" yields "... where ColumnName='A'". Null, empty or
            // all-space input adds no clause, which is how the constructor reads the whole table.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sqlStr.Append(" where " + query);
            }

            // order is appended verbatim after "order by". With "ID" the rows come back ordered by
            // ID; with null or blank no ordering is requested.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sqlStr.Append(" order by " + order);
            }


            // One round trip that returns every matching row of the settings table.
            return DBHelper.ReaderToList<JXC_S_DataParam>(sqlStr.ToString().Trim(), CommandType.Text, null, null);
        }
        /// <summary>
        /// 根据键获取值
        /// </summary>
        /// <param name="Key">配置项的键名</param>
        /// <param name="DefaultValue">配置项的键值</param>
        /// <param name="Comment">配置项的描述</param>
        /// <param name="Type">配置项的值类型</param>
        /// <returns></returns>
        private string getKeyValue(string Key, string DefaultValue, string Comment, string Type)
        {
            // Records whether the key was found, so a stored empty value can be told apart from a
            // missing row.
            bool isHasValue = false;

            string retValue = "";
            // Only the first row whose ColumnName equals Key (case-sensitive) is used. If the
            // table holds duplicates, the later rows are ignored.
            foreach (JXC_S_DataParam dataParam in dpList)
            {
                if (dataParam.ColumnName.Equals(Key))
                {
                    isHasValue = true;

                    // A present but empty value returns "". A bool then becomes false, and an int
                    // or decimal TryParse yields 0. It does not fall back to the default.
                    if (string.IsNullOrEmpty(dataParam.ColumnValue))
                    {
                        retValue = "";
                    }
                    else
                    {
                        // For the two path keys, doubled backslashes collapse to single ones. For
                        // example, a stored D:\\\\data is returned as D:\\data.
                        if (dataParam.ColumnName == "MCDBuildFilePath" || dataParam.ColumnName == "MCDefaultPath")
                        {
                            retValue = dataParam.ColumnValue.ToString().Replace("\\\\", "\\");
                        }
                        else
                        {
                            retValue = dataParam.ColumnValue;
                        }
                    }
                    break;
                }
            }


            // A key not yet in the table is written back with its default, so the next start finds
            // it. The default is returned right away, without reading it back.
            if (isHasValue == false)
            {

                // setKeyValue checks the database rather than dpList. A repeat call for the same
                // key in one run therefore updates the row it just added instead of inserting
                // another.
                setKeyValue(Key, DefaultValue, Comment, Type);
                // The caller receives the default exactly as passed. For a bool it is then mapped
                // below, so "1" becomes "true".
                retValue = DefaultValue;
            }

            // Type is the name produced by GetTypeCode().ToString(), so bool settings arrive as
            // "Boolean". Only a stored "1" becomes "true". Any other value, including "true", an
            // empty value or a missing key whose default is "0", becomes "false". For this reason
            // bool defaults must be written as "0" or "1".
            if (Type.Equals("Boolean") || Type.ToLower().Equals("system.boolean"))
            {
                if (retValue.Equals("1")) retValue = "true";
                else
                    retValue = "false";
            }

            // For types other than bool, this is the stored text or the default. Callers parse it
            // themselves.
            return retValue;
        }

        /// <summary>
        /// 设置键的值
        /// </summary>
        /// <param name="Key">配置项的键名</param>
        /// <param name="DefaultValue">配置项的键值</param>
        /// <param name="Comment">配置项的描述</param>
        /// <param name="Type">配置项的值类型</param>
        public void setKeyValue(string Key, string DefaultValue, string Comment, string Type)
        {
            // On an existing key this overwrites Comment, ColumnValue and ColumnType with the
            // arguments. Despite the parameter name, it saves any value, not only a default.
            JXC_S_DataParam dataParam = new JXC_S_DataParam();
            dataParam.ColumnName = Key;
            dataParam.ColumnType = Type;
            dataParam.ColumnValue = DefaultValue;
            dataParam.Comment = Comment;

            // A non-null result means the key already exists in the table.
            JXC_S_DataParam data = GetModelByColumnName(Key);
            // The ID of the found row is copied so that Update targets that row.
            if (data != null)
            {
                dataParam.ID = data.ID;
                Update(dataParam);
            }
            else
            {
                Add(dataParam);
            }
        }


        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Update(JXC_S_DataParam model)
        {
            // Every column is set by ID, ColumnName included. The ?-prefixed names are bound to
            // the parameters declared below.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("update JXC_S_DataParam set ");
            sqlStr.Append(" Comment = ?Comment , ");
            sqlStr.Append(" ColumnName = ?ColumnName , ");
            sqlStr.Append(" ColumnValue = ?ColumnValue , ");
            sqlStr.Append(" ColumnType = ?ColumnType  ");
            sqlStr.Append(" where ID=?ID  ");
            // The declared sizes are 64 for Comment, 32 for ColumnName, 128 for ColumnValue and 16
            // for ColumnType. Keys and values are expected to fit within them.
            DbParameter[] dpParams = { 
										   DBFactory.CreateParameter("?ID", DbType.Int32,model.ID),
										   DBFactory.CreateParameter("?Comment", DbType.String,64,model.Comment),
										   DBFactory.CreateParameter("?ColumnName", DbType.String,32,model.ColumnName),
										   DBFactory.CreateParameter("?ColumnValue", DbType.String,128,model.ColumnValue),
										   DBFactory.CreateParameter("?ColumnType", DbType.String,16,model.ColumnType)
                                   };
            // Returns true only when at least one row changed; an ID with no matching row gives
            // false.
            int rows = DBHelper.ExecuteNonQuery(sqlStr.ToString().Trim(), CommandType.Text, dpParams, null);
            return rows > 0;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Add(JXC_S_DataParam model)
        {
            // ID is left out of the insert, so its value comes from the table.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("insert into JXC_S_DataParam(");
            sqlStr.Append("Comment,ColumnName,ColumnValue,ColumnType");
            sqlStr.Append(") values (");
            sqlStr.Append("?Comment,?ColumnName,?ColumnValue,?ColumnType");
            sqlStr.Append(") ");
            DbParameter[] dpParams = { 
										   DBFactory.CreateParameter("?Comment", DbType.String,64,model.Comment),
										   DBFactory.CreateParameter("?ColumnName", DbType.String,32,model.ColumnName),
										   DBFactory.CreateParameter("?ColumnValue", DbType.String,128,model.ColumnValue),
										   DBFactory.CreateParameter("?ColumnType", DbType.String,16,model.ColumnType)
                                   };

            // Returns true when the insert reports at least one affected row.
            int rows = DBHelper.ExecuteNonQuery(sqlStr.ToString().Trim(), CommandType.Text, dpParams, null);
            return rows > 0;
        }

        /// <summary>
        /// 根据ColumnName查询实体
        /// </summary>
        /// <param name="ColumnName"></param>
        /// <returns></returns>
        public JXC_S_DataParam GetModelByColumnName(string ColumnName)
        {
            // Matches ColumnName exactly. setKeyValue treats a null result as no row and inserts.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("select ID, Comment, ColumnName, ColumnValue, ColumnType  ");
            sqlStr.Append("  from JXC_S_DataParam ");
            sqlStr.Append(" where ColumnName=?ColumnName  ");
            DbParameter[] dpParams = { 
										   DBFactory.CreateParameter("?ColumnName", DbType.String,32,ColumnName)
                                   };

            // One row is turned into a model. If several rows share the name, this call decides
            // which one is used.
            return DBHelper.ReaderToModel<JXC_S_DataParam>(sqlStr.ToString().Trim(), CommandType.Text, dpParams, null);
        }


        //单例
        private static Global instance = null;

        /// <summary>
        /// Lazy: the first call builds the instance and reads the settings table. Later calls
        /// return the same object, so changes made through its setters are seen everywhere in the
        /// program.
        /// </summary>
        public static Global GetInstance()
        {
            // Only the first call constructs the object. That call reads the settings table and
            // may write default rows, so it does database work.
            if (instance == null)
            {
                instance = new Global();
            }

            // Every later call returns the same object without touching the database.
            return instance;
        }
    }
}
