using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Frm.AppForm;
using Evsatra.Frm.GSPManage.MaintPlan;
using Xunit;

namespace AppForm.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void AButtonsFormKeyOpensItsScreen()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            // as Program.Main: the login first, then the main window
            using (frmLogin login = LoginTests.Typed("admin", "123456"))
            {
                Assert.Null(Dialogs.Answering(login.Login));
            }
            using (FrmMain main = new FrmMain())
            {
                // 陈列养护计划: the key the button passes reaches 047's maintenance plan, not an empty form
                typeof(FrmMain).GetMethod("but_MaintPlan_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(main, new object[] { null, EventArgs.Empty });
                Form screen = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmMaintPlan);
                Assert.NotNull(screen);
                screen.Close();
            }
        }
    }
}
