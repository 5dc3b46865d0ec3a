/*
 * Holds one line of a sale as a flat data record: the goods sold, their batch and dates, quantity
 * and amounts, the people involved and the day-end report marks. Nearly every property is a plain
 * get/set over a private field or an auto-property, so the class stores values but checks nothing
 * and keeps no two fields in step. Only three members compute anything. BatchNoNew passes BatchNo
 * through FieldValueHelper on each read, SellerName falls back to OperName and caches it, and
 * GoodTypeText turns the GoodType code into a label. Each new instance gets its own ID at
 * construction, which the setter can overwrite.
 */
using System;
using System.Runtime.CompilerServices;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// 销售流水
    /// </summary>
    public class JXC_Trd_SaleList
    {
        /// <summary>
        /// A fresh Guid is made for each instance and its dashes are removed, giving 32 hex
        /// characters. Two lines built from the same data still get different IDs unless the setter
        /// copies one over.
        /// </summary>
        public string ID { get; set; } = Guid.NewGuid().ToString().Replace("-", "");
        /// <summary>
        /// Backing fields for the properties below. Within this class each is touched only by its
        /// own property, except that SellerName also reads OperName, so setting one value never
        /// changes another.
        /// </summary>
        private string _saleno;
        private DateTime _trdtime;
        private string _goodcode;
        private string _goodstdcode;
        private string _gbcode;
        /// <summary>
        /// _goodtype holds the numeric goods code that GoodTypeText maps to a label; _drgtype below
        /// uses its own separate code set.
        /// </summary>
        private int _goodtype;
        private string _goodbarcode;
        private string _goodname;
        private string _productname;
        private string _factory;
        private string _docode;
        private string _doestype;
        private string _style;
        private string _batchno;
        /// <summary>
        /// Nullable, so an unknown production or expiry date stays null instead of
        /// DateTime.MinValue. The string forms in _mftdateex and _usefuldateex are stored apart and
        /// are never derived from these.
        /// </summary>
        private DateTime? _mftdate;
        private DateTime? _usefuldate;
        private string _mftdateex;
        private string _usefuldateex;
        private bool _isimport;
        private string _factoryaddr;
        private int _drgtype;
        private string _apvno;
        private bool _isretail;
        private string _unit;
        /// <summary>
        /// _quantity is an int, so a sale line cannot hold a fractional quantity.
        /// </summary>
        private int _quantity;
        private decimal _price;
        private decimal _payment;
        private decimal _commamt;
        private decimal _integral;
        /// <summary>
        /// _rcpdrgtype is nullable, letting a line carry no prescription class at all, which is
        /// distinct from any numeric code.
        /// </summary>
        private int? _rcpdrgtype;
        private string _sbno;
        private string _ybdrgtype;
        private string _rxtype;
        private int _sellerid;
        private int _memberid;
        private int _dealtype;
        private string _saletype;
        private string _giftgoodcode;
        private int _operid;
        private DateTime _opertime;
        private int _rptstatus;
        private string _rptfilename;
        private string _rcpid;
        private int _rptbeforestatus;
        private bool _monCode;
        private string _minunit;
        private int _minunitcount;
        private int _convertrate;
        /// <summary>
        /// 会员卡类型
        /// </summary>
        private string _montype;
        private string _rxsalename;
        private string _identitycard;
        private int _retailrate;
        private decimal _cost;
        /// <summary>
        /// Initialised to false explicitly, which matches the default a bool field would get
        /// anyway.
        /// </summary>
        private bool isYBDrug = false;
        private int _discountIntegralState;
        /// <summary>
        /// 流水号
        /// </summary>
        public string SaleNo { get { return _saleno; } set { _saleno = value; } }
        /// <summary>
        /// 交易时间
        /// </summary>
        public DateTime TrdTime { get { return _trdtime; } set { _trdtime = value; } }
        /// <summary>
        /// 货品ID
        /// </summary>
        public string GoodCode { get { return _goodcode; } set { _goodcode = value; } }
        /// <summary>
        /// 本位码
        /// </summary>
        public string GoodStdCode { get { return _goodstdcode; } set { _goodstdcode = value; } }
        /// <summary>
        /// 产品编码
        /// </summary>
        public string GBCode { get { return _gbcode; } set { _gbcode = value; } }
        /// <summary>
        /// 商品类型 0;药品;1器械;2化妆品;3保健品;4食品;5中药饮片;6中药材;7诊疗项目;9;其他
        /// </summary>
        public int GoodType { get { return _goodtype; } set { _goodtype = value; } }
        /// <summary>
        /// 商品条码
        /// </summary>
        public string GoodBarCode { get { return _goodbarcode; } set { _goodbarcode = value; } }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodName { get { return _goodname; } set { _goodname = value; } }
        /// <summary>
        /// 品种名称
        /// </summary>
        public string ProductName { get { return _productname; } set { _productname = value; } }
        /// <summary>
        /// 商品厂家
        /// </summary>
        public string Factory { get { return _factory; } set { _factory = value; } }
        /// <summary>
        /// 剂型 待编码
        /// </summary>
        public string DoCode { get { return _docode; } set { _docode = value; } }
        /// <summary>
        /// 剂型类型
        /// </summary>
        public string DoesType { get { return _doestype; } set { _doestype = value; } }
        /// <summary>
        /// 商品规格
        /// </summary>
        public string Style { get { return _style; } set { _style = value; } }
        /// <summary>
        /// 批性:6位+5位（日期+流水）
        /// </summary>
        public string BatchNo { get { return _batchno; } set { _batchno = value; } }
        /// <summary>
        /// Has no setter or backing field. Each read calls FieldValueHelper.SubstringFieldBatchNo
        /// on the current BatchNo, so it reflects the latest BatchNo and cannot be assigned
        /// directly.
        /// </summary>
        public string BatchNoNew
        {
            get
            {
                return FieldValueHelper.SubstringFieldBatchNo(this.BatchNo);
            }
        }
        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? MftDate
        {
            get { return _mftdate; }
            set { _mftdate = value; }
        }
        /// <summary>
        /// 效期
        /// </summary>
        public DateTime? UsefulDate
        {
            get { return _usefuldate; }
            set { _usefuldate = value; }
        }
        /// <summary>
        /// 生产日期(带格式)
        /// </summary>
        public string MftDateEx
        {
            // Stored as given. Changing MftDate does not update this text, nor the other way
            // round, so the two can disagree unless both are set.
            get { return _mftdateex; }
            set { _mftdateex = value; }
        }
        /// <summary>
        /// 效期(带格式)
        /// </summary>
        public string UsefulDateEx
        {
            get { return _usefuldateex; }
            set { _usefuldateex = value; }
        }
        /// <summary>
        /// 是否进口
        /// </summary>
        public bool IsImport { get { return _isimport; } set { _isimport = value; } }
        /// <summary>
        /// 厂家地址
        /// </summary>
        public string FactoryAddr { get { return _factoryaddr; } set { _factoryaddr = value; } }
        /// <summary>
        /// 贷款类型 现阶段生成的 0-非处方药 1-处方药 2-生物制品 3-中药饮片 4-中成药 5-医疗器械 6-化妆品 7-保健品 9-其他
        /// </summary>
        public int DrgType { get { return _drgtype; } set { _drgtype = value; } }
        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApvNo { get { return _apvno; } set { _apvno = value; } }

        /// <summary>
        /// 是否零售价 0-否 1-是
        /// </summary>
        public bool IsRetail { get { return _isretail; } set { _isretail = value; } }
        /// <summary>
        /// 单位，待编码
        /// </summary>
        public string Unit { get { return _unit; } set { _unit = value; } }
        /// <summary>
        /// 数量
        /// </summary>
        public int Quantity { get { return _quantity; } set { _quantity = value; } }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get { return _price; } set { _price = value; } }
        /// <summary>
        /// Kept apart from Price. Nothing in this class copies Price into it, so it holds whatever
        /// the caller last stored, or 0 if it was never set.
        /// </summary>
        public decimal OldPrice { get; set; }

        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal Payment { get { return _payment; } set { _payment = value; } }
        /// <summary>
        /// 提成金额
        /// </summary>
        public decimal CommAmt { get { return _commamt; } set { _commamt = value; } }
        /// <summary>
        /// 商品积分
        /// </summary>
        public decimal Integral { get { return _integral; } set { _integral = value; } }
        /// <summary>
        /// 处方药类别 :1-甲类 2-乙类
        /// </summary>
        public int? RcpDrgType
        {
            get { return _rcpdrgtype; }
            set { _rcpdrgtype = value; }
        }
        /// <summary>
        /// 整包装,医保单据编号为*时销售数量使用
        /// </summary>
        public string SBNo { get { return _sbno; } set { _sbno = value; } }
        /// <summary>
        /// 医保用贷款类型,待编码展示
        /// </summary>
        public string YBDrgType { get { return _ybdrgtype; } set { _ybdrgtype = value; } }
        /// <summary>
        /// 处方病种
        /// </summary>
        public string RxType { get { return _rxtype; } set { _rxtype = value; } }
        /// <summary>
        /// 销售员
        /// </summary>
        public int SellerID { get { return _sellerid; } set { _sellerid = value; } }

        /// <summary>
        /// Cache for SellerName. Once the getter has filled it from OperName, it keeps that name
        /// even if OperName changes later.
        /// </summary>
        private string _sellername;
        /// <summary>
        /// 销售员名称
        /// </summary>
        public string SellerName
        {
            get
            {
                // A null, empty or whitespace-only seller name is replaced by OperName and written
                // back. Example: _sellername is " " and OperName is "A", so the getter returns "A"
                // and stores it; a later change of OperName to "B" still returns "A". If OperName
                // is null too, null is returned and the fallback is tried again on the next read.
                if (string.IsNullOrWhiteSpace(_sellername)) _sellername = this.OperName;
                return _sellername;
            }
            set
            {
                _sellername = value;
            }
        }
        /// <summary>
        /// 会员
        /// </summary>
        public int MemberID { get { return _memberid; } set { _memberid = value; } }
        /// <summary>
        /// 会员名称
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// 交易类型  1 正常交易 2 提取交易
        /// </summary>
        public int DealType { get { return _dealtype; } set { _dealtype = value; } }
        /// <summary>
        /// 销售类型  0 正常销售 1 处方销售 2 批发销售   5 赠品销售
        /// </summary>
        public string SaleType { get { return _saletype; } set { _saletype = value; } }
        /// <summary>
        /// 赠品编号
        /// </summary>
        public string GiftGoodCode { get { return _giftgoodcode; } set { _giftgoodcode = value; } }
        /// <summary>
        /// 操作员
        /// </summary>
        public int OperID { get { return _operid; } set { _operid = value; } }
        /// <summary>
        /// 操作员姓名
        /// </summary>
        public string OperName { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperTime { get { return _opertime; } set { _opertime = value; } }
        /// <summary>
        /// 日结日志序号
        /// </summary>
        public int RptStatus { get { return _rptstatus; } set { _rptstatus = value; } }
        /// <summary>
        /// 日结日志文件名
        /// </summary>
        public string RptFileName { get { return _rptfilename; } set { _rptfilename = value; } }
        /// <summary>
        /// 电子小票号
        /// </summary>
        public string RcpID { get {return _rcpid; } set { _rcpid = value; } }
        /// <summary>
        /// 日结前日结标记
        /// </summary>
        public int RptBeforeStatus { get { return _rptbeforestatus; } set { _rptbeforestatus = value; } }
        /// <summary>
        /// 是否会员价
        /// </summary>
        public bool MonCode { get { return _monCode; } set { _monCode = value; } }

        /// <summary>
        /// 最小单位
        /// </summary>
        public string MinUnit { get { return _minunit; } set { _minunit = value; } }
        /// <summary>
        /// 最小单位个数
        /// </summary>
        public int MinUnitCount { get { return _minunitcount; } set { _minunitcount = value; } }
        /// <summary>
        /// 单位转换量
        /// </summary>
        public int ConvertRate { get { return _convertrate; } set { _convertrate = value; } }
        /// <summary>
        /// 会员卡类型
        /// </summary>

        public string MonType { get { return _montype; } set { _montype = value; } }
        /// <summary>
        /// 处方药销售人姓名
        /// </summary>
        public string RxSaleName { get { return _rxsalename; } set { _rxsalename = value; } }
        /// <summary>
        /// 处方药销售员身份证
        /// </summary>
        public string IdentityCard { get { return _identitycard; } set { _identitycard = value; } }

        /// <summary>
        /// Nullable, so an unset value is null rather than 0. These three are independent of Price,
        /// Payment and CommAmt and are never filled from them here.
        /// </summary>
        public decimal? FPrice { get; set; }
        public decimal? FPayment { get; set; }
        public decimal? CommAmtABC { get; set; }

        /// <summary>
        /// RetailRate is an int here while Cost is a decimal; neither takes part in any computation
        /// in this class.
        /// </summary>
        public int RetailRate { get { return _retailrate; } set { _retailrate = value; } }
        public decimal Cost { get { return _cost; } set { _cost = value; } }
        public bool IsYBDrug { get { return isYBDrug; } set { isYBDrug = value; } }
        /// <summary>
        /// Read-only label derived from GoodType on each read. With no backing field, it cannot
        /// drift from the code.
        /// </summary>
        public string GoodTypeText
        {
            get
            {
                // This starting value is overwritten by every branch below, because the default
                // branch catches any code that is not listed.
                string goodTypeText = "药品";
                switch (this.GoodType)
                {
                    case 0:
                        goodTypeText = "药品";
                        break;
                    case 1:
                        goodTypeText = "器械";
                        break;
                    case 2:
                        goodTypeText = "化妆品";
                        break;
                    case 3:
                        goodTypeText = "保健品";
                        break;
                    case 4:
                        goodTypeText = "食品";
                        break;
                    case 5:
                        goodTypeText = "中药饮片";
                        break;
                    case 6:
                        goodTypeText = "中药材";
                        break;
                    case 7:
                        goodTypeText = "诊疗项目";
                        break;
                    // Code 9 shares the default branch, so 8, negative numbers and any other
                    // unlisted code also read as "其他". For example, GoodType 8 gives "其他" and
                    // GoodType 5 gives "中药饮片".
                    case 9:
                    default:
                        goodTypeText = "其他";
                        break;
                }

                return goodTypeText;
            }
        }
        /// <summary>
        /// 折扣比例
        /// </summary>
        public int DiscountIntegralState
        {
            // Stored and returned as an int, with no scaling or range check applied here.
            get
            {
                return _discountIntegralState;
            }
            set
            {
                _discountIntegralState = value;
            }
        }
        /// <summary>
        /// 会员手机号
        /// </summary>
        public string TelPhone { get; set; }
        /// <summary>
        /// 提成对
        /// </summary>
        private string _commlevelmoney;
        /// <summary>
        /// These commission values are strings, held apart from the decimal CommAmt; nothing here
        /// parses them or keeps them in step with it.
        /// </summary>
        private string _commlevel;
        private string _commlevelamt;
        public string CommLevelMoney
        {
            get
            {
                return _commlevelmoney;
            }
            set
            {
                _commlevelmoney = value;
            }
        }

        /// <summary>
        /// 提成比率
        /// </summary>
        public string CommLevel
        {
            get
            {
                return _commlevel;
            }
            set
            {
                _commlevel = value;
            }
        }
        /// <summary>
        /// 提成金额
        /// </summary>
        public string CommLevelAmt
        {
            get
            {
                return _commlevelamt;
            }
            set
            {
                _commlevelamt = value;
            }
        }
        /// <summary>
        /// The remaining properties use backing fields declared at the end of the class. Each is a
        /// plain pass-through that starts as null.
        /// </summary>
        public string OrderNo
        {
            get
            {
                return _orderno;
            }

            set
            {
                _orderno = value;
            }
        }
        public string UserName
        {
            get
            {
                return _username;
            }

            set
            {
                _username = value;
            }
        }

        public string CardNo
        {
            get
            {
                return _cardno;
            }

            set
            {
                _cardno = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        public string SaleRemark
        {
            get
            {
                return _saleremark;
            }

            set
            {
                _saleremark = value;
            }
        }
        /// <summary>
        /// Backing fields for OrderNo, UserName, CardNo, Name and SaleRemark. As string fields they
        /// start as null until assigned.
        /// </summary>
        private string _orderno;
        private string _fprice;
        private string _username;
        private string _cardno;
        private string _name;
        private string _saleremark;
    }
}
