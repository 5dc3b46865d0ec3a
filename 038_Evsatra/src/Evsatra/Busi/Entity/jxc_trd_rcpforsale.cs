/*
 * Records a prescription tied to a sale by SaleNo, as a plain mutable object whose properties read
 * and write private fields without checks. ID is filled once per instance from
 * CommonUtil.CreateGUID at construction, and the setter can replace it. Every other member starts
 * at its type default. The prescription body is held as one string in RcpContent rather than as
 * line objects. DeptID, DoctID, CreatorID, DeployID and PartyMemberID each come as a nullable ID
 * plus a separately set name string.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 非账单销售处方
    /// </summary>
    public class jxc_trd_rcpforsale
    {
        private string _id = Evsatra.Base.Utility.CommonUtil.CreateGUID();
        /// <summary>
        /// 主键
        /// </summary>
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _saleno;
        /// <summary>
        /// 登记编码
        /// </summary>
        public string SaleNo
        {
            get { return _saleno; }
            set { _saleno = value; }
        }
        /// <summary>
        /// Defaults to false here but to true in JXC_Trd_RcpMain, so copying between the two needs
        /// an explicit assignment.
        /// </summary>
        private bool _isinnerrcp;
        /// <summary>
        /// 用户特殊处理非账单处方
        /// </summary>
        public bool IsInnerRcp
        {
            get { return _isinnerrcp; }
            set { _isinnerrcp = value; }
        }
        private string _clientname;
        /// <summary>
        /// 患者姓名
        /// </summary>
        public string ClientName
        {
            get { return _clientname; }
            set { _clientname = value; }
        }
        /// <summary>
        /// A new record has Sex false, whereas JXC_Trd_RcpMain.ClientSex starts true. Callers
        /// decide what each value means.
        /// </summary>
        private bool _sex;
        /// <summary>
        /// 性别
        /// </summary>
        public bool Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        /// <summary>
        /// Nullable, so an unknown age stays null instead of 0, unlike JXC_Trd_RcpMain.ClientAge.
        /// </summary>
        private int? _age;
        /// <summary>
        /// 年龄
        /// </summary>
        public int? Age
        {
            get { return _age; }
            set { _age = value; }
        }
        /// <summary>
        /// IDNum, Contact and Address are stored as given, with no format check or masking in this
        /// class.
        /// </summary>
        private string _idnum;
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IDNum
        {
            get { return _idnum; }
            set { _idnum = value; }
        }
        private string _contact;
        /// <summary>
        /// 联系方式
        /// </summary>
        public string Contact
        {
            get { return _contact; }
            set { _contact = value; }
        }
        private string _address;
        /// <summary>
        /// 家庭住址
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        private string _hospitalname;
        /// <summary>
        /// 所在医院
        /// </summary>
        public string HospitalName
        {
            get { return _hospitalname; }
            set { _hospitalname = value; }
        }
        private int? _deptid;
        /// <summary>
        /// 科室Id
        /// </summary>
        public int? DeptID
        {
            get { return _deptid; }
            set { _deptid = value; }
        }
        private string _deptname;
        /// <summary>
        /// 科室名称
        /// </summary>
        public string DeptName
        {
            get { return _deptname; }
            set { _deptname = value; }
        }
        private int? _doctid;
        /// <summary>
        /// 医生Id
        /// </summary>
        public int? DoctID
        {
            get { return _doctid; }
            set { _doctid = value; }
        }
        private string _doctname;
        /// <summary>
        /// 医生姓名
        /// </summary>
        public string DoctName
        {
            get { return _doctname; }
            set { _doctname = value; }
        }
        /// <summary>
        /// One string for the whole prescription text. No structure or length limit is applied
        /// here, and the text is not built from JXC_Trd_RcpList rows.
        /// </summary>
        private string _rcpcontent;
        /// <summary>
        /// 处方内容
        /// </summary>
        public string RcpContent
        {
            get { return _rcpcontent; }
            set { _rcpcontent = value; }
        }
        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// Has no initializer, unlike JXC_Trd_RcpMain.MakeRcpTime, so CreateTime reads
        /// DateTime.MinValue until the caller sets it.
        /// </summary>
        private DateTime _createtime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        /// <summary>
        /// Each ID and name pair is set independently: assigning CreatorID, DeployID or
        /// PartyMemberID does not fill the matching name.
        /// </summary>
        private int? _creatorid;
        /// <summary>
        /// 创建人Id
        /// </summary>
        public int? CreatorID
        {
            get { return _creatorid; }
            set { _creatorid = value; }
        }
        private string _creatorname;
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatorName
        {
            get { return _creatorname; }
            set { _creatorname = value; }
        }
        private int? _deployid;
        /// <summary>
        /// 导药台
        /// </summary>
        public int? DeployID
        {
            get { return _deployid; }
            set { _deployid = value; }
        }
        private string _deployname;
        /// <summary>
        /// 导药台名称
        /// </summary>
        public string DeployName
        {
            get { return _deployname; }
            set { _deployname = value; }
        }
        /// <summary>
        /// Nullable like the other IDs, so null means no value was recorded.
        /// </summary>
        private int? _partyMemberID;
        /// <summary>
        /// 执业药师Id
        /// </summary>
        public int? PartyMemberID
        {
            get { return _partyMemberID; }
            set { _partyMemberID = value; }
        }
        private string _partyMemberName;
        /// <summary>
        /// 执业药师
        /// </summary>
        public string PartyMemberName
        {
            get { return _partyMemberName; }
            set { _partyMemberName = value; }
        }
    }
}
