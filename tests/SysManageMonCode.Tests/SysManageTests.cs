/*
 * Exercises the user and role services against the already loaded database. Before each test the
 * constructor points DbConst at the configured connection. Each test then creates uniquely named
 * rows through the services and reads permissions back through
 * jxc_s_rolepermissionService.GetPermissions. The role editor test opens the real form and reads
 * its private permission tree by reflection. Rows created here are left in place, so every name
 * carries a tick-based suffix to keep runs apart.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Frm.SysManage.RolePermission;
using Evsatra.Frm.SysManage.User;
using Xunit;

namespace SysManageMonCode.Tests
{
    /// <summary>
    /// Users, roles and permissions (052) against the database db/load.sh loads.
    /// </summary>
    public class SysManageTests
    {
        private readonly JXC_S_UserService userService = new JXC_S_UserService();
        private readonly jxc_s_rolepermissionService roleService = new jxc_s_rolepermissionService();

        public SysManageTests()
        {
            // xUnit builds a new instance for every test, so this runs before each one. Port is
            // set after InitDbConst so that a JXC_TEST_PORT value takes effect. When the variable
            // is unset, the port keeps the value InitDbConst gave it.
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
        }

        private JXC_S_User AddUser(string loginName, bool isSys)
        {
            // LoginName, UserName and StaffCode all take the same unique name, so the row can be
            // found and told apart from other runs.
            JXC_S_User user = new JXC_S_User { UserName = loginName, LoginName = loginName, StaffCode = loginName, Password = "", IsUseSysPerm = true, IsSys = isSys, Birthday = new DateTime(1990, 1, 1) };
            Assert.True(userService.Add(user));
            // Add reports only success, so the new row's ID is read back as the largest user ID.
            // This relies on no other user being inserted between the two calls.
            user.ID = userService.GetMaxUserID();
            return user;
        }

        [Fact]
        public void UserGivenARoleGetsTheRolesPermissions()
        {
            // Taking Ticks modulo 100000000 keeps at most eight digits, so the name stays short
            // yet differs from run to run.
            string name = "s10r" + DateTime.Now.Ticks % 100000000;
            DateTime now = DateTime.Now;
            // 900101 appears twice in the pipe-separated list. The final assertion expects only
            // 900101 and 900102, so the duplicate must be dropped when permissions are read.
            Assert.True(roleService.Add(new JXC_S_RolePermission { RoleName = name, Permission = "900101|900102|900101", Remark = "", CreateTime = now, EditTime = now }));
            // Single fails the test if the name matched no role or more than one.
            JXC_S_RolePermission role = roleService.GetList("RoleName='" + name + "'", "").Single();

            JXC_S_User user = AddUser(name, false);
            // frmUserEdit.AddUserRoleList: clear the user's roles, then one insert per chosen role
            DBHelper.ExecuteNonQueryTran(new List<string> { userService.GetDeleteSql(user.ID.Value), userService.GetInsertSql(role.ID, user.ID.Value) });

            // The user must end up with exactly one role link, pointing at the new role.
            Assert.Equal(role.ID, userService.GetRoleListByUserID(user.ID.Value).Single().RoleID);
            // Codes are sorted before comparing, so the order GetPermissions returns them in does
            // not matter.
            Assert.Equal(new[] { "900101", "900102" }, roleService.GetPermissions(user).Select(p => p.PermissionCode).OrderBy(c => c));
        }

        [Fact]
        public void PermissionsFollowSysFlagAndRoles()
        {
            string name = "s10u" + DateTime.Now.Ticks % 100000000;
            // a user with no role has no permission; a system user has every one
            Assert.Empty(roleService.GetPermissions(AddUser(name, false)));
            // The count of every row in jxc_s_permission is what a system user (IsSys true) is
            // expected to receive.
            int all = DBHelper.ReaderToList<JXC_S_Permission>("select PermissionCode,PermissionName from jxc_s_permission").Count;
            // The "s" suffix gives the system user a login name different from the plain user
            // added just above.
            Assert.Equal(all, roleService.GetPermissions(AddUser(name + "s", true)).Count);
        }

        [Fact]
        public void RoleEditorShowsPortalAndButtonPermissionsUnderTheirGroups()
        {
            // frmRoleInfo's 查看 of the seeded administrator role
            JXC_S_RolePermission admin = roleService.GetList("ID=1", "").Single();
            // The using block disposes the form after the checks.
            using (frmRolePermission form = new frmRolePermission { operType = -1, Model = admin })
            {
                // Showing the form runs its load, which fills the permission tree the assertions
                // read.
                form.Show();
                // tvBPermission is a private field, so it is read by reflection. Nodes are keyed
                // by permission code, and each level adds two digits: 90, 9002, 900214.
                TreeView tree = (TreeView)typeof(frmRolePermission).GetField("tvBPermission", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal("购进及验收", tree.Nodes["90"].Nodes["9002"].Nodes["900214"].Text);
                Assert.Equal("审核", tree.Nodes["02"].Nodes["0212"].Nodes["021204"].Text);
                // A ticked node four levels down shows that the administrator role's stored
                // permissions are checked down to button level.
                Assert.True(tree.Nodes["01"].Nodes["0113"].Nodes["011301"].Nodes["01130101"].Checked);
            }
        }
    }
}
