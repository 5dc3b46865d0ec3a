using System.Configuration;
using Evsatra.Base.Utility;
using Evsatra.Frm.AppForm.Login;
using Xunit;

namespace AppForm.Tests
{
    /// <summary>
    /// The login as frmLogin does it (MD5 of the typed password, then JXC_S_LoginService.Login), against the seeded
    /// JXC database (db/load.sh).
    /// </summary>
    public class LoginTests
    {
        public LoginTests()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
        }

        [Fact]
        public void SeededAdminLogsInOnlyWithItsPassword()
        {
            JXC_S_LoginService service = new JXC_S_LoginService();

            var user = service.Login("admin", Secret.MD5("123456"));
            Assert.NotNull(user);
            Assert.Equal("admin", user.LoginName);
            Assert.NotEmpty(service.GetPermissions(user));

            Assert.Null(service.Login("admin", Secret.MD5("654321")));
        }
    }
}
