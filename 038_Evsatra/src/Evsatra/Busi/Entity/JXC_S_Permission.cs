/*
 * Pairs a permission code with its display name; both are strings that start as null and are
 * stored as given.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 权限表实体
    /// </summary>
    public class JXC_S_Permission
    {
        //权限编码
        private string _permissionCode;
        //权限名称
        private string _permissionName;

        public string PermissionCode
        {
            get { return _permissionCode; }
            set { _permissionCode = value; }
        }

        public string PermissionName
        {
            get { return _permissionName; }
            set { _permissionName = value; }
        }
    }
}
