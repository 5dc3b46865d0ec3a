/*
 * Holds one standard goods record. It covers a standard code, national code, goods type, barcode,
 * generic and product names, dosage-form code and name, specification, usage period, import flag,
 * manufacturer and address, two date-accuracy settings, drug type, approval number, data version
 * and audit fields. It is partial and has no logic; each property reads and writes its private
 * field directly. Its goods fields share names with GoodStdConcatDrugReg, but the key here is ID
 * rather than VID.
 */
using System;

namespace Evsatra.Busi.Entity
{
	/// <summary> 
    ///商品基础表 
	/// </summary>
	public partial class JXC_B_GoodStdInfo
	{
		# region Model
        private int _id;
        private string _goodstdcode;
        private string _gbcode;
        /// <summary>
        /// Integer goods type code that reads as 0 when unset. JXC_B_GoodsType also has an int
        /// Code, but no reference between the two is held.
        /// </summary>
        private int _goodtype;
        private string _goodbarcode;
        private string _goodname;
        private string _productname;
        /// <summary>
        /// DoCode and DoesType are stored side by side, and nothing keeps the code and the name in
        /// step.
        /// </summary>
        private string _docode;
        private string _doestype;
        private string _style;
        /// <summary>
        /// Plain integer with no range check, so zero and negative values pass unchanged.
        /// </summary>
        private int _usemonth;
        private bool _isimport;
        private string _factory;
        private string _factoryaddr;
        /// <summary>
        /// Both accuracy settings are raw integers whose values this class does not interpret.
        /// </summary>
        private int _mftdateaccuracy;
        private int _validperiodaccuracy;
        private int _drgtype;
        /// <summary>
        /// Plain text; no reference to a JXC_B_DrugRegInfo record is held here.
        /// </summary>
        private string _apvno;
        private string _dataversion;
        /// <summary>
        /// Non-nullable DateTime, so unset values read as DateTime.MinValue.
        /// </summary>
        private DateTime _createtime;
        private DateTime _edittime;
        /// <summary>
        /// Plain int, so an unset editor reads as 0.
        /// </summary>
        private int _edituserid;
        private string _editusername;

		/// <summary>
        ///  ID
		/// </summary>
		public int ID
		{
			set{ _id = value;}
			get{return _id;}
		}
		/// <summary>
        ///  商品标准编码
		/// </summary>
		public string GoodStdCode
		{
			set{ _goodstdcode = value;}
			get{return _goodstdcode;}
		}
		/// <summary>
        ///  国药准字
		/// </summary>
		public string GbCode
		{
			set{ _gbcode = value;}
			get{return _gbcode;}
		}
		/// <summary>
        ///  商品类型
		/// </summary>
		public int GoodType
		{
			set{ _goodtype = value;}
			get{return _goodtype;}
		}
		/// <summary>
        ///  厂商商品货号
		/// </summary>
		public string GoodBarCode
		{
			set{ _goodbarcode = value;}
			get{return _goodbarcode;}
		}
		/// <summary>
        ///  通用名
		/// </summary>
		public string GoodName
		{
			set{ _goodname = value;}
			get{return _goodname;}
		}
		/// <summary>
        ///  商品名
		/// </summary>
		public string ProductName
		{
			set{ _productname = value;}
			get{return _productname;}
		}
		/// <summary>
        ///  剂型编码
		/// </summary>
		public string DoCode
		{
			set{ _docode = value;}
			get{return _docode;}
		}
		/// <summary>
        ///  剂型
		/// </summary>
		public string DoesType
		{
			set{ _doestype = value;}
			get{return _doestype;}
		}
		/// <summary>
        ///  规格
		/// </summary>
		public string Style
		{
			set{ _style = value;}
			get{return _style;}
		}
		/// <summary>
        ///  使用期限
		/// </summary>
		public int UseMonth
		{
			set{ _usemonth = value;}
			get{return _usemonth;}
		}
		/// <summary>
        ///  是否进口
		/// </summary>
		public bool IsImport
		{
			set{ _isimport = value;}
			get{return _isimport;}
		}
		/// <summary>
        ///  生产厂商
		/// </summary>
		public string Factory
		{
			set{ _factory = value;}
			get{return _factory;}
		}
		/// <summary>
        ///  生产地址
		/// </summary>
		public string FactoryAddr
		{
			set{ _factoryaddr = value;}
			get{return _factoryaddr;}
		}
		/// <summary>
        ///  生产日期输入精度
		/// </summary>
		public int MftDateAccuracy
		{
			set{ _mftdateaccuracy = value;}
			get{return _mftdateaccuracy;}
		}
		/// <summary>
        ///  失效日期输入精度
		/// </summary>
		public int ValidPeriodAccuracy
		{
			set{ _validperiodaccuracy = value;}
			get{return _validperiodaccuracy;}
		}
		/// <summary>
        ///  药品类型
		/// </summary>
		public int DrgType
		{
			set{ _drgtype = value;}
			get{return _drgtype;}
		}
		/// <summary>
        ///  批准文号
		/// </summary>
		public string ApvNo
		{
			set{ _apvno = value;}
			get{return _apvno;}
		}
		/// <summary>
        ///  数据版本
		/// </summary>
		public string DataVersion
		{
			set{ _dataversion = value;}
			get{return _dataversion;}
		}
		/// <summary>
        ///  创建时间
		/// </summary>
		public DateTime CreateTime
		{
			set{ _createtime = value;}
			get{return _createtime;}
		}
		/// <summary>
        ///  编辑时间
		/// </summary>
		public DateTime EditTime
		{
			set{ _edittime = value;}
			get{return _edittime;}
		}
		/// <summary>
        ///  编辑用户ID
		/// </summary>
		public int EditUserID
		{
			set{ _edituserid = value;}
			get{return _edituserid;}
		}
		/// <summary>
        ///  编辑用户名
		/// </summary>
		public string EditUserName
		{
			set{ _editusername = value;}
			get{return _editusername;}
		}
		#endregion Model

	}
}
