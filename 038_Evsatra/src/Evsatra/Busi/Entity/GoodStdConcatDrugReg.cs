/*
 * Holds one flattened record that joins a product's standard goods data with fields from its drug
 * registration certificate, plus unit and conversion figures. It has no behaviour: every property
 * passes its value straight to a private field, so nothing is validated, trimmed or defaulted.
 * Numeric fields start at 0, boolean fields at false and string fields at null until a caller
 * assigns them.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 商品信息的根数据组装药品注册证信息实体
    /// </summary>
    public class GoodStdConcatDrugReg
    {
        /// <summary>
        /// Exposed through the VID property, while JXC_B_GoodStdInfo names the same kind of key ID,
        /// so the two names do not match.
        /// </summary>
        private int _vid;
        private string _goodstdcode;
        private string _gbcode;
        /// <summary>
        /// Declared as Int32, which is the same type as int, and the property exposes it as int.
        /// </summary>
        private Int32 _goodtype;
        private string _goodbarcode;
        private string _goodname;
        private string _productname;
        private string _docode;
        private string _doestype;
        private string _style;
        private Int32 _usemonth;
        /// <summary>
        /// False until set; this class keeps no link to the registration record's own import flag,
        /// so the two can differ if only one is copied.
        /// </summary>
        private bool _isimport;
        private string _factory;
        private string _factoryaddr;
        /// <summary>
        /// Both accuracy settings are stored as raw integers, and this class attaches no meaning to
        /// their values.
        /// </summary>
        private Int32 _mftdateaccuracy;
        private Int32 _validperiodaccuracy;
        private Int32 _drgtype;
        private string _apvno;
        /// <summary>
        /// The goods and registration entities carry a DataVersion field, but this type holds
        /// DataFrom instead and has no create or edit audit fields.
        /// </summary>
        private string _datafrom;
        /// <summary>
        /// 单位名称
        /// </summary>
        private string _unit;
        /// <summary>
        /// 最小单位名称
        /// </summary>
        private string _minunit;
        /// <summary>
        /// 最小换算量
        /// </summary>
        private int _minunitcount;
        /// <summary>
        /// 零售转换量
        /// </summary>
        private int _convertrate;

        /// <summary>
        /// 厂商ID
        /// </summary>
        private int _factoryid;
        /// <summary>
        /// 基本剂型
        /// </summary>
        private string _basetype;

        /// <summary>
        /// 基本剂型
        /// </summary>
        public string BaseType
        {
            // Kept apart from DoesType and DoCode, and nothing here keeps the three dosage-form
            // values consistent.
            get { return _basetype; }
            set { _basetype = value; }
        }
        /// <summary>
        /// 厂商ID
        /// </summary>
        public int FactoryID
        {
            // Zero until assigned; because it is an int, a missing manufacturer cannot be told
            // apart from ID 0.
            get { return _factoryid; }
            set { _factoryid = value; }
        }

        /// <summary>
        /// 商品ID
        /// </summary>
        public int VID
        {
            get { return _vid; }
            set { _vid = value; }
        }

        /// <summary>
        /// 商品标准编码
        /// </summary>
        public string GoodStdCode
        {
            get { return _goodstdcode; }
            set { _goodstdcode = value; }
        }

        /// <summary>
        /// 国标编码
        /// </summary>
        public string GbCode
        {
            get { return _gbcode; }
            set { _gbcode = value; }
        }

        /// <summary>
        /// 商品类型
        /// </summary>
        public int GoodType
        {
            // Integer type code stored as given; an unset record reads as 0.
            get { return _goodtype; }
            set { _goodtype = value; }
        }

        /// <summary>
        /// 厂商商品货号
        /// </summary>
        public string GoodBarCode
        {
            get { return _goodbarcode; }
            set { _goodbarcode = value; }
        }

        /// <summary>
        /// 通用名
        /// </summary>
        public string GoodName
        {
            get { return _goodname; }
            set { _goodname = value; }
        }

        /// <summary>
        /// 商品名
        /// </summary>
        public string ProductName
        {
            get { return _productname; }
            set { _productname = value; }
        }

        /// <summary>
        /// 剂型编码
        /// </summary>
        public string DoCode
        {
            get { return _docode; }
            set { _docode = value; }
        }

        /// <summary>
        /// 剂型
        /// </summary>
        public string DoesType
        {
            get { return _doestype; }
            set { _doestype = value; }
        }

        /// <summary>
        /// 规格
        /// </summary>
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }

        /// <summary>
        /// 使用期限
        /// </summary>
        public int UseMonth
        {
            // Stored as a plain count with no range check, so zero or negative values pass through
            // unchanged.
            get { return _usemonth; }
            set { _usemonth = value; }
        }

        /// <summary>
        /// 是否进口
        /// </summary>
        public bool IsImport
        {
            // False by default, so an object that was never filled reports not imported.
            get { return _isimport; }
            set { _isimport = value; }
        }

        /// <summary>
        /// 生产厂商
        /// </summary>
        public string Factory
        {
            get { return _factory; }
            set { _factory = value; }
        }

        /// <summary>
        /// 生产地址
        /// </summary>
        public string FactoryAddr
        {
            get { return _factoryaddr; }
            set { _factoryaddr = value; }
        }

        /// <summary>
        /// 生产日期输入精度
        /// </summary>
        public int MftDateAccuracy
        {
            get { return _mftdateaccuracy; }
            set { _mftdateaccuracy = value; }
        }

        /// <summary>
        /// 失效日期输入精度
        /// </summary>
        public int ValidPeriodAccuracy
        {
            get { return _validperiodaccuracy; }
            set { _validperiodaccuracy = value; }
        }

        /// <summary>
        /// 药品类型
        /// </summary>
        public int DrgType
        {
            // Integer drug type with no range check; the class does not interpret its values.
            get { return _drgtype; }
            set { _drgtype = value; }
        }

        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApvNo
        {
            get { return _apvno; }
            set { _apvno = value; }
        }

        /// <summary>
        /// 数据来源
        /// </summary>
        public string DataFrom
        {
            get { return _datafrom; }
            set { _datafrom = value; }
        }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        /// <summary>
        /// 最小单位名称
        /// </summary>
        public string MinUnit
        {
            get { return _minunit; }
            set { _minunit = value; }
        }
        /// <summary>
        /// 最小换算量
        /// </summary>
        public int MinUnitCount
        {
            // Zero by default and never checked, so a division by this count on an unset record
            // would divide by zero unless the caller guards it.
            get { return _minunitcount; }
            set { _minunitcount = value; }
        }
        /// <summary>
        /// 零售转换量
        /// </summary>
        public int ConvertRate
        {
            // Also defaults to 0 with no check. Any ratio arithmetic using it must handle the zero
            // that an unset record carries.
            get { return _convertrate; }
            set { _convertrate = value; }
        }
    }
}
