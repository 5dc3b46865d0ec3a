/*
 * Holds one user or staff record as a mutable object. Each property reads and writes a single
 * backing field or auto-property, with no validation, conversion or change notification, so every
 * value, null strings included, comes back exactly as it was set. A few fields get explicit
 * initial values, and the rest keep .NET defaults until a caller assigns them.
 */
using System;

namespace Evsatra.Busi.Entity
{
    public class Internal
    {
        /// <summary>
        /// Nullable and null by default, so an ID that was never assigned reads as null rather than
        /// 0, and callers can tell the two apart.
        /// </summary>
        private int? _id = null;
        private string _staffcode;
        private string _username;
        private bool _isusesysperm;
        private string _loginname;
        private string _password;
        private bool _sex;
        /// <summary>
        /// Set from the clock each time an instance is constructed, so an unset Birthday holds that
        /// moment, including the time of day, rather than a fixed date.
        /// </summary>
        private DateTime _birthday = DateTime.Now;
        private int _maritalstatus;
        private int _usertype;
        private bool _issaler;
        private string _accesslist;
        /// <summary>
        /// Stored as an int, unlike the bool flags IsSaler and IsSystem, so any integer can be held
        /// here and callers compare numbers instead of true and false.
        /// </summary>
        private int _isdoctor;
        private bool _issys = false;
        /// <summary>
        /// Starts at 0, the same value an int field would get without an initializer, just as the
        /// false initializer on _issys above matches the bool default.
        /// </summary>
        private int _state = 0;
        private string _iDCardNo;
        private string _address;
        private string _post;
        private string _phone;
        private string _edubkg;
        private string _spesub;
        private string _graschool;
        private string _proteck;
        private bool _onlinestatus;
        /// <summary>
        /// Has no initializer, so OnlineTime reads DateTime.MinValue until it is set, unlike
        /// Birthday, which starts at the construction time.
        /// </summary>
        private DateTime _onlinetime;

        #region   门诊相关属性

        /// <summary> 
        /// 单据优惠方式
        /// </summary>
        public string OrderMaxFavMethod { get; set; }
        /// <summary> 
        /// 单据优惠上限
        /// </summary>
        public decimal OrderMaxFav { get; set; }
        /// <summary> 
        /// 商品优惠方式
        /// </summary>
        public string GoodMaxFavMethod { get; set; }
        /// <summary> 
        /// 商品优惠上限
        /// </summary>
        public decimal GoodMaxFav { get; set; }
        /// <summary> 
        /// 医生类型
        /// </summary> 
        public string DoctorType { get; set; }
        /// <summary>
        /// 医生业绩
        /// </summary>
        public string DoctorPriceBy { get; set; }
        /// <summary>
        /// 取值类型
        /// </summary>
        public string DoctorPriceMethod { get; set; }
        /// <summary>
        /// 项目百分比
        /// </summary>
        public decimal DoctorPriceValue { get; set; }
        /// <summary>
        /// 销售提成百分比
        /// </summary>
        public decimal DoctSaleRate { get; set; }

        #endregion

        public int? ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string StaffCode
        {
            set { _staffcode = value; }
            get { return _staffcode; }
        }
        public string UserName
        {
            set { _username = value; }
            get { return _username; }
        }
        public bool IsUseSysPerm
        {
            set { _isusesysperm = value; }
            get { return _isusesysperm; }
        }
        public string LoginName
        {
            set { _loginname = value; }
            get { return _loginname; }
        }
        public string Password
        {
            set { _password = value; }
            get { return _password; }
        }
        public bool Sex
        {
            set { _sex = value; }
            get { return _sex; }
        }
        public DateTime Birthday
        {
            set { _birthday = value; }
            get { return _birthday; }
        }
        public int MaritalStatus
        {
            set { _maritalstatus = value; }
            get { return _maritalstatus; }
        }
        public int UserType
        {
            set { _usertype = value; }
            get { return _usertype; }
        }
        public bool IsSaler
        {
            set { _issaler = value; }
            get { return _issaler; }
        }
        public string AccessList
        {
            set { _accesslist = value; }
            get { return _accesslist; }
        }
        /// <summary>
        /// Passes the raw int through with no range check; for example, 2 is stored and returned as
        /// 2.
        /// </summary>
        public int IsDoctor
        {
            set { _isdoctor = value; }
            get { return _isdoctor; }
        }
        public bool IsSystem
        {
            set { _issys = value; }
            get { return _issys; }
        }
        public int State
        {
            set { _state = value; }
            get { return _state; }
        }
        /// <summary>
        /// Like the other string properties, it accepts null or empty, and the text is neither
        /// trimmed nor format-checked.
        /// </summary>
        public string IDCardNo
        {
            set { _iDCardNo = value; }
            get { return _iDCardNo; }
        }
        public string Address
        {
            set { _address = value; }
            get { return _address; }
        }
        public string Post
        {
            set { _post = value; }
            get { return _post; }
        }
        public string Phone
        {
            set { _phone = value; }
            get { return _phone; }
        }
        public string EduBkg
        {
            set { _edubkg = value; }
            get { return _edubkg; }
        }
        public string SpeSub
        {
            set { _spesub = value; }
            get { return _spesub; }
        }
        public string GraSchool
        {
            set { _graschool = value; }
            get { return _graschool; }
        }
        public string ProTeck
        {
            set { _proteck = value; }
            get { return _proteck; }
        }
        /// <summary>
        /// Independent of OnlineTime, since setting one never updates the other, so a caller that
        /// changes the status must also set the time if both should agree.
        /// </summary>
        public bool OnlineStatus
        {
            set { _onlinestatus = value; }
            get { return _onlinestatus; }
        }
        public DateTime OnlineTime
        {
            set { _onlinetime = value; }
            get { return _onlinetime; }
        }
    }
}
