/*
 * Checks that the trade portal page enables tiles by the logged-in user's role permissions. The
 * test stores a new role granting one permission and a user bound to it, using the services that
 * the user and role screens use. It then logs in as that user and as admin and compares the
 * Enabled state of two tiles. TilesAfterLogin logs in, builds frmTradeManage, writes blank tile
 * images into a temp folder, shows the page and reads the two tiles through reflection.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.CommonCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.AppForm;
using Evsatra.Frm.AppForm.Portal;
using Evsatra.Frm.SysManage.RolePermission;
using Evsatra.Frm.SysManage.User;
using Xunit;

namespace AppForm.Tests
{
    /// <summary>
    /// The roles' permissions the login stores enable the portal page's tiles whose Tag they name.
    /// </summary>
    public class PermissionTests
    {
        [Fact]
        public void TradePageEnablesOnlyTheTilesTheUsersRolesGrant()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            // a client user whose one role grants 购进及验收 (900214) alone, stored as 052's user and role screens store them
            string name = "m16" + DateTime.Now.Ticks % 10000000;
            jxc_s_rolepermissionService roles = new jxc_s_rolepermissionService();
            JXC_S_UserService users = new JXC_S_UserService();
            // The name is m16 plus the clock's ticks modulo 10,000,000 (up to seven digits, e.g.
            // m161234567), so each run gets a new role and user; each Add must report true or the
            // lookups below find nothing to link.
            Assert.True(roles.Add(new JXC_S_RolePermission { RoleName = name, Permission = "900214", Remark = "", CreateTime = DateTime.Now, EditTime = DateTime.Now }));
            // The password is stored as the MD5 text of 123456 because TilesAfterLogin always
            // types that password.
            Assert.True(users.Add(new JXC_S_User { UserName = name, LoginName = name, StaffCode = name, Password = Secret.MD5("123456"), IsUseSysPerm = true, Birthday = new DateTime(1990, 1, 1) }));
            // Links the role to the user. The role's ID comes from a list filtered by the new name
            // (Single throws if it matches none or several) and the user's from GetModelByName.
            // GetInsertSql turns the pair into the SQL that is run here.
            DBHelper.ExecuteNonQuery(users.GetInsertSql(roles.GetList("RoleName='" + name + "'", "").Single().ID, users.GetModelByName(name).ID.Value), CommandType.Text, null);

            // 购进及验收, 库存盘点
            Assert.Equal(new[] { true, false }, TilesAfterLogin(name));
            // Admin gets both tiles on the same page, so the false in the first result comes from
            // the role and not from the page itself.
            Assert.Equal(new[] { true, true }, TilesAfterLogin("admin"));
        }

        private static bool[] TilesAfterLogin(string user)
        {
            // Each call logs in again and replaces the user held in Global, so the page built next
            // reflects that user.
            using (frmLogin login = LoginTests.Typed(user, "123456"))
            {
                Assert.Null(Dialogs.Answering(login.Login));
            }
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            using (frmTradeManage page = new frmTradeManage())
            {
                // the tiles' images (PicPath + Tag + 01/02/03.png) are not in the tree: blank ones
                Global.PicPath = Path.Combine(Path.GetTempPath(), "m16tiles") + Path.DirectorySeparatorChar;
                Directory.CreateDirectory(Global.PicPath);
                using (Bitmap blank = new Bitmap(1, 1))
                {
                    // Tiles are the UCFuncBtn children of pnlBtns; each tile's Tag forms its file
                    // names, so a Tag X needs X01.png, X02.png and X03.png.
                    foreach (UCFuncBtn tile in ((Panel)typeof(frmTradeManage).GetField("pnlBtns", flags).GetValue(page)).Controls.OfType<UCFuncBtn>())
                    {
                        foreach (string n in new[] { "01", "02", "03" }) blank.Save(Global.PicPath + tile.Tag + n + ".png");
                    }
                }
                // The page is shown only after every image exists, and the Enabled flags are read
                // after Show.
                page.Show();
                // The order of the names fixes the order of the returned array: ucFBBuyIn first,
                // then ucFBChk.
                return new[] { "ucFBBuyIn", "ucFBChk" }.Select(f => ((Control)typeof(frmTradeManage).GetField(f, flags).GetValue(page)).Enabled).ToArray();
            }
        }
    }
}
