/*
 * Defines two mutable data records. DraneNixBase holds a goods master entry: names, codes,
 * dictionary-coded categories, approval and registration numbers, label texts and picture paths.
 * DraneNix_DataGrab holds the settings of one data-collection client, including its SQL connection
 * fields and last grab time. Each property is a plain getter and setter over its own private
 * field, with no validation or cross-field logic, so any value, null included, is stored as given.
 * Only the constructors add behaviour, by seeding defaults for a handful of fields.
 */
using System;

namespace EvsaTra.Base.Busi.Api.ElralorServer.Entity
{
    /// <summary>
    /// Dictionary-coded fields are stored as raw code strings or ints, and nothing here looks the
    /// codes up. Callers must match them exactly, for example comparing with the string "1" where
    /// the field is a string, not the int 1.
    /// </summary>
    public class DraneNixBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
		public DraneNixBase()
        {
            // The Convert calls on literal strings produce the same values as int literals.
            // PackingQty starts at 1, so a record whose packing quantity is never set still reads
            // 1, not 0.
            this.PackingQty = Convert.ToInt32("1");
            // UseMonth starts at 0, which its field comment lists as one of the values that are
            // displayed.
            this.UseMonth = Convert.ToInt32("0");
            // IsImport starts false; as a non-nullable bool it cannot record an unknown state.
            this.IsImport = false;
            // MftDateAccuracy starts at code 1 while ValidPeriodAccuracy starts at code 0, so a
            // fresh record carries different accuracy codes for its two dates.
            this.MftDateAccuracy = Convert.ToInt32("1");
            this.ValidPeriodAccuracy = Convert.ToInt32("0");
            // CuringWay starts at 0; as a non-nullable int, a record never touched by a caller
            // reads this code rather than "no value".
            this.CuringWay = Convert.ToInt32("0");
            // E_IsOnlyStyle is a string flag, so its default is the text "0", which its field
            // comment reads as not exclusive; comparisons must use strings.
            this.E_IsOnlyStyle = Convert.ToString("0");
        }
        #region 实体属性
        /// <summary>
        /// YunUPID
        /// </summary>		
        private Guid _yunupid;
        /// <summary>
        /// Not set by the constructor, so a new record holds Guid.Empty until assigned.
        /// </summary>
        public Guid YunUPID
        {
            get { return _yunupid; }
            set { _yunupid = value; }
        }
        /// <summary>
        /// 商品通用名称
        /// </summary>		
        private string _goodname;
        public string GoodName
        {
            get { return _goodname; }
            set { _goodname = value; }
        }
        /// <summary>
        /// 商品商品名称
        /// </summary>		
        private string _productname;
        public string ProductName
        {
            get { return _productname; }
            set { _productname = value; }
        }
        /// <summary>
        /// 商品编码
        /// </summary>		
        private string _docode;
        public string DoCode
        {
            get { return _docode; }
            set { _docode = value; }
        }
        /// <summary>
        /// 商品类别 字典：00亚甲商品分类
        /// </summary>		
        private string _goodcategory;
        /// <summary>
        /// Holds the raw category code; the dictionary named in the field comment is not consulted
        /// anywhere in this class.
        /// </summary>
        public string GoodCategory
        {
            get { return _goodcategory; }
            set { _goodcategory = value; }
        }
        /// <summary>
        /// 商品类型 字典：JXC0223商品类型
        /// </summary>		
        private string _goodtype;
        public string GoodType
        {
            get { return _goodtype; }
            set { _goodtype = value; }
        }
        /// <summary>
        /// 大品种类型 字典：JXC022502大品种类型
        /// </summary>		
        private string _btype;
        public string BType
        {
            get { return _btype; }
            set { _btype = value; }
        }
        /// <summary>
        /// 中品种类型 字典：JXC022503中品种类型
        /// </summary>		
        private string _mitype;
        public string MiType
        {
            get { return _mitype; }
            set { _mitype = value; }
        }
        /// <summary>
        /// 小品种类型 字典：JXC022504小品种类型
        /// </summary>		
        private string _subtype;
        public string SubType
        {
            get { return _subtype; }
            set { _subtype = value; }
        }
        /// <summary>
        /// 剂型 字典：00亚甲剂型
        /// </summary>		
        private string _doestype;
        public string DoesType
        {
            get { return _doestype; }
            set { _doestype = value; }
        }
        /// <summary>
        /// 药品类型 字典：00亚甲药品类型
        /// </summary>		
        private string _drugtype;
        public string DrugType
        {
            get { return _drugtype; }
            set { _drugtype = value; }
        }
        /// <summary>
        /// 批准文号
        /// </summary>		
        private string _approvalno;
        /// <summary>
        /// Independent of A_ApprovalNo further down; the two approval-number fields are never
        /// synchronised.
        /// </summary>
        public string ApprovalNo
        {
            get { return _approvalno; }
            set { _approvalno = value; }
        }
        /// <summary>
        /// 商品条码
        /// </summary>		
        private string _goodbarcode;
        public string GoodBarCode
        {
            get { return _goodbarcode; }
            set { _goodbarcode = value; }
        }
        /// <summary>
        /// 商品规格
        /// </summary>		
        private string _goodstdcode;
        /// <summary>
        /// GoodStdCode and GoodStyle share one field description but have separate storage, as do
        /// C_GoodStyle and D_GoodStyle.
        /// </summary>
        public string GoodStdCode
        {
            get { return _goodstdcode; }
            set { _goodstdcode = value; }
        }
        /// <summary>
        /// 商品规格
        /// </summary>		
        private string _goodstyle;
        public string GoodStyle
        {
            get { return _goodstyle; }
            set { _goodstyle = value; }
        }
        /// <summary>
        /// 计量单位
        /// </summary>		
        private string _goodunit;
        public string GoodUnit
        {
            get { return _goodunit; }
            set { _goodunit = value; }
        }
        /// <summary>
        /// 零售单位
        /// </summary>		
        private string _retailunit;
        public string RetailUnit
        {
            get { return _retailunit; }
            set { _retailunit = value; }
        }
        /// <summary>
        /// 装箱数量
        /// </summary>		
        private int _packingqty;
        /// <summary>
        /// Any int is accepted, including 0 or a negative number; the constructor's 1 applies only
        /// until it is overwritten.
        /// </summary>
        public int PackingQty
        {
            get { return _packingqty; }
            set { _packingqty = value; }
        }
        /// <summary>
        /// 使用月信息（为0或1时显示） 整数
        /// </summary>		
        private int _usemonth;
        /// <summary>
        /// Stored as a plain int; the 0-or-1 condition in the field comment is not enforced, so any
        /// value is kept.
        /// </summary>
        public int UseMonth
        {
            get { return _usemonth; }
            set { _usemonth = value; }
        }
        /// <summary>
        /// 是否进口
        /// </summary>		
        private bool _isimport;
        public bool IsImport
        {
            get { return _isimport; }
            set { _isimport = value; }
        }
        /// <summary>
        /// 厂家信息
        /// </summary>		
        private string _factoryname;
        public string FactoryName
        {
            get { return _factoryname; }
            set { _factoryname = value; }
        }
        /// <summary>
        /// 厂家地址
        /// </summary>		
        private string _factoryaddress;
        public string FactoryAddress
        {
            get { return _factoryaddress; }
            set { _factoryaddress = value; }
        }
        /// <summary>
        /// 生产日期精度 ‘字典：JXC022506生产效期精度
        /// </summary>		
        private int _mftdateaccuracy;
        public int MftDateAccuracy
        {
            get { return _mftdateaccuracy; }
            set { _mftdateaccuracy = value; }
        }
        /// <summary>
        /// 有效日期精度 字典：JXC022507有效期精度
        /// </summary>		
        private int _validperiodaccuracy;
        public int ValidPeriodAccuracy
        {
            get { return _validperiodaccuracy; }
            set { _validperiodaccuracy = value; }
        }
        /// <summary>
        /// 注册证号 
        /// </summary>		
        private string _registerno;
        public string RegisterNo
        {
            get { return _registerno; }
            set { _registerno = value; }
        }
        /// <summary>
        /// 生产许可号 
        /// </summary>		
        private string _prdctionlcsno;
        public string PrdctionLcsNo
        {
            get { return _prdctionlcsno; }
            set { _prdctionlcsno = value; }
        }
        /// <summary>
        /// 批准文号有效期
        /// </summary>		
        private DateTime? _apvnovalidity;
        /// <summary>
        /// Nullable and never set by the constructor, so an unknown approval-number expiry is null
        /// rather than a placeholder date.
        /// </summary>
        public DateTime? ApvNoValidity
        {
            get { return _apvnovalidity; }
            set { _apvnovalidity = value; }
        }
        /// <summary>
        /// 商标
        /// </summary>		
        private string _trademark;
        public string TradeMark
        {
            get { return _trademark; }
            set { _trademark = value; }
        }
        /// <summary>
        /// 特殊药品种类 1麻精药品、3放射药品、2毒性药品
        /// </summary>		
        private string _specialdrgtype;
        /// <summary>
        /// The codes are kept as strings, so "1", "2" and "3" must be compared as text.
        /// </summary>
        public string SpecialDrgType
        {
            get { return _specialdrgtype; }
            set { _specialdrgtype = value; }
        }
        /// <summary>
        /// 业务类型
        /// </summary>		
        private string _businesstype;
        public string BusinessType
        {
            get { return _businesstype; }
            set { _businesstype = value; }
        }
        /// <summary>
        /// 养护方式 字典：JXC022508养护方式
        /// </summary>		
        private int _curingway;
        public int CuringWay
        {
            get { return _curingway; }
            set { _curingway = value; }
        }
        /// <summary>
        /// 贮藏条件 字典：JXC022509贮藏条件
        /// </summary>		
        private string _storagecdtion;
        /// <summary>
        /// StorageCdtion holds its dictionary code as a string, while CuringWay above uses an int,
        /// so these two dictionary-coded fields compare differently.
        /// </summary>
        public string StorageCdtion
        {
            get { return _storagecdtion; }
            set { _storagecdtion = value; }
        }
        /// <summary>
        /// 禁忌症
        /// </summary>		
        private string _incompatibility;
        public string Incompatibility
        {
            get { return _incompatibility; }
            set { _incompatibility = value; }
        }
        /// <summary>
        /// 主治病症
        /// </summary>		
        private string _maindisease;
        public string MainDisease
        {
            get { return _maindisease; }
            set { _maindisease = value; }
        }
        /// <summary>
        /// 主治依据
        /// </summary>		
        private string _mainbasis;
        public string MainBasis
        {
            get { return _mainbasis; }
            set { _mainbasis = value; }
        }
        /// <summary>
        /// 性状
        /// </summary>		
        private string _character;
        public string Character
        {
            get { return _character; }
            set { _character = value; }
        }
        /// <summary>
        /// 适应症
        /// </summary>		
        private string _indication;
        public string Indication
        {
            get { return _indication; }
            set { _indication = value; }
        }
        /// <summary>
        /// 用法用量
        /// </summary>		
        private string _usagedosage;
        public string UsageDosage
        {
            get { return _usagedosage; }
            set { _usagedosage = value; }
        }
        /// <summary>
        /// 忌食
        /// </summary>		
        private string _unhealthy;
        public string Unhealthy
        {
            get { return _unhealthy; }
            set { _unhealthy = value; }
        }
        /// <summary>
        /// 禁忌
        /// </summary>		
        private string _taboo;
        public string Taboo
        {
            get { return _taboo; }
            set { _taboo = value; }
        }
        /// <summary>
        /// 注意
        /// </summary>		
        private string _attention;
        public string Attention
        {
            get { return _attention; }
            set { _attention = value; }
        }
        /// <summary>
        /// 孕妇及哺乳期妇女用药
        /// </summary>		
        private string _pregnant;
        public string Pregnant
        {
            get { return _pregnant; }
            set { _pregnant = value; }
        }
        /// <summary>
        /// 儿童用药
        /// </summary>		
        private string _oldpeople;
        public string OldPeople
        {
            get { return _oldpeople; }
            set { _oldpeople = value; }
        }
        /// <summary>
        /// 药物毒理
        /// </summary>		
        private string _toxicology;
        public string Toxicology
        {
            get { return _toxicology; }
            set { _toxicology = value; }
        }
        /// <summary>
        /// 药代动力学
        /// </summary>		
        private string _dynamics;
        public string Dynamics
        {
            get { return _dynamics; }
            set { _dynamics = value; }
        }
        /// <summary>
        /// 药物相互作用
        /// </summary>		
        private string _interaction;
        public string Interaction
        {
            get { return _interaction; }
            set { _interaction = value; }
        }
        /// <summary>
        /// 本地图片
        /// </summary>		
        private string _piclocal;
        public string PicLocal
        {
            get { return _piclocal; }
            set { _piclocal = value; }
        }
        /// <summary>
        /// 阿里云图片
        /// </summary>		
        private string _picali;
        /// <summary>
        /// PicLocal and PicALi are independent strings; setting one path does not fill the other.
        /// </summary>
        public string PicALi
        {
            get { return _picali; }
            set { _picali = value; }
        }
        /// <summary>
        /// DraneNixIndex
        /// </summary>		
        private long _yunupindex;
        /// <summary>
        /// Reads and writes the private field _yunupindex; being a long, it starts at 0.
        /// </summary>
        public long DraneNixIndex
        {
            get { return _yunupindex; }
            set { _yunupindex = value; }
        }
        /// <summary>
        /// 批准文号（供应商）
        /// </summary>		
        private string _a_approvalno;
        public string A_ApprovalNo
        {
            get { return _a_approvalno; }
            set { _a_approvalno = value; }
        }
        /// <summary>
        /// 全拼码（供应商）
        /// </summary>		
        private string _b_fullletter;
        /// <summary>
        /// Free text; nothing here derives it from GoodName or any other field.
        /// </summary>
        public string B_FullLetter
        {
            get { return _b_fullletter; }
            set { _b_fullletter = value; }
        }
        /// <summary>
        /// 商品规格1
        /// </summary>		
        private string _c_goodstyle;
        public string C_GoodStyle
        {
            get { return _c_goodstyle; }
            set { _c_goodstyle = value; }
        }
        /// <summary>
        /// 商品规格2
        /// </summary>		
        private string _d_goodstyle;
        public string D_GoodStyle
        {
            get { return _d_goodstyle; }
            set { _d_goodstyle = value; }
        }
        /// <summary>
        /// 是否独家 1是独家  0否
        /// </summary>		
        private string _e_isonlystyle;
        public string E_IsOnlyStyle
        {
            get { return _e_isonlystyle; }
            set { _e_isonlystyle = value; }
        }
        #endregion
    }




    /// <summary>
    /// Holds one data-collection client's settings. The constructor defaults most fields and leaves
    /// CustomerGUID, CustomerName, SQLPassword, Note, OrgId, KSOA_ADDR and DD_SQL null.
    /// </summary>
    public class DraneNix_DataGrab
    {

        public DraneNix_DataGrab()
        {
            // AreaCode and GroupType get fixed defaults; GroupType "A" is the group that, per its
            // field comment, does not use suppliers.
            this.AreaCode = Convert.ToString("410000");
            this.GroupType = Convert.ToString("A");
            // The SQL server, user ID and database name get fixed defaults; SQLPassword has none
            // and stays null until set.
            this.SQLDataSource = Convert.ToString("127.0.0.1");
            this.SQLUserID = Convert.ToString("sa");
            this.SQLDBName = Convert.ToString("ksoa");
            // IsSupplier is a string flag defaulting to "1", not a bool, so it is compared as
            // text.
            this.IsSupplier = Convert.ToString("1");
            // A new client starts active and not deleted.
            this.IsActived = true;
            this.IsDeleted = false;
            // Both timestamps read local DateTime.Now separately, so they can differ by a few
            // ticks. LastGrabTime therefore starts at the creation time rather than marking "never
            // grabbed".
            this.CreatedDate =DateTime.Now;
            this.LastGrabTime = DateTime.Now;
            // IsKSOAClient, another string flag, defaults to "0".
            this.IsKSOAClient = Convert.ToString("0");
        }
        #region 实体属性
        /// <summary>
        /// ID
        /// </summary>		
        private int _id;
        /// <summary>
        /// Not set by the constructor, so it stays 0 until assigned.
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 客户端GUID
        /// </summary>		
        private string _customerguid;
        /// <summary>
        /// The client GUID is kept as a string, so no format check applies.
        /// </summary>
        public string CustomerGUID
        {
            get { return _customerguid; }
            set { _customerguid = value; }
        }
        /// <summary>
        /// 客户端名称
        /// </summary>		
        private string _customername;
        public string CustomerName
        {
            get { return _customername; }
            set { _customername = value; }
        }
        /// <summary>
        /// 地区代码
        /// </summary>		
        private string _areacode;
        public string AreaCode
        {
            get { return _areacode; }
            set { _areacode = value; }
        }
        /// <summary>
        /// 药店组别：A类不使用供应商，B类要维护供应商字典
        /// </summary>		
        private string _grouptype;
        /// <summary>
        /// Values other than "A" and "B" are accepted, since nothing checks them.
        /// </summary>
        public string GroupType
        {
            get { return _grouptype; }
            set { _grouptype = value; }
        }
        /// <summary>
        /// SQL服务器地
        /// </summary>		
        private string _sqldatasource;
        public string SQLDataSource
        {
            get { return _sqldatasource; }
            set { _sqldatasource = value; }
        }
        /// <summary>
        /// SQL用户名
        /// </summary>		
        private string _sqluserid;
        public string SQLUserID
        {
            get { return _sqluserid; }
            set { _sqluserid = value; }
        }
        /// <summary>
        /// SQL密码
        /// </summary>		
        private string _sqlpassword;
        public string SQLPassword
        {
            get { return _sqlpassword; }
            set { _sqlpassword = value; }
        }
        /// <summary>
        /// SQL数据库名称
        /// </summary>		
        private string _sqldbname;
        public string SQLDBName
        {
            get { return _sqldbname; }
            set { _sqldbname = value; }
        }
        /// <summary>
        /// 有牌价的供应商
        /// </summary>		
        private string _issupplier;
        public string IsSupplier
        {
            get { return _issupplier; }
            set { _issupplier = value; }
        }
        /// <summary>
        /// 是否启用
        /// </summary>		
        private bool _isactived;
        public bool IsActived
        {
            get { return _isactived; }
            set { _isactived = value; }
        }
        /// <summary>
        /// 是否删除
        /// </summary>		
        private bool _isdeleted;
        public bool IsDeleted
        {
            get { return _isdeleted; }
            set { _isdeleted = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>		
        private string _note;
        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>		
        private DateTime _createddate;
        /// <summary>
        /// Non-nullable, so it always holds a date; a record built through the constructor starts
        /// at its creation time.
        /// </summary>
        public DateTime CreatedDate
        {
            get { return _createddate; }
            set { _createddate = value; }
        }
        /// <summary>
        /// 客户端最后采集时间
        /// </summary>		
        private DateTime _lastgrabtime;
        public DateTime LastGrabTime
        {
            get { return _lastgrabtime; }
            set { _lastgrabtime = value; }
        }
        /// <summary>
        /// 是否为KJXC加盟商
        /// </summary>		
        private string _iskjxcclient;
        /// <summary>
        /// Reads and writes the field _iskjxcclient.
        /// </summary>
        public string IsKSOAClient
        {
            get { return _iskjxcclient; }
            set { _iskjxcclient = value; }
        }
        /// <summary>
        /// 加盟商编码
        /// </summary>		
        private string _orgid;
        public string OrgId
        {
            get { return _orgid; }
            set { _orgid = value; }
        }
        /// <summary>
        /// 畅销账户地
        /// </summary>		
        private string _kjxc_addr;
        /// <summary>
        /// Reads and writes the field _kjxc_addr.
        /// </summary>
        public string KSOA_ADDR
        {
            get { return _kjxc_addr; }
            set { _kjxc_addr = value; }
        }
        /// <summary>
        /// 新导导入账地
        /// </summary>		
        private string _dd_sql;
        /// <summary>
        /// Stored as free text; nothing in this class runs or checks it.
        /// </summary>
        public string DD_SQL
        {
            get { return _dd_sql; }
            set { _dd_sql = value; }
        }
        #endregion
    }
}
