/*
 * Drives the login window without ever showing it. Typed fills the window's private user and
 * password controls by reflection. Dialogs.Answering runs a step while a WinForms timer closes any
 * message box the step raises and hands back that box's text. The constructor points DbConst at
 * the connStr connection string before every test, and a successful Login leaves its user in the
 * Global singleton, which the other test classes log in through before opening screens.
 */
using System;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using CCWin.SkinControl;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.AppForm;
using Xunit;

namespace AppForm.Tests
{
    /// <summary>
    /// The login window as Program.Main shows it, against the seeded JXC database (db/load.sh): admin / 123456.
    /// </summary>
    public class LoginTests
    {
        public LoginTests()
        {
            // xUnit builds a new instance for each Fact, so every test starts with DbConst set
            // from the connStr entry of the test assembly's config.
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
        }

        [Fact]
        public void SeededAdminIsLetIn()
        {
            using (frmLogin login = Typed("admin", "123456"))
            {
                // Null means no message box came up during Login; a refusal would surface here as
                // the box's text instead.
                Assert.Null(Dialogs.Answering(login.Login));
                Assert.Equal(DialogResult.OK, login.DialogResult);
                // The signed-in user is read back from the Global singleton, where it stays after
                // the login form is disposed.
                Assert.Equal("admin", Global.GetInstance().UserInfo.LoginName);
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedWithTheLoginsMessage()
        {
            using (frmLogin login = Typed("admin", "654321"))
            {
                // The exact text of the refusal box is compared, so any change to the login's
                // wording fails this test.
                Assert.Equal("本地服务端用户名或者密码错误，请重新输入！", Dialogs.Answering(login.Login));
                // This only checks that the window was not closed as OK; it does not pin which
                // other result it holds.
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
            }
        }

        /// <summary>
        /// Returns an unshown frmLogin with both fields filled; callers dispose it, and their call
        /// to its Login is what signs the user in.
        /// </summary>
        internal static frmLogin Typed(string user, string password)
        {
            frmLogin login = new frmLogin();
            // The controls are private designer fields, reachable only by reflection; renaming
            // cmbBaseText or txt_password makes GetField return null, and the line throws instead
            // of failing an assertion.
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            ((SkinComboBox)typeof(frmLogin).GetField("cmbBaseText", flags).GetValue(login)).Text = user;
            ((SkinTextBox)typeof(frmLogin).GetField("txt_password", flags).GetValue(login)).SkinTxt.Text = password;
            return login;
        }
    }

    /// <summary>
    /// Runs a step that may show a message box, closes the box and gives back its text (null when none came up).
    /// </summary>
    internal static class Dialogs
    {
        public static string Answering(Action step)
        {
            string shown = null;
            // A WinForms timer ticks on the calling thread's message loop, so it fires only while
            // step pumps messages, as a modal message box does; every 100 ms it looks for such a
            // box.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The message box is recognised by its private msgbox_text field; the first open
                // form that has one is read and closed, which ends its modal loop and lets step go
                // on.
                foreach (Form f in Application.OpenForms)
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        // If step raises several boxes in turn, each tick overwrites shown, so the
                        // text of the last box is what comes back.
                        shown = (string)text.GetValue(f);
                        f.Close();
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                step();
            }
            finally
            {
                // Disposing stops the timer even when step throws, so no later tick closes another
                // test's form; the exception still propagates to the test.
                timer.Dispose();
            }
            // Stays null when no box was found, which the callers read as a silent success.
            return shown;
        }
    }
}
