/*
 * Holds one corporation's registration record: identity, code, department number, password, area,
 * address, licence, contacts, products and a fixed-corporation flag. Each public property only
 * reads and writes its private backing field, with no validation, trimming or conversion, so null
 * and empty strings pass through unchanged. The later private fields add type, status, device,
 * start-time, count and reference-number details with their own defaults.
 */
using System;

namespace EvsaTra.Elralor.Data.Sync.Client.Entity {
	/// <summary>
	/// JXC_S_CorpInfo 的摘要说明
	/// </summary>
	public class JXC_S_CorpInfo
	{
        /// <summary>
        /// ID is kept as a string, so whatever format the source supplies is stored as is and no
        /// numeric range applies.
        /// </summary>
        private string _id;
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _corpname;
        public string CorpName
        {
            get { return _corpname; }
            set { _corpname = value; }
        }
        /// <summary>
        /// CorpCode has no check here for length or uniqueness, so nothing in this class stops two
        /// records from holding the same code.
        /// </summary>
        private string _corpcode;
        public string CorpCode
        {
            get { return _corpcode; }
            set { _corpcode = value; }
        }
        private string _orgdeptno;
        public string OrgDeptNo
        {
            get { return _orgdeptno; }
            set { _orgdeptno = value; }
        }
        private string _corppassword;
        public string CorpPassword
        {
            get { return _corppassword; }
            set { _corppassword = value; }
        }
        private string _areacode;
        public string AreaCode
        {
            get { return _areacode; }
            set { _areacode = value; }
        }
        private string _areaname;
        public string AreaName
        {
            get { return _areaname; }
            set { _areaname = value; }
        }
        private string _corpadress;
        public string CorpAdress
        {
            get { return _corpadress; }
            set { _corpadress = value; }
        }
        private string _license;
        public string License
        {
            get { return _license; }
            set { _license = value; }
        }
        private string _linkname;
        public string LinkName
        {
            get { return _linkname; }
            set { _linkname = value; }
        }
        private string _linktel;
        public string LinkTel
        {
            get { return _linktel; }
            set { _linktel = value; }
        }
        private string _mobile;
        public string Mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }
        private string _qq;
        public string QQ
        {
            get { return _qq; }
            set { _qq = value; }
        }
        private string _msn;
        public string MSN
        {
            get { return _msn; }
            set { _msn = value; }
        }
        private string _email;
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }
        private string _products;
        public string Products
        {
            get { return _products; }
            set { _products = value; }
        }
        /// <summary>
        /// A new instance starts with IsFixedCorp false, the bool default.
        /// </summary>
        private bool isfixedcorp;
        public bool IsFixedCorp
        {
            get { return isfixedcorp; }
            set { isfixedcorp = value; }
        }
        /// <summary>
        /// Type code and name sit side by side, and nothing here keeps them consistent with each
        /// other.
        /// </summary>
        private string _corptypecode;
        private string _corptypename;
        /// <summary>
        /// Status starts at 1 for each new instance rather than the int default 0; the DateTime
        /// field below starts at DateTime.MinValue and the count at 0.
        /// </summary>
        private int _status = 1;

        /// <summary>
        /// 硬盘号
        /// </summary>
        private string _hDDSeri;

        /// <summary>
        /// 升级地址
        /// </summary>
        private string _updateAddress;

        /// <summary>
        /// 联通码地址
        /// </summary>
        private string _ltAddress;

        /// <summary>
        /// MAC地址
        /// </summary>
        private string _mACAddress;

        /// <summary>
        /// 最后启动时间
        /// </summary>
        private DateTime _finallyStartTime;

        /// <summary>
        /// 账单备份次数
        /// </summary>
        private int _zDCount;

        /// <summary>
        /// 参考流水号
        /// </summary>
        private string _refSeqNo;
	}
}
