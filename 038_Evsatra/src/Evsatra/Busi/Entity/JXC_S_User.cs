/*
 * Holds one user record as plain get/set properties, each backed by its own private field, with no
 * validation, conversion or link between them. Only one initial value differs from the type
 * default: Birthday starts at the clock time of construction. ID starts null, and the other
 * numbers and flags start at 0 or false.
 */
using System;

namespace Evsatra.Busi.Entity
{
	/// <summary>
	/// JXC_S_User 的摘要说明。
	/// </summary>
	public class JXC_S_User
	{
		public JXC_S_User()
		{

		}

		#region properties
        /// <summary>
        /// ID stays null until assigned, so callers can test HasValue on it; the other numeric
        /// fields start at 0 and cannot show "not set" that way.
        /// </summary>
        private int? _id;
		private string _staffcode;
		private string _username;
		private bool _isusesysperm;
		private string _loginname;
		private string _password;
		private bool _sex;
		/// <summary>
		/// Evaluated once per instance at construction, so a new user's Birthday is the creation
		/// moment rather than an empty date until a loaded value replaces it.
		/// </summary>
		private DateTime _birthday=DateTime.Now;
		private int _maritalstatus;
		private int _usertype;
		private bool _issaler;
		private string _accesslist;
		/// <summary>
		/// IsDoctor is an int, not a bool like the other Is flags, so it can carry more than two
		/// values.
		/// </summary>
		private int _isdoctor;
		private bool _issys=false;
		private int _state=0;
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
		/// No initializer here, so OnlineTime reads as DateTime.MinValue until set, unlike
		/// Birthday.
		/// </summary>
		private DateTime _onlinetime;

        public int? ID
		{
			get{ return this._id; }
			set{ this._id = value; }
		}

		public string StaffCode
		{
			get{ return this._staffcode; }
			set{ this._staffcode = value; }
		}

		public string UserName
		{
			get{ return this._username; }
			set{ this._username = value; }
		}

		public bool IsUseSysPerm
		{
			get{ return this._isusesysperm; }
			set{ this._isusesysperm = value; }
		}

		public string LoginName
		{
			get{ return this._loginname; }
			set{ this._loginname = value; }
		}

		public string Password
		{
			get{ return this._password; }
			set{ this._password = value; }
		}

		public bool Sex
		{
			get{ return this._sex; }
			set{ this._sex = value; }
		}

		public DateTime Birthday
		{
			get{ return this._birthday; }
			set{ this._birthday = value; }
		}

		public int MaritalStatus
		{
			get{ return this._maritalstatus; }
			set{ this._maritalstatus = value; }
		}

		public int UserType
		{
			get{ return this._usertype; }
			set{ this._usertype = value; }
		}

		public bool IsSaler
		{
			get{ return this._issaler; }
			set{ this._issaler = value; }
		}

		/// <summary>
		/// AccessList is kept as one string; this class does not split or parse it.
		/// </summary>
		public string AccessList
		{
			get{ return this._accesslist; }
			set{ this._accesslist = value; }
		}

		public int IsDoctor
		{
			get{ return this._isdoctor; }
			set{ this._isdoctor = value; }
		}

		public bool IsSys
		{
			get{ return this._issys; }
			set{ this._issys = value; }
		}

		public int State
		{
			get{ return this._state; }
			set{ this._state = value; }
		}

		public string IDCardNo
		{
			get{ return this._iDCardNo; }
			set{ this._iDCardNo = value; }
		}

		public string Address
		{
			get{ return this._address; }
			set{ this._address = value; }
		}

		public string Post
		{
			get{ return this._post; }
			set{ this._post = value; }
		}

		public string Phone
		{
			get{ return this._phone; }
			set{ this._phone = value; }
		}

		public string EduBkg
		{
			get{ return this._edubkg; }
			set{ this._edubkg = value; }
		}

		public string SpeSub
		{
			get{ return this._spesub; }
			set{ this._spesub = value; }
		}

		public string GraSchool
		{
			get{ return this._graschool; }
			set{ this._graschool = value; }
		}

		public string ProTeck
		{
			get{ return this._proteck; }
			set{ this._proteck = value; }
		}

		public bool OnlineStatus
		{
			get{ return this._onlinestatus; }
			set{ this._onlinestatus = value; }
		}

		public DateTime OnlineTime
		{
			get{ return this._onlinetime; }
			set{ this._onlinetime = value; }
		}

		#endregion

	}
}
