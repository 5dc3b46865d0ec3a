using System;
namespace Evsatra.Frm.AppSale.BaseClass
{
	/// <summary>
	/// JXC_S_CorpInfo:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class JXC_S_CorpInfo
	{
		/// <summary>
		/// Binary serialization of this [Serializable] type writes the private fields by name, so
		/// renaming or retyping a field breaks reading data serialized earlier.
		/// </summary>
		public JXC_S_CorpInfo()
		{}
		#region Model
		private string _id;
		private string _corpname;
		private string _corpcode;
		private string _orgdeptno;
		private string _corppassword;
		private string _areacode;
		private string _areaname;
		private string _corpadress;
		private string _license;
		private string _linkname;
		private string _linktel;
		private string _mobile;
		private string _qq;
		private string _msn;
		private string _email;
		private string _products;
		/// <summary>
		/// Unlike its neighbours this field has no underscore. As a bool it starts false, so a new
		/// corp is not fixed until this is set.
		/// </summary>
		private bool isfixedcorp;
		private string _corptypecode;
		private string _corptypename;
		private string _hDDSeri;
		private string _updateAddress;
		private string _ltAddress;
		/// <summary>
		/// Starts at 1, so a newly built instance reads as enabled (1 enabled, 2 disabled). Nothing
		/// here rejects other values.
		/// </summary>
		private int _status = 1;
		private string _mACAddress;
		/// <summary>
		/// Holds DateTime.MinValue until assigned, which callers may need to tell apart from a real
		/// start time.
		/// </summary>
		private DateTime _finallyStartTime;
		private int _zDCount;
		private string _refSeqNo;
		/// <summary>
		/// 自动生成的唯一码
		/// </summary>
		public string ID
		{
			// No value is generated here; ID stays null until something assigns it.
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 企业名称
		/// </summary>
		public string CorpName
		{
			set{ _corpname=value;}
			get{return _corpname;}
		}
		/// <summary>
		/// 企业名称助记符
		/// </summary>
		public string CorpCode
		{
			set{ _corpcode=value;}
			get{return _corpcode;}
		}
		/// <summary>
		/// 组织机构代码
		/// </summary>
		public string OrgDeptNo
		{
			set{ _orgdeptno=value;}
			get{return _orgdeptno;}
		}
		/// <summary>
		/// 企业登入密码
		/// </summary>
		public string CorpPassword
		{
			set{ _corppassword=value;}
			get{return _corppassword;}
		}
		/// <summary>
		/// 省市区编码
		/// </summary>
		public string AreaCode
		{
			set{ _areacode=value;}
			get{return _areacode;}
		}
		/// <summary>
		/// 省市区名称
		/// </summary>
		public string AreaName
		{
			set{ _areaname=value;}
			get{return _areaname;}
		}
		/// <summary>
		/// 企业地址
		/// </summary>
		public string CorpAdress
		{
			set{ _corpadress=value;}
			get{return _corpadress;}
		}
		/// <summary>
		/// 企业营业执照
		/// </summary>
		public string License
		{
			set{ _license=value;}
			get{return _license;}
		}
		/// <summary>
		/// 联系人
		/// </summary>
		public string LinkName
		{
			set{ _linkname=value;}
			get{return _linkname;}
		}
		/// <summary>
		/// 联系电话
		/// </summary>
		public string LinkTel
		{
			set{ _linktel=value;}
			get{return _linktel;}
		}
		/// <summary>
		/// 手机
		/// </summary>
		public string Mobile
		{
			set{ _mobile=value;}
			get{return _mobile;}
		}
		/// <summary>
		/// QQ
		/// </summary>
		public string QQ
		{
			set{ _qq=value;}
			get{return _qq;}
		}
		/// <summary>
		/// MSN
		/// </summary>
		public string MSN
		{
			set{ _msn=value;}
			get{return _msn;}
		}
		/// <summary>
		/// Email
		/// </summary>
		public string Email
		{
			set{ _email=value;}
			get{return _email;}
		}
		/// <summary>
		/// 经营品种
		/// </summary>
		public string Products
		{
			set{ _products=value;}
			get{return _products;}
		}
		/// <summary>
		/// 是否固定客户
		/// </summary>
		public bool IsFixedCorp
		{
			set{ isfixedcorp=value;}
			get{return isfixedcorp;}
		}
		/// <summary>
		/// 企业类型编码
		/// </summary>
		public string CorpTypeCode
		{
			set{ _corptypecode=value;}
			get{return _corptypecode;}
		}
		/// <summary>
		/// 企业类型名称
		/// </summary>
		public string CorpTypeName
		{
			set{ _corptypename=value;}
			get{return _corptypename;}
		}
		/// <summary>
		/// 机器硬盘序列号
		/// </summary>
		public string HDDSeri
		{
			set{ _hDDSeri=value;}
			get{return _hDDSeri;}
		}
		/// <summary>
		/// 升级域名
		/// </summary>
		public string UpdateAddress
		{
			set{ _updateAddress=value;}
			get{return _updateAddress;}
		}
		/// <summary>
		/// 用户域名（后台管理后台绑定域名，用户通过此域名访问后台管理平台）
		/// </summary>
		public string LtAddress
		{
			set{ _ltAddress=value;}
			get{return _ltAddress;}
		}
		/// <summary>
		/// 1:启用 2：停用 
		/// </summary>
		public int Status
		{
			set{ _status=value;}
			get{return _status;}
		}
		/// <summary>
		/// MAC地址
		/// </summary>
		public string MACAddress
		{
			set{ _mACAddress=value;}
			get{return _mACAddress;}
		}
		/// <summary>
		/// 最后启动时间
		/// </summary>
		public DateTime FinallyStartTime
		{
			set{ _finallyStartTime=value;}
			get{return _finallyStartTime;}
		}
		/// <summary>
		/// 卓动识6.0U盾的防伪码
		/// </summary>
		public int ZDCount
		{
			set{ _zDCount=value;}
			get{return _zDCount;}
		}
		/// <summary>
		/// 关联编码，用于关联第三方数据
		/// </summary>
		public string RefSeqNo
		{
			set{ _refSeqNo=value;}
			get{return _refSeqNo;}
		}
		#endregion Model
		#region 扩展
	    /// <summary>
	    /// These two sit outside the Model region and have no named backing field, so they are not
	    /// among the described columns above.
	    /// </summary>
	    public string MainCode { get; set; }
	    public string MainName { get; set; }
		#endregion
	}
}
