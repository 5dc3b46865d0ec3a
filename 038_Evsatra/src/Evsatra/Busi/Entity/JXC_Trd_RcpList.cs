/*
 * Holds one line of a prescription as a plain mutable record. Every property reads and writes its
 * own private backing field, with no checks, conversions or side effects, so values stay exactly
 * as the caller set them. Only ID gets a value at construction. Every other member starts at its
 * type default (null, 0, false, or DateTime.MinValue for the non-nullable dates) until a caller
 * assigns it. Nothing here computes one field from another, so whoever fills the object must keep
 * amounts, quantities and unit counts consistent. RcpNo and several reporting fields share names
 * and types with JXC_Trd_RcpMain.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 处方明细
    /// </summary>
	public class JXC_Trd_RcpList
	{
        /// <summary>
        /// CommonUtil.CreateGUID runs once per new instance, so each object built gets its own
        /// call. Assigning ID afterwards, for example when filling the object from a stored row,
        /// replaces that value.
        /// </summary>
        private string _id = Evsatra.Base.Utility.CommonUtil.CreateGUID();
        /// <summary>
        /// 主键
        /// </summary>
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Has the same name and type as JXC_Trd_RcpMain.RcpNo. The line keeps no reference to a
        /// main object, so within these classes this string is the only link between a line and its
        /// header.
        /// </summary>
        private string _rcpno;
        /// <summary>
        /// 处方编码
        /// </summary>
        public string RcpNo
        {
            get { return _rcpno; }
            set { _rcpno = value; }
        }
        /// <summary>
        /// Non-nullable with no initializer, so an instance that is never given a time reports
        /// DateTime.MinValue. JXC_Trd_RcpMain.MakeRcpTime differs: it starts at the moment its
        /// object was built.
        /// </summary>
        private DateTime _makercptime;
        /// <summary>
        /// 开方时间
        /// </summary>
        public DateTime MakeRcpTime
        {
            get { return _makercptime; }
            set { _makercptime = value; }
        }
        private string _client;
        /// <summary>
        /// 顾客姓名
        /// </summary>
        public string Client
        {
            get { return _client; }
            set { _client = value; }
        }
        private string _goodcode;
        /// <summary>
        /// 物价编码
        /// </summary>
        public string GoodCode
        {
            get { return _goodcode; }
            set { _goodcode = value; }
        }
        private string _goodstdcode;
        /// <summary>
        /// 商品标准码
        /// </summary>
        public string GoodStdCode
        {
            get { return _goodstdcode; }
            set { _goodstdcode = value; }
        }
        /// <summary>
        /// Nullable, so null (nothing assigned) stays distinct from a stored 0.
        /// </summary>
        private int? _goodtype;
        /// <summary>
        /// 商品类型
        /// </summary>
        public int? GoodType
        {
            get { return _goodtype; }
            set { _goodtype = value; }
        }
        private string _drugname;
        /// <summary>
        /// 通用名
        /// </summary>
        public string DrugName
        {
            get { return _drugname; }
            set { _drugname = value; }
        }
        private string _goodname;
        /// <summary>
        /// 商品名
        /// </summary>
        public string GoodName
        {
            get { return _goodname; }
            set { _goodname = value; }
        }
        private string _factory;
        /// <summary>
        /// 生产厂家
        /// </summary>
        public string Factory
        {
            get { return _factory; }
            set { _factory = value; }
        }
        private string _batchno;
        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchNo
        {
            get { return _batchno; }
            set { _batchno = value; }
        }
        /// <summary>
        /// MftDate and UsefulDate are nullable, so a missing date stays null instead of becoming
        /// DateTime.MinValue. The string fields MftDateEx and UsefulDateEx are stored separately
        /// and are not derived from them, so changing one does not update the other.
        /// </summary>
        private DateTime? _mftdate;
        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? MftDate
        {
            get { return _mftdate; }
            set { _mftdate = value; }
        }
        private DateTime? _usefuldate;
        /// <summary>
        /// 有效日期
        /// </summary>
        public DateTime? UsefulDate
        {
            get { return _usefuldate; }
            set { _usefuldate = value; }
        }
        private string _mftdateex;
        /// <summary>
        /// 生产日期扩展
        /// </summary>
        public string MftDateEx
        {
            get { return _mftdateex; }
            set { _mftdateex = value; }
        }
        private string _usefuldateex;
        /// <summary>
        /// 有效日期扩展
        /// </summary>
        public string UsefulDateEx
        {
            get { return _usefuldateex; }
            set { _usefuldateex = value; }
        }
        /// <summary>
        /// RcpQty and Quantity are separate ints with no relation enforced here. A line can carry
        /// RcpQty 3 and Quantity 2, for example, and neither setter rejects zero or negative
        /// values.
        /// </summary>
        private int _rcpqty;
        /// <summary>
        /// 处方数量
        /// </summary>
        public int RcpQty
        {
            get { return _rcpqty; }
            set { _rcpqty = value; }
        }
        private int _quantity;
        /// <summary>
        /// 销售数量
        /// </summary>
        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        private string _unit;
        /// <summary>
        /// 计量单位
        /// </summary>
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        private decimal _price;
        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// IsRetailUnit, PackLevel, PackRate, MinUnit, MinUnitCount, ConvertRate and RetailRate are
        /// each stored on their own, and no conversion between units happens in this class.
        /// </summary>
        private bool _isretailunit;
        /// <summary>
        /// 按最小单位卖
        /// </summary>
        public bool IsRetailUnit
        {
            get { return _isretailunit; }
            set { _isretailunit = value; }
        }
        /// <summary>
        /// Not computed from Price and Quantity. With Price 12.50 and Quantity 2, TotalAmt stays 0
        /// until a caller assigns 25.00 or any other value.
        /// </summary>
        private decimal _totalamt;
        /// <summary>
        /// 金额
        /// </summary>
        public decimal TotalAmt
        {
            get { return _totalamt; }
            set { _totalamt = value; }
        }
        private bool _moncode;
        /// <summary>
        /// 监管否
        /// </summary>
        public bool MonCode
        {
            get { return _moncode; }
            set { _moncode = value; }
        }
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
        /// 包装比
        /// </summary>
        public int PackRate
        {
            get { return _packrate; }
            set { _packrate = value; }
        }
        private bool _chkstate;
        /// <summary>
        /// 审核状态
        /// </summary>
        public bool ChkState
        {
            get { return _chkstate; }
            set { _chkstate = value; }
        }
        /// <summary>
        /// FirstChkTime and AdjSubmitTime are non-nullable, so a time that was never set reads as
        /// DateTime.MinValue rather than null. Code that checks whether a time has been set must
        /// compare against that value.
        /// </summary>
        private DateTime _firstchktime;
        /// <summary>
        /// 上传时间
        /// </summary>
        public DateTime FirstChkTime
        {
            get { return _firstchktime; }
            set { _firstchktime = value; }
        }
        private DateTime _adjsubmittime;
        /// <summary>
        /// 调整提交时间
        /// </summary>
        public DateTime AdjSubmitTime
        {
            get { return _adjsubmittime; }
            set { _adjsubmittime = value; }
        }
        /// <summary>
        /// RptStatus and RptBeforeStatus are plain ints that default to 0. The class gives no
        /// meaning to any value and never copies one into the other.
        /// </summary>
        private int _rptstatus;
        /// <summary>
        /// 上传状态
        /// </summary>
        public int RptStatus
        {
            get { return _rptstatus; }
            set { _rptstatus = value; }
        }
        private string _rptfilename;
        /// <summary>
        /// 文件名
        /// </summary>
        public string RptFileName
        {
            get { return _rptfilename; }
            set { _rptfilename = value; }
        }
        private string _gbcode;
        /// <summary>
        /// 国标码
        /// </summary>
        public string GbCode
        {
            get { return _gbcode; }
            set { _gbcode = value; }
        }
        private string _minunit;
        /// <summary>
        /// 最小单位
        /// </summary>
        public string MinUnit
        {
            get { return _minunit; }
            set { _minunit = value; }
        }
        private int _minunitcount;
        /// <summary>
        /// 最小单位数量
        /// </summary>
        public int MinUnitCount
        {
            get { return _minunitcount; }
            set { _minunitcount = value; }
        }
        private int _convertrate;
        /// <summary>
        /// 换算率
        /// </summary>
        public int ConvertRate
        {
            get { return _convertrate; }
            set { _convertrate = value; }
        }
        private int _rptbeforestatus;
        /// <summary>
        /// 上传之前状态
        /// </summary>
        public int RptBeforeStatus
        {
            get { return _rptbeforestatus; }
            set { _rptbeforestatus = value; }
        }

        /// <summary>
        /// Backs the Integral property, so a rename on either side must keep the getter and setter
        /// pointing at this field.
        /// </summary>
        private decimal _ontegral;
        /// <summary>
        /// 积分
        /// </summary>
        public decimal Integral
        {
            get { return _ontegral; }
            set { _ontegral = value; }
        }

            private string _style;
        /// <summary>
        /// 规格
        /// </summary>
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }

        private int _retailrate;
        /// <summary>
        /// OTC分药比
        /// </summary>
        public int RetailRate
        {
            get { return _retailrate; }
            set { _retailrate = value; }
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
        
	}
}
