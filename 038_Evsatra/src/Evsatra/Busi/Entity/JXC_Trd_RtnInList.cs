/*
 * Holds one detail row of a retail return as plain settable properties, with no validation and no
 * computed values. Each row carries the return number and time, the client, the goods and batch,
 * quantity, price and amount, review and filing state, and packing and unit-conversion figures.
 * The only work done at construction is giving ID a value from CommonUtil.CreateGUID; every other
 * member starts at its type's default. JXC_Trd_RtnInListByIO adds approval number, dosage form,
 * import flag, barcode, drug type and registration number on top of the base row.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 零售退货单详细日志 Entity
    /// </summary>
    public class JXC_Trd_RtnInList
    {
        /// <summary>
        /// Runs once per new instance, so every row has an ID before any setter is called.
        /// Assigning ID afterwards replaces it with any string, including null.
        /// </summary>
        private string _id = CommonUtil.CreateGUID();

        /// <summary>
        /// 唯一标识
        /// </summary>
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Starts as null. The class does not check that it matches a header's RtnNo, so keeping a
        /// row attached to its return is up to the code that fills it.
        /// </summary>
        private string _rtnno;
        /// <summary>
        /// 零售退货单号
        /// </summary>
        public string RtnNo
        {
            get { return _rtnno; }
            set { _rtnno = value; }
        }

        /// <summary>
        /// This field has no initializer, unlike the header's RtnTime. An unset row therefore reads
        /// DateTime.MinValue rather than its creation time.
        /// </summary>
        private DateTime _rtntime;
        /// <summary>
        /// 零售退货时间
        /// </summary>
        public DateTime RtnTime
        {
            get { return _rtntime; }
            set { _rtntime = value; }
        }

        // <summary>
        /// 客户单位内码
        /// </summary>
        private int? _clientid;
        /// <summary>
        /// Nullable, so null means no client was given, a state a plain int could not tell apart
        /// from client 0.
        /// </summary>
        public int? ClientID
        {
            get { return _clientid; }
            set { _clientid = value; }
        }

        private string _clientname;
        /// <summary>
        /// 客户单位名称
        /// </summary>
        public string ClientName
        {
            get { return _clientname; }
            set { _clientname = value; }
        }

        private string _goodcode;
        /// <summary>
        /// 商品内部编码
        /// </summary>
        public string GoodCode
        {
            get { return _goodcode; }
            set { _goodcode = value; }
        }

        private string _goodstdcode;
        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodStdCode
        {
            get { return _goodstdcode; }
            set { _goodstdcode = value; }
        }

        /// <summary>
        /// GoodType has no range check, so any int is accepted, including the default 0.
        /// </summary>
        private int _goodtype;
        /// <summary>
        /// 商品类型
        /// </summary>
        public int GoodType
        {
            get { return _goodtype; }
            set { _goodtype = value; }
        }

        /// <summary>
        /// DrugName and GoodName are separate strings. Neither falls back to the other when it is
        /// null.
        /// </summary>
        private string _drugname;
        /// <summary>
        /// 药品商品名
        /// </summary>
        public string DrugName
        {
            get { return _drugname; }
            set { _drugname = value; }
        }

        private string _goodname;
        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodName
        {
            get { return _goodname; }
            set { _goodname = value; }
        }

        private string _factory;
        /// <summary>
        /// 生产企业-批准文号
        /// </summary>
        public string Factory
        {
            get { return _factory; }
            set { _factory = value; }
        }

        private string _batchno;
        /// <summary>
        /// 生产批号
        /// </summary>
        public string BatchNo
        {
            get { return _batchno; }
            set { _batchno = value; }
        }

        /// <summary>
        /// Null means no production date was given.
        /// </summary>
        private DateTime? _mftdate;
        /// <summary>
        /// 药品生产日期
        /// </summary>
        public DateTime? MftDate
        {
            get { return _mftdate; }
            set { _mftdate = value; }
        }

        /// <summary>
        /// An unset expiry date is null, not DateTime.MinValue as with the non-nullable time fields
        /// further down.
        /// </summary>
        private DateTime? _usefuldate;
        /// <summary>
        /// 药品有效期
        /// </summary>
        public DateTime? UsefulDate
        {
            get { return _usefuldate; }
            set { _usefuldate = value; }
        }
        /// <summary>
        /// Keeps the raw text beside MftDate. Neither value is parsed from or rebuilt from the
        /// other, so setting one leaves the other as it was and the two can disagree.
        /// </summary>
        private string _mftdateex;
        /// <summary>
        /// 业务系统原始的生产日期格式
        /// </summary>
        public string MftDateEx
        {
            get { return _mftdateex; }
            set { _mftdateex = value; }
        }
        private string _usefuldateex;
        /// <summary>
        /// 业务系统原始的有效日期格式
        /// </summary>
        public string UsefulDateEx
        {
            get { return _usefuldateex; }
            set { _usefuldateex = value; }
        }
        /// <summary>
        /// Quantity is an int, so it holds whole units of Unit. Nothing here rejects zero or
        /// negative values.
        /// </summary>
        private int _quantity;
        /// <summary>
        /// 零售退货数
        /// </summary>
        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        private string _unit;
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        /// <summary>
        /// Decimal keeps prices exact to the cent. An unset Price is 0.
        /// </summary>
        private decimal _price;
        /// <summary>
        /// 零售价格
        /// </summary>
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }

        private bool _isretailunit;
        /// <summary>
        /// 是否拆零销售
        /// </summary>
        public bool IsRetailUnit
        {
            get { return _isretailunit; }
            set { _isretailunit = value; }
        }

        /// <summary>
        /// Stored, not derived. Setting Quantity to 3 and Price to 12.50 leaves TotalAmt at 0 until
        /// it is set itself, so callers keep it in step with the other two.
        /// </summary>
        private decimal _totalamt;
        /// <summary>
        /// 零售总金额
        /// </summary>
        public decimal TotalAmt
        {
            get { return _totalamt; }
            set { _totalamt = value; }
        }

        private string _rtnrsn;
        /// <summary>
        /// 零售退货原因
        /// </summary>
        public string RtnRsn
        {
            get { return _rtnrsn; }
            set { _rtnrsn = value; }
        }

        /// <summary>
        /// Pretreatment, Result, QltyCase and VerifyRst are free text. No fixed set of values is
        /// enforced for any of them.
        /// </summary>
        private string _pretreatment;
        /// <summary>
        /// 前期处理情况
        /// </summary>
        public string Pretreatment
        {
            get { return _pretreatment; }
            set { _pretreatment = value; }
        }

        private string _result;
        /// <summary>
        /// 处理结果
        /// </summary>
        public string Result
        {
            get { return _result; }
            set { _result = value; }
        }

        private string _qltycase;
        /// <summary>
        /// 质量情况
        /// </summary>
        public string QltyCase
        {
            get { return _qltycase; }
            set { _qltycase = value; }
        }

        private string _verifyrst;
        /// <summary>
        /// 验证结果
        /// </summary>
        public string VerifyRst
        {
            get { return _verifyrst; }
            set { _verifyrst = value; }
        }

        private bool _moncode;
        /// <summary>
        /// 商品监管码,只有以下范围的二级代码需要不为空: A 经营，B 使用 ，D 药品下载批准文号
        /// </summary>
        public bool MonCode
        {
            get { return _moncode; }
            set { _moncode = value; }
        }

        /// <summary>
        /// PackLevel and PackRate are ints defaulting to 0. A row whose packing was never set reads
        /// 0, not 1.
        /// </summary>
        private int _packlevel;
        /// <summary>
        /// 包装级别
        /// </summary>
        public int PackLevel
        {
            get { return _packlevel; }
            set { _packlevel = value; }
        }

        private int _packrate;
        /// <summary>
        /// 包装转换率
        /// </summary>
        public int PackRate
        {
            get { return _packrate; }
            set { _packrate = value; }
        }

        /// <summary>
        /// This is the row's own review flag. It is set separately from the header's ChkState and
        /// is not linked to it.
        /// </summary>
        private bool _chkstate;
        /// <summary>
        /// 本单据是否审核
        /// </summary>
        public bool ChkState
        {
            get { return _chkstate; }
            set { _chkstate = value; }
        }

        /// <summary>
        /// Non-nullable, so a row that was never reviewed reads DateTime.MinValue instead of null.
        /// Callers that need to tell "not yet" from a real time must compare against that value.
        /// </summary>
        private DateTime _firstchktime;
        /// <summary>
        /// 首次审批时间
        /// </summary>
        public DateTime FirstChkTime
        {
            get { return _firstchktime; }
            set { _firstchktime = value; }
        }

        private DateTime _adjsubmittime;
        /// <summary>
        /// 最近修改时间
        /// </summary>
        public DateTime AdjSubmitTime
        {
            get { return _adjsubmittime; }
            set { _adjsubmittime = value; }
        }

        /// <summary>
        /// A plain int. The class does not limit it to the values in its summary, and it does not
        /// copy the old value into RptBeforeStatus when it changes.
        /// </summary>
        private int _rptstatus;
        /// <summary>
        /// 当前申报状态（-1._不申报$0.上传正式库$1._已申报）
        /// </summary>
        public int RptStatus
        {
            get { return _rptstatus; }
            set { _rptstatus = value; }
        }

        private string _rptfilename;
        /// <summary>
        /// 上报文件名
        /// </summary>
        public string RptFileName
        {
            get { return _rptfilename; }
            set { _rptfilename = value; }
        }

        private string _gbcode;
        /// <summary>
        /// 商品批准文号（GB13887）或注册号
        /// </summary>
        public string GbCode
        {
            get { return _gbcode; }
            set { _gbcode = value; }
        }

        private string _minunit;
        /// <summary>
        /// 最小计量单位(最小售卖单位)
        /// </summary>
        public string MinUnit
        {
            get { return _minunit; }
            set { _minunit = value; }
        }

        /// <summary>
        /// MinUnit, MinUnitCount, ConvertRate and RetailRate are set independently, and no relation
        /// among them is computed. Unset ints read 0.
        /// </summary>
        private int _minunitcount;
        /// <summary>
        /// 最小售卖单位数量
        /// </summary>
        public int MinUnitCount
        {
            get { return _minunitcount; }
            set { _minunitcount = value; }
        }

        private int _convertrate;
        /// <summary>
        /// 换算比率
        /// </summary>
        public int ConvertRate
        {
            get { return _convertrate; }
            set { _convertrate = value; }
        }

        private int _rptbeforestatus;
        /// <summary>
        /// 上一次申报状态
        /// </summary>
        public int RptBeforeStatus
        {
            get { return _rptbeforestatus; }
            set { _rptbeforestatus = value; }
        }

        private string _style;
        /// <summary>
        /// 单据类型（非监管）
        /// </summary>
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }

        private int _retailrate;
        /// <summary>
        /// 零售单位的转换系数
        /// </summary>
        public int RetailRate
        {
            get { return _retailrate; }
            set { _retailrate = value; }
        }
        /// <summary>
        /// Integral, Cost and CommAmt are decimals defaulting to 0. None of them is worked out from
        /// Quantity, Price or TotalAmt within this class.
        /// </summary>
        private decimal _integral;
        /// <summary>
        /// 积分数量
        /// </summary>
        public decimal Integral
        {
            get { return _integral; }
            set { _integral = value; }
        }
        private decimal _cost;
        /// <summary>
        /// 药品批次的原始成本
        /// </summary>
        public decimal Cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        private string _doesType;
        /// <summary>
        /// 剂型
        /// </summary>
        public string DoesType
        {
            get { return _doesType; }
            set { _doesType = value; }
        }

        private decimal _commamt;
        /// <summary>
        /// 返点总金额
        /// </summary>
        public decimal CommAmt
        {
            get { return _commamt; }
            set { _commamt = value; }
        }

        /// <summary>
        /// A non-nullable int, so a row with no seller set reads 0.
        /// </summary>
        private int _sellerid;
        /// <summary>
        /// 营业员
        /// </summary>
        public int SellerID
        {
            get { return _sellerid; }
            set { _sellerid = value; }
        }
    }

    /// <summary>
    /// Extends the return row with product-identity and import fields. Because it derives from
    /// JXC_Trd_RtnInList, each new instance also gets its generated ID.
    /// </summary>
    public class JXC_Trd_RtnInListByIO:JXC_Trd_RtnInList
    {
        private string _apvno;
        /// <summary>
        /// 批准文号，对应 INVOICELIST 中的 FACTORY
        /// </summary>
        public string ApvNo
        {
            get { return _apvno; }
            set { _apvno = value; }
        }

        /// <summary>
        /// Backed by _doestype, a field of this class separate from the base class's _doesType.
        /// Which value a caller reaches depends on whether it holds the object as this type or as
        /// JXC_Trd_RtnInList.
        /// </summary>
        private string _doestype;
        /// <summary>
        /// 剂型规范，与业务系统对应
        /// </summary>
        public string DoesType
        {
            get { return _doestype; }
            set { _doestype = value; }
        }

        /// <summary>
        /// IsImport defaults to false. Nothing here requires RegNo when IsImport is true, or clears
        /// it when IsImport is false.
        /// </summary>
        private bool _isimport;
        /// <summary>
        /// 是否进口药品
        /// </summary>
        public bool IsImport
        {
            get { return _isimport; }
            set { _isimport = value; }
        }

        private string _goodbarcode;
        /// <summary>
        /// 药品条码
        /// </summary>
        public string GoodBarCode
        {
            get { return _goodbarcode; }
            set { _goodbarcode = value; }
        }

        /// <summary>
        /// DrugType is an int kept apart from the inherited GoodType. Neither is checked against
        /// the other.
        /// </summary>
        private int _drugtype;
        /// <summary>
        /// 药品类型
        /// </summary>
        public int DrugType
        {
            get { return _drugtype; }
            set { _drugtype = value; }
        }

        private string _regno;
        /// <summary>
        /// 注册证号（进口药品填）
        /// </summary>
        public string RegNo
        {
            get { return _regno; }
            set { _regno = value; }
        }
    }
}
