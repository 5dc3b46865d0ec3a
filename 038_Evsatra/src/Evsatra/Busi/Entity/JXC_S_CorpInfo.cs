/*
 * Describes one enterprise account: names and codes, contact details, machine identifiers such as
 * a disk serial and MAC address, an opening status, banking and headquarters data, and time
 * stamps. The older members wrap private fields while the later ones are auto-properties, and none
 * of them validates or converts what it is given. The only initialised field is _status, which
 * starts at 1, so every other member starts as null, false, zero or DateTime.MinValue.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// A plain data holder with no constructor, so callers fill it member by member.
    /// </summary>
    public class JXC_S_CorpInfo
    {
        //ID
        private string _id;
        //企业名称
        private string _corpname;
        //企业编码
        private string _corpcode;
        //所属部门ID
        private string _orgdeptno;
        //企业密码
        private string _corppassword;
        //区域编码
        private string _areacode;
        //区域名称
        private string _areaname;
        //企业地址
        private string _corpadress;
        //邮政编码
        private string _license;
        //联系人
        private string _linkname;
        //联系电话
        private string _linktel;
        //手机
        private string _mobile;
        //QQ
        private string _qq;
        //MSN
        private string _msn;
        //E-MAIL
        private string _email;
        //经营品种
        private string _products;
        //是否固定
        private bool isfixedcorp;
        //企业类型编码
        private string _corptypecode;
        //企业类型名称
        private string _corptypename;
        //硬盘序列号
        private string _hDDSeri;
        //最近更新地址
        private string _updateAddress;
        //门户网站地址
        private string _ltAddress;
        //是否开通
        private int _status = 1;
        //MAC地址
        private string _mACAddress;
        //最后启动时间
        private DateTime _finallyStartTime;
        //终端数量
        private int _zDCount;

        /// <summary>
        /// Backing field for RefSeqNo, null until set.
        /// </summary>
        private string _refSeqNo;
        /// <summary>
        /// ID is a string here, while JXC_S_CashRegister uses an int ID, so keys of the two cannot
        /// be mixed without conversion.
        /// </summary>
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string CorpName
        {
            get { return _corpname; }
            set { _corpname = value; }
        }

        public string CorpCode
        {
            get { return _corpcode; }
            set { _corpcode = value; }
        }

        public string OrgDeptNo
        {
            get { return _orgdeptno; }
            set { _orgdeptno = value; }
        }

        /// <summary>
        /// The class stores and returns the password exactly as assigned; it applies no hashing or
        /// masking of its own.
        /// </summary>
        public string CorpPassword
        {
            get { return _corppassword; }
            set { _corppassword = value; }
        }

        /// <summary>
        /// AreaCode and AreaName are independent strings; setting one does not update or check the
        /// other.
        /// </summary>
        public string AreaCode
        {
            get { return _areacode; }
            set { _areacode = value; }
        }

        public string AreaName
        {
            get { return _areaname; }
            set { _areaname = value; }
        }

        public string CorpAdress
        {
            get { return _corpadress; }
            set { _corpadress = value; }
        }

        public string License
        {
            get { return _license; }
            set { _license = value; }
        }

        public string LinkName
        {
            get { return _linkname; }
            set { _linkname = value; }
        }

        public string LinkTel
        {
            get { return _linktel; }
            set { _linktel = value; }
        }

        public string Mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }

        public string QQ
        {
            get { return _qq; }
            set { _qq = value; }
        }

        public string MSN
        {
            get { return _msn; }
            set { _msn = value; }
        }

        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        public string Products
        {
            get { return _products; }
            set { _products = value; }
        }

        /// <summary>
        /// Defaults to false because the backing field has no initialiser.
        /// </summary>
        public bool IsFixedCorp
        {
            get { return isfixedcorp; }
            set { isfixedcorp = value; }
        }

        public string CorpTypeCode
        {
            get { return _corptypecode; }
            set { _corptypecode = value; }
        }

        public string CorpTypeName
        {
            get { return _corptypename; }
            set { _corptypename = value; }
        }

        /// <summary>
        /// HDDSeri and MACAddress are free-form strings; the class does not check their format.
        /// </summary>
        public string HDDSeri
        {
            get { return _hDDSeri; }
            set { _hDDSeri = value; }
        }

        public string UpdateAddress
        {
            get { return _updateAddress; }
            set { _updateAddress = value; }
        }

        public string LtAddress
        {
            get { return _ltAddress; }
            set { _ltAddress = value; }
        }

        /// <summary>
        /// Starts at 1 from the field initialiser, unlike the other int member ZDCount which starts
        /// at 0, so a freshly built object already reads as status 1.
        /// </summary>
        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string MACAddress
        {
            get { return _mACAddress; }
            set { _mACAddress = value; }
        }

        /// <summary>
        /// Non-nullable, so it reads DateTime.MinValue until set; FirstBusinessTime and
        /// FirstStartTime below are nullable instead and start as null.
        /// </summary>
        public DateTime FinallyStartTime
        {
            get { return _finallyStartTime; }
            set { _finallyStartTime = value; }
        }

        /// <summary>
        /// A plain int with no lower bound; a new instance reports 0.
        /// </summary>
        public int ZDCount
        {
            get { return _zDCount; }
            set { _zDCount = value; }
        }



        /// <summary>
        /// Stored and returned unchanged; null until assigned.
        /// </summary>
        public string RefSeqNo
        {
            get { return _refSeqNo; }
            set { _refSeqNo = value; }
        }


        /// <summary>
        /// 开户银行
        /// </summary>
        public string Bank { get; set; }
        /// <summary>
        /// 银行账号
        /// </summary>
        public string BankAccount { get; set; }
        /// <summary>
        /// 首次营业时间
        /// </summary>
        public DateTime? FirstBusinessTime { get; set; }
        /// <summary>
        /// 法人
        /// </summary>
        public string Legaler { get; set; }
        /// <summary>
        /// 总部编码
        /// </summary>
        public string MainCode { get; set; }
        /// <summary>
        /// 标准药店编码
        /// </summary>
        public string StandDrugCode { get; set; }
        /// <summary>
        /// 标准机构编码
        /// </summary>
        public string StandOrgCode { get; set; }
        /// <summary>
        /// 标准机构名称
        /// </summary>
        public string StandOrgName { get; set; }
        /// <summary>
        /// 专属客服
        /// </summary>
        public string ssfzr { get; set; }
        /// <summary>
        /// 业务负责人
        /// </summary>
        public string ywfzr { get; set; }

        /// <summary>
        /// 总部名称
        /// </summary>
        public string MainName { get; set; }
        /// <summary>
        /// 首次启用时间
        /// </summary>
        public DateTime? FirstStartTime { get; set; }
    }
}
