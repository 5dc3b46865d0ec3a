/*
 * Links one role to one user by their integer IDs, with an optional remark; both IDs start at 0
 * until assigned, and nothing here checks them.
 */
namespace Evsatra.Busi.Entity
{
	/// <summary>
	/// JXC_S_UserRole 的摘要说明。
	/// </summary>
	public class JXC_S_UserRole
	{
		public JXC_S_UserRole()
		{
		}
		
		#region properties
		private int _roleid;
		private int _userid;
		private string _remark;

		public int RoleID
		{
			get{ return this._roleid; }
			set{ this._roleid = value; }
		}

		public int UserID
		{
			get{ return this._userid; }
			set{ this._userid = value; }
		}

		public string Remark
		{
			get{ return this._remark; }
			set{ this._remark = value; }
		}

		#endregion
	}
}
