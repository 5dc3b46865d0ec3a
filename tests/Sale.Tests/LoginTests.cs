/*
 * Drives the cashier login dialog against the database. It fills the private user and password
 * boxes through reflection, triggers the login, and checks the dialog result and the cashier the
 * dialog keeps.
 */
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using CCWin.SkinControl;
using Evsatra.Base.Utility;
using Evsatra.Frm.AppSale.Login;
using Xunit;

namespace Sale.Tests
{
    /// <summary>The till's cashier login (frmLogin, opened by frmSaleMain's start) with the seed's admin.</summary>
    public class LoginTests
    {
        /// <summary>
        /// The boxes are private SkinTextBox fields; the text is set on their inner SkinTxt box.
        /// </summary>
        private static void Type(frmLogin form, string field, string text)
        {
            ((SkinTextBox)typeof(frmLogin).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).SkinTxt.Text = text;
        }

        [Fact]
        public void CashierLogsIn()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            using (frmLogin form = new frmLogin())
            {
                // Show runs the form's load handling before the click handler is called directly
                // with a null sender and null arguments.
                form.Show();
                Type(form, "txt_username", "admin");
                Type(form, "txt_password", "123456");
                typeof(frmLogin).GetMethod("but_login_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("admin", form.Casher.LoginName);
            }
        }

        /// <summary>A wrong password gives its message and leaves the dialog open for another try (frmSaleMain reads Casher on OK).</summary>
        [Fact]
        public void WrongPasswordKeepsTheDialogOpen()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            using (frmLogin form = new frmLogin())
            {
                form.Show();
                Type(form, "txt_username", "admin");
                Type(form, "txt_password", "wrong");
                // PerformClick goes through the button, which raises Click only when it can be
                // selected, so the form is shown first; Answering closes the error box and returns
                // its text.
                Button login = (Button)typeof(frmLogin).GetField("but_login", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal("用户名或者密码错误，请重新输入！", SaleTests.Answering(login.PerformClick));
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
        }
    }
}
