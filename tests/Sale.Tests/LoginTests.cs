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
                form.Show();
                Type(form, "txt_username", "admin");
                Type(form, "txt_password", "123456");
                typeof(frmLogin).GetMethod("but_login_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("admin", form.Casher.LoginName);
            }
        }
    }
}
