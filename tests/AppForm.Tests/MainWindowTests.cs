/*
 * Opens screens through the main window the way Program.Main reaches them. Each test points
 * DbConst at connStr, logs in as the seeded admin where the screen needs a signed-in user, and
 * then calls private handlers by reflection instead of clicking. The quality-record and
 * start-repair tests write their own rows under a random code. They delete those rows in finally,
 * so the seeded database is left as it was whether or not the assertions pass.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.DrugApv;
using Evsatra.Frm.AppForm;
using Evsatra.Frm.GSPManage.MaintPlan;
using Xunit;

namespace AppForm.Tests
{
    /// <summary>
    /// These tests share the database and the Global login with the other classes; ScreenKeysTests
    /// turns off parallel runs for the whole assembly, so they never interleave.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void AButtonsFormKeyOpensItsScreen()
        {
            // This class has no constructor, so each test sets the connection itself before
            // anything touches the database.
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            // as Program.Main: the login first, then the main window
            using (frmLogin login = LoginTests.Typed("admin", "123456"))
            {
                // Only the side effect of the login is kept: the form is disposed at once, while
                // the signed-in user stays in Global for FrmMain.
                Assert.Null(Dialogs.Answering(login.Login));
            }
            using (FrmMain main = new FrmMain())
            {
                // 陈列养护计划: the key the button passes reaches 047's maintenance plan, not an empty form
                typeof(FrmMain).GetMethod("but_MaintPlan_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(main, new object[] { null, EventArgs.Empty });
                // A blank Form from a default branch would not match frmMaintPlan, so NotNull
                // fails when the button's key reaches the wrong screen.
                Form screen = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmMaintPlan);
                Assert.NotNull(screen);
                // Closing it takes it out of Application.OpenForms, which Dialogs.Answering scans
                // in every later test.
                screen.Close();
            }
        }

        // 药品质量档案 → 新增: frmQualityFiles opens frmDrgFstApv with OperType 3; it comes up in the record's add mode
        // and 保存 stores the record
        [Fact]
        public void AQualityRecordIsAddedThroughTheApprovalForm()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            // QF plus eight hex characters of a new Guid (for example QF3f2a9c1b) keeps the code
            // unique per run, so a leftover row from an aborted run cannot collide.
            string code = "QF" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (frmDrgFstApv form = new frmDrgFstApv { OperType = 3 })
            {
                // Show runs under Answering so that a message box raised while the form loads is
                // closed instead of blocking the test.
                Dialogs.Answering(form.Show);
                // The caption proves the add mode was taken from OperType before anything is
                // typed.
                Assert.Equal("药品质量档案-新增", form.Text);
                // Fetches a private control by its field name; a wrong name gives a null FieldInfo
                // and a NullReferenceException rather than an assertion failure.
                Func<string, Control> field = name => (Control)typeof(frmDrgFstApv).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // The code is set under Answering too, so any box that the text change raises is
                // closed rather than left waiting.
                Dialogs.Answering(() => field("txtBGoodCode").Text = code);
                field("txtBCharacters").Text = "片剂";
                try
                {
                    // The save handler is invoked by reflection, and the assertion needs the box
                    // it shows to carry the success text.
                    Assert.Equal("保存成功！", Dialogs.Answering(() => typeof(frmDrgFstApv).GetMethod("btnBSave_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { null, EventArgs.Empty })));
                    // Reading the stored row back by the generated code proves the save reached
                    // JXC_Gsp_QualityFiles, not just the form.
                    Assert.Equal("片剂", DBHelper.ExecuteScalar("select Characters from JXC_Gsp_QualityFiles where GoodCode='" + code + "'", CommandType.Text, null));
                }
                finally
                {
                    // Deletes by the same code whether or not the save passed, so reruns start
                    // clean.
                    DBHelper.ExecuteNonQuery("delete from JXC_Gsp_QualityFiles where GoodCode='" + code + "'", CommandType.Text, null);
                }
            }
        }

        // 启动时的数据修复 (bgwBug): a sale whose payment is 0 but whose cash rows hold 10 gets its cash set to what is left
        // after the insurance part (0), and the run goes on past it
        [Fact]
        public void AStartRepairSetsTheCashOfASaleWithNoPayment()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            // The repair runs after a normal admin login, as it does after a real start.
            using (frmLogin login = LoginTests.Typed("admin", "123456"))
            {
                Assert.Null(Dialogs.Answering(login.Login));
            }
            // One parameter array serves every statement below, binding ?SaleNo to a fresh number
            // of YB plus eight hex characters.
            System.Data.Common.DbParameter[] no = { DBFactory.CreateParameter("?SaleNo", DbType.String, "YB" + Guid.NewGuid().ToString("N").Substring(0, 8)) };
            DBHelper.ExecuteNonQuery("insert into jxc_trd_salemain(SaleNo,Payment,SBPayAmt) values(?SaleNo,0,0)", CommandType.Text, no);
            // Only these columns are given, so both inserts rely on the tables' other columns
            // accepting their defaults.
            DBHelper.ExecuteNonQuery("insert into jxc_trd_salepay(SaleNo,PayCode,PayAmt) values(?SaleNo,'RMB',10)", CommandType.Text, no);
            try
            {
                using (FrmMain main = new FrmMain())
                {
                    // Calls the background worker's DoWork handler directly on the test thread
                    // with a null sender and a DoWorkEventArgs of 1. The repair therefore runs
                    // synchronously and has finished before the assertion reads the table.
                    typeof(FrmMain).GetMethod("bgwBug_DoWork", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(main, new object[] { null, new System.ComponentModel.DoWorkEventArgs(1) });
                }
                // Convert.ToDecimal makes the stored PayAmt comparable to 0m whatever numeric type
                // the provider returns.
                Assert.Equal(0m, Convert.ToDecimal(DBHelper.ExecuteScalar("select PayAmt from jxc_trd_salepay where SaleNo=?SaleNo", CommandType.Text, no)));
            }
            finally
            {
                // The pay row is deleted before its sale main row, the reverse of the order they
                // were inserted in.
                DBHelper.ExecuteNonQuery("delete from jxc_trd_salepay where SaleNo=?SaleNo", CommandType.Text, no);
                DBHelper.ExecuteNonQuery("delete from jxc_trd_salemain where SaleNo=?SaleNo", CommandType.Text, no);
            }
        }
    }
}
