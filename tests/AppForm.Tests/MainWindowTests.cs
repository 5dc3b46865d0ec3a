using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Frm.AppForm;
using Evsatra.Frm.GSPManage.ClearupBucket;
using Xunit;

namespace AppForm.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void AButtonsFormKeyOpensItsScreen()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            using (FrmMain main = new FrmMain())
            {
                // 清斗复核: the key the button passes reaches 047's clearing screen, not an empty form
                typeof(FrmMain).GetMethod("but_ClearupBucket_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(main, new object[] { null, EventArgs.Empty });
                Form screen = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is FrmClearupBucketNN);
                Assert.NotNull(screen);
                screen.Close();
            }
        }
    }
}
