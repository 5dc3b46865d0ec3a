/*
 * Holds one enterprise's code parameter record: identity and contact data, licence and GMP
 * certification details with their dates, storage address, transport department, production scope
 * and area code. Every member is a get/set property over a private field with no checks. Apart
 * from the int ID, every value is a string, including the dates, so any text format is accepted
 * and nothing is parsed.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 企业适销码参数设置表实体
    /// </summary>
    public class JXC_S_CorpMonCode
    {
        //ID
        private int _id;
        //企业属性
        private string _attribution;
        //企业名称
        private string _corpname;
        //社会信用代码
        private string _codeorg;
        //企业类型
        private string _corptype;
        //适销码
        private string _moncodeid;
        //注册地址
        private string _regaddress;
        //联系人姓名
        private string _contactperson;
        //手机号码
        private string _mobilenumber;
        //固定电话
        private string _phone;
        //许可证编号
        private string _licensecode;
        //许可证时间
        private string _licensedata;
        //使用有效期
        private string _licenseusefuldate;
        //仓储地址
        private string _inventoryaddress;
        //GMP认证情况
        private string _gmp;
        //GMP认证时间
        private string _gmpdata;
        //GMP有效期
        private string _gmpusefuldate;
        //委托运输部门
        private string _dept;
        //生产范围
        private string _scopeproduction;
        //区域代码
        private string _AreaCode;
        /// <summary>
        /// An int that is 0 on a new instance until a key is assigned.
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Attribution
        {
            get { return _attribution; }
            set { _attribution = value; }
        }

        public string CorpName
        {
            get { return _corpname; }
            set { _corpname = value; }
        }

        /// <summary>
        /// CodeOrg is an unchecked string; its length and check characters are not validated here.
        /// </summary>
        public string CodeOrg
        {
            get { return _codeorg; }
            set { _codeorg = value; }
        }

        public string CorpType
        {
            get { return _corptype; }
            set { _corptype = value; }
        }

        /// <summary>
        /// MonCodeID is a string held as given, null until set.
        /// </summary>
        public string MonCodeID
        {
            get { return _moncodeid; }
            set { _moncodeid = value; }
        }

        public string RegAddress
        {
            get { return _regaddress; }
            set { _regaddress = value; }
        }

        public string ContactPerson
        {
            get { return _contactperson; }
            set { _contactperson = value; }
        }

        public string MobileNumber
        {
            get { return _mobilenumber; }
            set { _mobilenumber = value; }
        }

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public string LicenseCode
        {
            get { return _licensecode; }
            set { _licensecode = value; }
        }

        /// <summary>
        /// Licence dates are kept as text, so sorting them compares strings: a value with a
        /// one-digit month sorts after one whose two-digit month starts with 1.
        /// </summary>
        public string LicenseData
        {
            get { return _licensedata; }
            set { _licensedata = value; }
        }

        public string LicenseUsefulDate
        {
            get { return _licenseusefuldate; }
            set { _licenseusefuldate = value; }
        }

        public string InventoryAddress
        {
            get { return _inventoryaddress; }
            set { _inventoryaddress = value; }
        }

        public string Gmp
        {
            get { return _gmp; }
            set { _gmp = value; }
        }

        /// <summary>
        /// GmpData and GmpUsefulDate are also strings, so any expiry check needs parsing by whoever
        /// reads them.
        /// </summary>
        public string GmpData
        {
            get { return _gmpdata; }
            set { _gmpdata = value; }
        }

        public string GmpUsefulDate
        {
            get { return _gmpusefuldate; }
            set { _gmpusefuldate = value; }
        }

        public string Dept
        {
            get { return _dept; }
            set { _dept = value; }
        }

        public string ScopeProduction
        {
            get { return _scopeproduction; }
            set { _scopeproduction = value; }
        }

        /// <summary>
        /// AreaCode is stored as given; nothing ties it to a JXC_S_Area record.
        /// </summary>
        public string AreaCode
        {
            get { return _AreaCode; }
            set { _AreaCode = value; }
        }
    }
}
