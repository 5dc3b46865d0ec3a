using System;
namespace Evsatra.Frm.AppSale.BaseClass
{
	/// <summary>
	/// 处方表:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class jxc_trd_rcpforsale
	{
		/// <summary>
		/// Construction is not free: it runs the ID field initializer and so makes a CreateGUID
		/// call.
		/// </summary>
		public jxc_trd_rcpforsale()
		{}
		#region Model
		/// <summary>
		/// This initializer runs on every construction and builds a new MySQL object each time, so
		/// each fresh instance carries its own GUID. Assigning ID afterwards replaces it, and the
		/// generated value is then unused.
		/// </summary>
		private string _id=new MySQL().CreateGUID();
		private string _saleno;
		private bool _isinnerrcp;
		private string _clientname;
		/// <summary>
		/// true means male and false means female. The default false makes an unset record read as
		/// female.
		/// </summary>
		private bool _sex;
		/// <summary>
		/// Nullable, so an unknown age stays null rather than reading as 0. The nullable ID fields
		/// below follow the same rule.
		/// </summary>
		private int? _age;
		private string _idnum;
		private string _contact;
		private string _address;
		private string _hospitalname;
		private int? _deptid;
		private string _deptname;
		private int? _doctid;
		private string _doctname;
		private string _rcpcontent;
		private string _remark;
		/// <summary>
		/// Unlike the nullable fields, this is DateTime.MinValue until set, not null.
		/// </summary>
		private DateTime _createtime;
		private int? _creatorid;
		private string _creatorname;
		private int? _deployid;
		private string _deployname;
		private int? _partyMemberID;
		private string _partyMemberName;
        /// <summary>
        /// 身份证 0   医保卡 1  住院号 2   
        /// </summary>
        public int IDType { get; set; } 
		private string _Type;
		/// <summary>
		/// 扫描出来的类型
		/// </summary>
		public string Type
		{
			set{ _Type=value;}
			get{return _Type;}
		}
		private string _FileName;
		/// <summary>
		/// 文件文件
		/// </summary>
		public string FileName
		{
			set{ _FileName=value;}
			get{return _FileName;}
		}
		private int _flag;
		public int Flag
		{
			set{ _flag=value;}
			get{return _flag;}
		}
		/// <summary>
		/// The setter accepts any string, including null, and overwrites the GUID generated at
		/// construction.
		/// </summary>
		public string ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 销售单号
		/// </summary>
		public string SaleNo
		{
			set{ _saleno=value;}
			get{return _saleno;}
		}
		/// <summary>
		/// 是否院内处方
		/// </summary>
		public bool IsInnerRcp
		{
			set{ _isinnerrcp=value;}
			get{return _isinnerrcp;}
		}
		/// <summary>
		/// 患者姓名
		/// </summary>
		public string ClientName
		{
			set{ _clientname=value;}
			get{return _clientname;}
		}
		/// <summary>
		/// 患者性别：1-男，0-女
		/// </summary>
		public bool Sex
		{
			set{ _sex=value;}
			get{return _sex;}
		}
		/// <summary>
		/// 患者年龄
		/// </summary>
		public int? Age
		{
			set{ _age=value;}
			get{return _age;}
		}
		/// <summary>
		/// 身份证
		/// </summary>
		public string IDNum
		{
			set{ _idnum=value;}
			get{return _idnum;}
		}
		/// <summary>
		/// 联系电话
		/// </summary>
		public string Contact
		{
			set{ _contact=value;}
			get{return _contact;}
		}
		/// <summary>
		/// 联系地址
		/// </summary>
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
		}
		/// <summary>
		/// 就诊医院
		/// </summary>
		public string HospitalName
		{
			set{ _hospitalname=value;}
			get{return _hospitalname;}
		}
		/// <summary>
		/// 科室ID
		/// </summary>
		public int? DeptID
		{
			set{ _deptid=value;}
			get{return _deptid;}
		}
		/// <summary>
		/// 科室名称
		/// </summary>
		public string DeptName
		{
			set{ _deptname=value;}
			get{return _deptname;}
		}
		/// <summary>
		/// 医生ID
		/// </summary>
		public int? DoctID
		{
			set{ _doctid=value;}
			get{return _doctid;}
		}
		/// <summary>
		/// 医生名称
		/// </summary>
		public string DoctName
		{
			set{ _doctname=value;}
			get{return _doctname;}
		}
		/// <summary>
		/// 常规处方节点存储
		/// </summary>
		public string RcpContent
		{
			set{ _rcpcontent=value;}
			get{return _rcpcontent;}
		}
		/// <summary>
		/// 备注。
		/// </summary>
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		/// <summary>
		/// 制单时间
		/// </summary>
		public DateTime CreateTime
		{
			set{ _createtime=value;}
			get{return _createtime;}
		}
		/// <summary>
		/// 制单员ID
		/// </summary>
		public int? CreatorID
		{
			set{ _creatorid=value;}
			get{return _creatorid;}
		}
		/// <summary>
		/// 制单人员名称
		/// </summary>
		public string CreatorName
		{
			set{ _creatorname=value;}
			get{return _creatorname;}
		}
		/// <summary>
		/// 发药药师ID
		/// </summary>
		public int? DrugerId { get; set; }
        /// <summary>
        /// 发药药师名称
        /// </summary>
        public string DrugerName { get; set; }
        /// <summary>
        /// 审核人ID
        /// </summary>
        public int? ReviewerId { get; set; }
        /// <summary>
        /// 审核人名称
        /// </summary>
        public string ReviewerName { get; set; }
        /// <summary>
        /// 发药部门ID
        /// </summary>
        public int? DeployID
		{
			set{ _deployid=value;}
			get{return _deployid;}
		}
		/// <summary>
		/// 发药部门名称
		/// </summary>
		public string DeployName
		{
			set{ _deployname=value;}
			get{return _deployname;}
		}
		/// <summary>
		/// 党员ID
		/// </summary>
		public int? PartyMemberID
		{
			set{ _partyMemberID=value;}
			get{return _partyMemberID;}
		}
		/// <summary>
		/// 党员名称
		/// </summary>
		public string PartyMemberName
		{
			set{ _partyMemberName=value;}
			get{return _partyMemberName;}
		}
	    /// <summary>
	    /// 病灶
	    /// </summary>
	    public string Diagnosis { get; set; }
        /// <summary>
        /// 用药途径
        /// </summary>
        public string DrugWays { get; set; }
        /// <summary>
        /// 其它说明
        /// </summary>
        public string OtherDesc { get; set; }
        /// <summary>
        /// 中药用量
        /// </summary>
        public string ZyUseage { get; set; }
        /// <summary>
        /// 中药付数
        /// </summary>
        public int ZyRate { get; set; }
        /// <summary>
        /// 门诊抬头
        /// </summary>
        public string RcpTitle { get; set; }
        /// <summary>
        /// 民族
        /// </summary>
        public string Nation { get; set; }
        /// <summary>
        /// 社区
        /// </summary>
        public string Community { get; set; }
        #endregion Model
    }
}
