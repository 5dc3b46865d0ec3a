/*
 * Exercises the monitoring-code report flow against the configured database. Two tests seed sale
 * bill and code rows under unique numbers, then drive MonCodeReportService through listing, file
 * building and upload records. The other two call the private background-worker handlers of the
 * two forms through reflection. Every test points the global MCDBuildFilePath at a fresh temp
 * folder and deletes that folder and the rows it inserted in finally. The constructor pins the
 * thread culture to zh-CN and Dispose restores the culture captured before it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.MonCodeManage.MonCodeReport;
using Xunit;

namespace SysManageMonCode.Tests
{
    /// <summary>
    /// 监管码上报 (049 frmMonCodeReportInfo over MonCodeReportService) on a sale bill of its own. The service
    /// writes dates as the Chinese Windows the program runs on formats them.
    /// </summary>
    public class MonCodeReportTests : IDisposable
    {
        /// <summary>
        /// Field initialisers run before the constructor body, so this captures the culture from
        /// before zh-CN is set.
        /// </summary>
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        private readonly MonCodeReportService service = new MonCodeReportService();

        public MonCodeReportTests()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            // The JXC_TEST_PORT environment variable, when set, overrides the port taken from the
            // connection string.
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }

        [Fact]
        public void ASaleBillWithCodesIsListedBuiltIntoItsFileAndItsUploadRecorded()
        {
            // A unique sale number, XS plus twelve hex characters, keeps these rows apart from
            // other data, and the finally block deletes by it.
            string saleNo = "XS" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // IsBuildMCDFile is 0 and the trade time is an hour back, so the bill is pending and
            // falls before the cut-off passed to GetMonCodeFalse. ClientCard and IDType feed the
            // customer fields that the service reads later.
            DBHelper.ExecuteNonQuery("insert into JXC_Trd_SaleMain(SaleNo,IsMonCode,IsBuildMCDFile,TrdTime,OperName,ClientCard,IDType) values (?n,1,0,?t,'张三','C001',1)", CommandType.Text,
                new[] { DBFactory.CreateParameter("?n", DbType.String, saleNo), DBFactory.CreateParameter("?t", DbType.DateTime, DateTime.Now.AddHours(-1)) });
            // The code row is tied to the bill only through TrdNo.
            DBHelper.ExecuteNonQuery("insert into JXC_Trd_MonCode(ID,TrdNo,TrdID,MonCode,Quantity) values (?i,?n,'L1','81000001',1)", CommandType.Text,
                new[] { DBFactory.CreateParameter("?i", DbType.String, Guid.NewGuid().ToString("N")), DBFactory.CreateParameter("?n", DbType.String, saleNo) });
            string dir = Path.Combine(Path.GetTempPath(), "mcd" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(dir);
            // MCDBuildFilePath is a global setting and BuildMonCodeFile writes into it, so each
            // test aims it at its own folder.
            Global.GetInstance().MCDBuildFilePath = dir;
            // path stays null until a build succeeds, so the finally block deletes only a file
            // that exists.
            string path = null;
            try
            {
                // 上报: the bills not yet built, up to the last build time
                Assert.Contains(saleNo, service.GetMonCodeFalse(DateTime.Now).Tables[0].Rows.Cast<DataRow>().Select(r => r["TrdNo"].ToString()));
                Assert.Equal("81000001", service.GetMonCodeList(" TrdNo='" + saleNo + "' ", "").Single().MonCode);
                Assert.Equal("C001", service.GetSaleMainModel(saleNo).ClientCard);

                // the sale (321) file as ConvertToMainMonModel/ConvToMonCodeInfo fill it
                var bill = new MainMonCodeInfo { EventID = "StockOut", Name = "321", CorpOrderID = saleNo, Actor = "张三", ActDate = "2026-12-14 10:00:00" };
                string fileName;
                Assert.True(service.BuildMonCodeFile(bill, new List<MonCodeInfo> { new MonCodeInfo { Code = "81000001", CustomerID = "C001", CustomerIDType = "1" } }, out path, out fileName));
                // The file name is Name, CorpOrderID and BillID joined by underscores, using the
                // BillID the bill holds after the build.
                Assert.Equal("321_" + saleNo + "_" + bill.BillID + ".xml", fileName);
                string xml = File.ReadAllText(path);
                // ActDate is written exactly as given, and the Bill attributes appear in this
                // order.
                Assert.Contains("<Bill Name=\"321\" BillID=\"" + bill.BillID + "\" CorpOrderID=\"" + saleNo + "\" Actor=\"张三\" ActDate=\"2026-12-14 10:00:00\">", xml);
                // Each code becomes a self-closed Data element carrying its customer attributes.
                Assert.Contains("<Data Code=\"81000001\" CustomerID=\"C001\" CustomerIDType=\"1\"/>", xml);

                // the platform refused it: recorded as failed; the retry of the same file then succeeds
                DateTime now = DateTime.Now;
                // The record is first saved with TreamentStatus 1 and the refusal content.
                var record = new JXC_Trs_uploadMonCode { RptFileName = fileName, DataType = "321", TrdNo = saleNo, RptTime = now, CreatTime = now, ModifyTime = now, UploadFileContent = "retCode:2000", TreamentStatus = 1 };
                Assert.True(service.AddUploadMonCode(new List<JXC_Trs_uploadMonCode> { record }));
                // The same record object is changed and added again under the same file name, as a
                // resend would do.
                record.TreamentStatus = 0;
                record.UploadFileContent = "retCode:1000";
                Assert.True(service.AddUploadMonCode(new List<JXC_Trs_uploadMonCode> { record }));
                // Single shows that the second add left one row for the bill, holding the later
                // status and content.
                JXC_Trs_uploadMonCode saved = service.GetListUploadMonCodeByQuery("TrdNo='" + saleNo + "'", "").Single();
                Assert.Equal(0, saved.TreamentStatus);
                Assert.Equal("retCode:1000", saved.UploadFileContent);

                // frmMonCodePaltInfo: the platform's processing status is written back onto the record
                record.TreamentStatus = (int)MonCodeReportService.UploadMonCodeStatus.ParseSuccess;
                Assert.True(service.UpdateUploadMonCode(new List<JXC_Trs_uploadMonCode> { record }));
                Assert.Equal(1, service.GetCountUploadMonCode("TrdNo='" + saleNo + "' and TreamentStatus=" + record.TreamentStatus));
            }
            finally
            {
                // Cleanup deletes the file, then the folder, then the upload records, code rows
                // and sale row, each by the sale number.
                if (path != null && File.Exists(path)) File.Delete(path);
                Directory.Delete(dir, true);
                DBHelper.ExecuteNonQuery("delete from JXC_Trs_uploadMonCode where TrdNo=?n", CommandType.Text, new[] { DBFactory.CreateParameter("?n", DbType.String, saleNo) });
                DBHelper.ExecuteNonQuery("delete from JXC_Trd_MonCode where TrdNo=?n", CommandType.Text, new[] { DBFactory.CreateParameter("?n", DbType.String, saleNo) });
                DBHelper.ExecuteNonQuery("delete from JXC_Trd_SaleMain where SaleNo=?n", CommandType.Text, new[] { DBFactory.CreateParameter("?n", DbType.String, saleNo) });
            }
        }

        // 抽检调整单 (206): its file is well-formed, each code's Data element closed
        [Fact]
        public void ASpotCheckBillIsBuiltIntoAWellFormedFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mcd" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(dir);
            Global.GetInstance().MCDBuildFilePath = dir;
            try
            {
                var bill = new MainMonCodeInfo { EventID = "StockOut", Name = "206", CorpOrderID = "CJ" + Guid.NewGuid().ToString("N").Substring(0, 12), Actor = "张三", ActDate = "2026-12-14 10:00:00" };
                string path, fileName;
                // Two codes with no customer fields are enough to check the element structure.
                Assert.True(service.BuildMonCodeFile(bill, new List<MonCodeInfo> { new MonCodeInfo { Code = "81000001" }, new MonCodeInfo { Code = "81000002" } }, out path, out fileName));
                var doc = new System.Xml.XmlDocument();
                // Load throws on malformed XML, so reaching the count already proves the file
                // parses.
                doc.Load(path);
                // A count of two shows that both Data elements sit as siblings under DataField,
                // not nested inside each other.
                Assert.Equal(2, doc.SelectNodes("/Document/Event/Bill/DataField/Data").Count);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // 监管码平台信息, 重新上报 of a bill whose file cannot be built: the failure is shown, and a file
        // not yet uploaded stays in the build folder for the next 上报
        [Fact]
        public void AResendThatCannotBuildItsFileReportsTheFailureAndLeavesUnsentFiles()
        {
            string saleNo = "XS" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // The bill is marked as already built and has no code rows or client card, so a
            // rebuild of its file has nothing to write.
            DBHelper.ExecuteNonQuery("insert into JXC_Trd_SaleMain(SaleNo,IsMonCode,IsBuildMCDFile,TrdTime,OperName) values (?n,1,1,?t,'张三')", CommandType.Text,
                new[] { DBFactory.CreateParameter("?n", DbType.String, saleNo), DBFactory.CreateParameter("?t", DbType.DateTime, DateTime.Now.AddHours(-1)) });
            string dir = Path.Combine(Path.GetTempPath(), "mcd" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(dir);
            Global.GetInstance().MCDBuildFilePath = dir;
            // This stands for a file that was built but not yet uploaded, under another bill's
            // name; the resend must leave it in place.
            string unsent = Path.Combine(dir, "321_XS0001_B1.xml");
            File.WriteAllText(unsent, "<Document/>");
            var form = new frmMonCodePaltInfo();
            try
            {
                // The row handed to the worker names a file for this bill, which was never
                // written, with status 3.
                var row = new JXC_Trs_uploadMonCode { RptFileName = "321_" + saleNo + "_B0.xml", DataType = "321", TrdNo = saleNo, TreamentStatus = 3 };
                var work = new System.ComponentModel.DoWorkEventArgs(row);
                // The private DoWork handler is invoked directly with a null sender, so it runs
                // synchronously on the test thread and its message lands in work.Result.
                typeof(frmMonCodePaltInfo).GetMethod("bgwUploadFailOne_DoWork", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, work });

                Assert.Equal("监管码上报失败！", work.Result);
                Assert.True(File.Exists(unsent));
            }
            finally
            {
                form.Dispose();
                Directory.Delete(dir, true);
                DBHelper.ExecuteNonQuery("delete from JXC_Trd_SaleMain where SaleNo=?n", CommandType.Text, new[] { DBFactory.CreateParameter("?n", DbType.String, saleNo) });
            }
        }

        // 上报 of a pending bill whose file cannot be built (no codes): no blank record is saved as
        // reported, and the failure is not overwritten by the closing message
        [Fact]
        public void AnUploadOfABillWithoutCodesSavesNoRecordAndShowsTheFailure()
        {
            string saleNo = "XS" + Guid.NewGuid().ToString("N").Substring(0, 12);
            DBHelper.ExecuteNonQuery("insert into JXC_Trd_SaleMain(SaleNo,IsMonCode,IsBuildMCDFile,TrdTime,OperName) values (?n,1,0,?t,'张三')", CommandType.Text,
                new[] { DBFactory.CreateParameter("?n", DbType.String, saleNo), DBFactory.CreateParameter("?t", DbType.DateTime, DateTime.Now.AddHours(-1)) });
            string dir = Path.Combine(Path.GetTempPath(), "mcd" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(dir);
            Global.GetInstance().MCDBuildFilePath = dir;
            // The table is shared, so the test counts rows with an empty TrdNo before the upload
            // and compares afterwards instead of expecting zero.
            const string blank = "(TrdNo='' or TrdNo is null)";
            int blanks = service.GetCountUploadMonCode(blank);
            var form = new frmMonCodeReportInfo();
            try
            {
                var bills = new DataSet();
                // dsMon is replaced through reflection with one table holding only a TrdNo column
                // and the seeded sale number, which stands in for the bills the form would list.
                bills.Tables.Add().Columns.Add("TrdNo");
                bills.Tables[0].Rows.Add(saleNo);
                const System.Reflection.BindingFlags inner = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                typeof(frmMonCodeReportInfo).GetField("dsMon", inner).SetValue(form, bills);
                var work = new System.ComponentModel.DoWorkEventArgs(1);
                typeof(frmMonCodeReportInfo).GetMethod("bgwJGMUpload_DoWork", inner).Invoke(form, new object[] { null, work });

                // An unchanged count means the failed build saved no blank record.
                Assert.Equal(blanks, service.GetCountUploadMonCode(blank));
                // StartsWith allows extra text after the failure message while proving no closing
                // message replaced it.
                Assert.StartsWith("监管码文件上报失败！", work.Result.ToString());
            }
            finally
            {
                form.Dispose();
                Directory.Delete(dir, true);
                DBHelper.ExecuteNonQuery("delete from JXC_Trd_SaleMain where SaleNo=?n", CommandType.Text, new[] { DBFactory.CreateParameter("?n", DbType.String, saleNo) });
            }
        }
    }
}
