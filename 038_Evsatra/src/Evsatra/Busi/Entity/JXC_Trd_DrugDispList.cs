/*
 * Describes one dispensed goods line under the document number DrugDispNo. It records the client,
 * product identity, batch and expiry, prescribed and actual quantities, price and total, packaging
 * factors, reporting status and points. Each property simply reads or writes its private field
 * with no checks. The only initializer is ID, taken from CommonUtil.CreateGUID at construction;
 * unassigned value fields read as 0, false or DateTime.MinValue, and strings as null.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    public class JXC_Trd_DrugDispList
    {
        /// <summary>
        /// 主表Guid
        /// </summary>
        private string _id = CommonUtil.CreateGUID();
        /// <summary>
        /// Each new instance calls CommonUtil.CreateGUID once for its own value. A caller may
        /// overwrite the ID with any string.
        /// </summary>
        public string ID { get { return _id; } set { _id = value; } }

        /// <summary>
        /// 进货单号
        /// </summary>
        private string _drugdispno;
        /// <summary>
        /// A line matches its header only when this string equals the header's DrugDispNo. No
        /// object reference is kept.
        /// </summary>
        public string DrugDispNo { get { return _drugdispno; } set { _drugdispno = value; } }

        /// <summary>
        /// 销售时间
        /// </summary>
        private DateTime _drugdisptime;
        public DateTime DrugDispTime { get { return _drugdisptime; } set { _drugdisptime = value; } }

        /// <summary>
        /// 销售对象（身份证）
        /// </summary>
        private string _client;
        /// <summary>
        /// Stored as free text with no format check, so it holds whatever the caller assigns.
        /// </summary>
        public string Client { get { return _client; } set { _client = value; } }

        /// <summary>
        /// ERP商品编码
        /// </summary>
        private string _goodcode;
        public string GoodCode { get { return _goodcode; } set { _goodcode = value; } }

        /// <summary>
        /// 国家本位码
        /// </summary>
        private string _goodstdcode;
        public string GoodStdCode { get { return _goodstdcode; } set { _goodstdcode = value; } }

        /// <summary>
        /// 药品类型（0 普通药品  1 非药品 2 医疗器械）
        /// </summary>
        private int? _goodtype;
        /// <summary>
        /// Nullable here, so null means no type was given. Code reading it must handle null before
        /// comparing with the listed codes.
        /// </summary>
        public int? GoodType { get { return _goodtype; } set { _goodtype = value; } }

        /// <summary>
        /// 药品通用名称
        /// </summary>
        private string _drugname;
        public string DrugName { get { return _drugname; } set { _drugname = value; } }

        /// <summary>
        /// 商品名称
        /// </summary>
        private string _goodname;
        public string GoodName { get { return _goodname; } set { _goodname = value; } }

        /// <summary>
        /// 生产企业
        /// </summary>
        private string _factory;
        public string Factory { get { return _factory; } set { _factory = value; } }

        /// <summary>
        /// 产品批号
        /// </summary>
        private string _batchno;
        public string BatchNo { get { return _batchno; } set { _batchno = value; } }

        /// <summary>
        /// 生产日期
        /// </summary>
        private DateTime? _mftdate;
        /// <summary>
        /// MftDate and MftDateEx, like UsefulDate and UsefulDateEx, are independent. The class
        /// never parses the string or formats the date.
        /// </summary>
        public DateTime? MftDate { get { return _mftdate; } set { _mftdate = value; } }

        /// <summary>
        /// 有效期至
        /// </summary>
        private DateTime? _usefuldate;
        public DateTime? UsefulDate { get { return _usefuldate; } set { _usefuldate = value; } }

        /// <summary>
        /// 生产日期（字符描述）
        /// </summary>
        private string _mftdateex;
        public string MftDateEx { get { return _mftdateex; } set { _mftdateex = value; } }

        /// <summary>
        /// 有效期至（字符描述）
        /// </summary>
        private string _usefuldateex;
        public string UsefulDateEx { get { return _usefuldateex; } set { _usefuldateex = value; } }

        /// <summary>
        /// 配药量
        /// </summary>
        private int _rcpqty;
        /// <summary>
        /// RcpQty and Quantity are separate counts, and nothing here requires Quantity to equal or
        /// stay below RcpQty.
        /// </summary>
        public int RcpQty { get { return _rcpqty; } set { _rcpqty = value; } }

        /// <summary>
        /// 数量
        /// </summary>
        private int _quantity;
        public int Quantity { get { return _quantity; } set { _quantity = value; } }

        /// <summary>
        /// 商品单位
        /// </summary>
        private string _unit;
        public string Unit { get { return _unit; } set { _unit = value; } }

        /// <summary>
        /// 单价
        /// </summary>
        private decimal _price;
        /// <summary>
        /// TotalAmt is not computed from Price and Quantity. For instance, Quantity 2 at Price
        /// 12.00 leaves TotalAmt at 0 until the caller assigns 24.00.
        /// </summary>
        public decimal Price { get { return _price; } set { _price = value; } }

        /// <summary>
        /// 是否按零售计
        /// </summary>
        private bool _isretailunit;
        public bool IsRetailUnit { get { return _isretailunit; } set { _isretailunit = value; } }

        /// <summary>
        /// 已含发票税价金额
        /// </summary>
        private decimal _totalamt;
        public decimal TotalAmt { get { return _totalamt; } set { _totalamt = value; } }

        /// <summary>
        /// 监管码标识
        /// </summary>
        private bool _moncode;
        public bool MonCode { get { return _moncode; } set { _moncode = value; } }

        ///////////////////////////////////////////////扩充部分//////////////////////////////////////////

        /// <summary>
        /// 包装等级（0 大包装  1 中包装  2 小包装）
        /// </summary>
        private int _packlevel;
        public int PackLevel { get { return _packlevel; } set { _packlevel = value; } }

        /// <summary>
        /// 包装规格数
        /// </summary>
        private int _packrate;
        /// <summary>
        /// PackRate, MinUnitCount, ConvertRate and RetailRate all start at 0. A caller that
        /// multiplies or divides by them needs them assigned first.
        /// </summary>
        public int PackRate { get { return _packrate; } set { _packrate = value; } }

        /// <summary>
        /// 审核状态
        /// </summary>
        private bool _chkstate;
        /// <summary>
        /// Fills the role that the State property has on the other goods-line type: a bool that
        /// defaults to false.
        /// </summary>
        public bool ChkState { get { return _chkstate; } set { _chkstate = value; } }

        /// <summary>
        /// 首次检查时间
        /// </summary>
        private DateTime _firstchktime;
        public DateTime FirstChkTime { get { return _firstchktime; } set { _firstchktime = value; } }

        /// <summary>
        /// 调整提交时间
        /// </summary>
        private DateTime _adjsubmittime;
        public DateTime AdjSubmitTime { get { return _adjsubmittime; } set { _adjsubmittime = value; } }

        /// <summary>
        /// 上报状态（0 未传  1 已传  2 上传成功  3 上传失败  4 撤销成功  5 撤销失败）
        /// </summary>
        private int _rptstatus;
        /// <summary>
        /// RptStatus and RptBeforeStatus share one code list and both start at 0. Copying the
        /// current status into RptBeforeStatus before changing it is left to the caller.
        /// </summary>
        public int RptStatus { get { return _rptstatus; } set { _rptstatus = value; } }

        /// <summary>
        /// 上报文件
        /// </summary>
        private string _rptfilename;
        public string RptFileName { get { return _rptfilename; } set { _rptfilename = value; } }

        /// <summary>
        /// 国标码
        /// </summary>
        private string _gbcode;
        public string GbCode { get { return _gbcode; } set { _gbcode = value; } }

        /// <summary>
        /// 最小单位
        /// </summary>
        private string _minunit;
        public string MinUnit { get { return _minunit; } set { _minunit = value; } }

        /// <summary>
        /// 最小单位个数
        /// </summary>
        private int _minunitcount;
        public int MinUnitCount { get { return _minunitcount; } set { _minunitcount = value; } }

        /// <summary>
        /// 折算系数
        /// </summary>
        private int _convertrate;
        public int ConvertRate { get { return _convertrate; } set { _convertrate = value; } }

        /// <summary>
        /// 上报之前的状态（0 未传  1 已传  2 上传成功  3 上传失败  4 撤销成功  5 撤销失败）
        /// </summary>
        private int _rptbeforestatus;
        public int RptBeforeStatus { get { return _rptbeforestatus; } set { _rptbeforestatus = value; } }

        /// <summary>
        /// 积分
        /// </summary>
        private decimal _ontegral;
        /// <summary>
        /// The public name Integral is backed by the field _ontegral. Both refer to the same stored
        /// decimal, which starts at 0.
        /// </summary>
        public decimal Integral { get { return _ontegral; } set { _ontegral = value; } }

        /// <summary>
        /// 剂型
        /// </summary>
        private string _style;
        public string Style { get { return _style; } set { _style = value; } }

        /// <summary>
        /// 零售规格转换系数
        /// </summary>
        private int _retailrate;
        public int RetailRate { get { return _retailrate; } set { _retailrate = value; } }

        /// <summary>
        /// 给药途径
        /// </summary>
        private string _doesType;
        public string DoesType { get { return _doesType; } set { _doesType = value; } }

        ///////////////////////////////////////////////扩充部分结束//////////////////////////////////////////
    }
}
