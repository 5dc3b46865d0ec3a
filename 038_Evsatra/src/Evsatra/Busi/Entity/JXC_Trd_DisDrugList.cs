/*
 * Describes one goods line of a document identified by DisDrugNo, with supplier, product identity,
 * batch and expiry data, quantity and price, packaging and conversion factors, and reporting
 * status. Every property is a direct get/set over a private field. The only logic is the ID
 * default, produced by CommonUtil.CreateGUID when each instance is constructed. Value-type fields
 * start at their language defaults (0, false, DateTime.MinValue) and reference fields at null, so
 * an unassigned int code reads as the first entry of its code list.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    public class JXC_Trd_DisDrugList
    {
        /// <summary>
        /// 主表Guid
        /// </summary>
        private string _id = CommonUtil.CreateGUID();
        /// <summary>
        /// Filled once per new instance from CommonUtil.CreateGUID, so a line has an ID before any
        /// caller sets one. Assigning ID overwrites it, and the class does not check the new value.
        /// </summary>
        public string ID { get { return _id; } set { _id = value; } }

        /// <summary>
        /// 进货单号
        /// </summary>
        private string _disdrugno;
        /// <summary>
        /// Links the line to its header by document number. No header object is referenced, so
        /// matching lines to a header relies on equal strings.
        /// </summary>
        public string DisDrugNo { get { return _disdrugno; } set { _disdrugno = value; } }

        /// <summary>
        /// 销售时间
        /// </summary>
        private DateTime _disdrugtime;
        /// <summary>
        /// Has no initializer, so it reads DateTime.MinValue until copied in. The header type
        /// instead sets its own time to DateTime.Now.
        /// </summary>
        public DateTime DisDrugTime { get { return _disdrugtime; } set { _disdrugtime = value; } }

        /// <summary>
        /// 供货商ID
        /// </summary>
        private string _supplierid;
        public string SupplierID { get { return _supplierid; } set { _supplierid = value; } }

        /// <summary>
        /// 供货商名称
        /// </summary>
        private string _suppliername;
        public string SupplierName { get { return _suppliername; } set { _suppliername = value; } }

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
        private int _goodtype;
        /// <summary>
        /// A non-nullable int, so an unset line reads 0, the first code in its list. The dispensing
        /// line type keeps this field as int? instead.
        /// </summary>
        public int GoodType { get { return _goodtype; } set { _goodtype = value; } }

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
        /// The nullable date and its string companion MftDateEx are separate fields, and setting
        /// one does not update the other. A line can therefore hold readable text while the date is
        /// null.
        /// </summary>
        public DateTime? MftDate { get { return _mftdate; } set { _mftdate = value; } }

        /// <summary>
        /// 有效期至
        /// </summary>
        private DateTime? _usefuldate;
        /// <summary>
        /// Same pairing as MftDate: UsefulDate may be null while UsefulDateEx holds text, and
        /// neither is derived from the other.
        /// </summary>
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
        /// Price, Quantity and TotalAmt are stored independently, and nothing here computes
        /// TotalAmt from Quantity times Price. For example, Quantity 3 at Price 2.50 leaves
        /// TotalAmt at 0 until 7.50 is assigned.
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
        /// <summary>
        /// Starts at 0, the first listed packaging level, whenever it is not assigned.
        /// </summary>
        public int PackLevel { get { return _packlevel; } set { _packlevel = value; } }

        /// <summary>
        /// 包装规格数
        /// </summary>
        private int _packrate;
        /// <summary>
        /// PackRate, MinUnitCount, ConvertRate and RetailRate are plain ints that default to 0.
        /// Callers using them as multipliers or divisors must assign them first.
        /// </summary>
        public int PackRate { get { return _packrate; } set { _packrate = value; } }

        /// <summary>
        /// 审核状态
        /// </summary>
        private bool _state;
        public bool State { get { return _state; } set { _state = value; } }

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
        /// Defaults to 0, the first status in its list. RptBeforeStatus uses the same code list but
        /// is a separate field, so saving the previous status before changing this one is up to the
        /// caller.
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
