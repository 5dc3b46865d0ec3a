/*
 * Describes one role with its permission text, a remark, creation and edit times and the last
 * editor's ID and name, all plain properties over private fields.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 角色权限表实体
    /// </summary>
    public class JXC_S_RolePermission
    {
        //ID
        private int _id;
        //角色名称
        private string _rolename;
        //权限
        private string _permission;
        //备注
        private string _remark;
        //创建时间
        private DateTime _createtime;
        //编辑时间
        private DateTime _edittime;
        //最后编辑人
        private Nullable<int> _edituserid;
        //最后编辑人
        private string _editusername;

      
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string RoleName
        {
            get { return _rolename; }
            set { _rolename = value; }
        }

        /// <summary>
        /// All of a role's permissions sit in one string; the class does not split or check it.
        /// </summary>
        public string Permission
        {
            get { return _permission; }
            set { _permission = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public DateTime CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }

        public DateTime EditTime
        {
            get { return _edittime; }
            set { _edittime = value; }
        }

        /// <summary>
        /// Nullable, so a new instance has no editor ID, whereas CreateTime and EditTime are plain
        /// DateTime and read DateTime.MinValue until set.
        /// </summary>
        public Nullable<int> EditUserID
        {
            get { return _edituserid; }
            set { _edituserid = value; }
        }

        public string EditUserName
        {
            get { return _editusername; }
            set { _editusername = value; }
        }
    }
}
