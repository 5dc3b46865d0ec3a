/*
 * Runs WebService against a SOAP endpoint served in-process by an HttpListener on a free loopback
 * port. A background thread answers every request. It records the request's funId and xml
 * parameters in fields and returns whatever result XML the test last put in reply, wrapped in a
 * dataTransResponse envelope. Each test therefore sets reply before a call and reads funId and
 * xmlParam after the call returns. Dispose closes the listener, which ends the serving thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;
using com.his.dll.AppFingerPrint;
using com.his.dll.AppFingerPrint.Entity;
using Xunit;

namespace WpfLibs.Tests
{
    /// <summary>
    /// 004's time-clock client (WebService) against a SOAP answer served on a free local port: the
    /// service's reply for each function, and what the client makes of it. No fingerprint reader.
    /// </summary>
    public class FingerPrintTests : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string url;
        /// <summary>The reply (result XML) to the next dataTrans call, and the funId and xml it was asked with.</summary>
        private string reply, funId, xmlParam;

        public FingerPrintTests()
        {
            // Under Mono, the SOAP client's first call in the runner's AppDomain drops this assembly's .config
            // (connStr reads as missing after it), so the other classes' database settings are read before it.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Db).TypeHandle);
            // Binding to port 0 lets the system pick an unused port, and stopping at once frees it
            // for HttpListener to take.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // WebService gets the /lt/ base, and the listener takes its requests under
            // services/DataTrans/.
            url = "http://127.0.0.1:" + port + "/lt/";
            listener.Prefixes.Add(url + "services/DataTrans/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            // GetContext throws once Dispose has closed the listener, and the catch ends the
            // thread quietly.
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                XmlDocument req = new XmlDocument();
                req.Load(ctx.Request.InputStream);
                // local-name() finds the funId and xml elements whatever namespace prefix the
                // client's envelope gives them.
                funId = req.SelectSingleNode("//*[local-name()='funId']")?.InnerText;
                xmlParam = req.SelectSingleNode("//*[local-name()='xml']")?.InnerText;
                // Escape turns the result XML into text inside dataTransReturn, so the client
                // receives it as a string and parses it itself.
                byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
                    "<soap:Body><ns1:dataTransResponse xmlns:ns1=\"http://services\"><dataTransReturn>" + SecurityElement.Escape(reply) +
                    "</dataTransReturn></ns1:dataTransResponse></soap:Body></soap:Envelope>");
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        [Fact]
        public void RegisteredWorkersComeWithTheirFingers()
        {
            // Two workers: the first with two fingers, the second with an empty finger_list.
            reply = "<result><result_status>000</result_status><result_memo/><result_data><data>" +
                "<detail><worker_id>7</worker_id><worker_name>张三</worker_name><finger_list>" +
                "<finger_detail><id>71</id><finger_name>右手食指</finger_name></finger_detail><finger_detail><id>72</id><finger_name>左手食指</finger_name></finger_detail>" +
                "</finger_list></detail><detail><worker_id>8</worker_id><worker_name>李四</worker_name><finger_list/></detail></data></result_data></result>";

            var users = new WebService(url, "lt", "pw").getFingerUser();

            // getFingerUser sends funId 126 and asks for page 0 with 500 rows.
            Assert.Equal("126", funId);
            Assert.Contains("<cur_page>0</cur_page><page_size>500</page_size>", xmlParam);
            Assert.Equal(new[] { "张三", "李四" }, users.Select(u => u.Worker_name));
            Assert.Equal(new[] { "71", "72" }, users[0].ListFinger.Select(f => f.Id));
            Assert.Equal("右手食指", users[0].ListFinger[0].Finger_name);
            // An empty finger_list gives an empty list, not null.
            Assert.Empty(users[1].ListFinger);
        }

        [Fact]
        public void AFingerIsRegisteredThenItsRecordStored()
        {
            // Listing the xml files first lets finally delete only the files this test adds.
            string[] before = Directory.GetFiles(".", "*.xml");
            WebService ws = new WebService(url, "lt", "pw");
            try
            {
                reply = "<result><result_status>000</result_status><result_data><data><finger_id>99</finger_id><finger_name>右手拇指</finger_name></data></result_data></result>";
                FingerPrint fp = ws.FingerPrint(new FingerPrintPre { Worker_id = "7", Finger_name = "右手拇指", Type = "1" });
                Assert.Equal("127", funId);
                // The registration request carries an empty fingerprint_info, and the finger's id
                // comes from finger_id in the reply.
                Assert.Contains("<worker_id>7</worker_id><finger_name>右手拇指</finger_name><fingerprint_info></fingerprint_info>", xmlParam);
                Assert.Equal("99", fp.Id);

                fp.Fingerprint_info = "AQID";
                reply = "<result><result_status>000</result_status><result_data><data>ok</data></result_data></result>";
                // FingerprintRecord sends funId 128 with the finger id and its info, and returns
                // true when the reply has data.
                Assert.True(ws.FingerprintRecord(fp));
                Assert.Equal("128", funId);
                Assert.Contains("<finger_id>99</finger_id><fingerprint_info>AQID</fingerprint_info>", xmlParam);

                // a reply without the finger's name gives no finger; one without data no record
                reply = "<result><result_status>000</result_status><result_data><data><finger_id>99</finger_id></data></result_data></result>";
                Assert.Null(ws.FingerPrint(new FingerPrintPre()));
                reply = "<result><result_status>000</result_status></result>";
                Assert.False(ws.FingerprintRecord(fp));
            }
            finally
            {
                // the request builder saves each registration request as <guid>.xml in the working folder
                foreach (string f in Directory.GetFiles(".", "*.xml").Except(before)) File.Delete(f);
            }
        }

        [Fact]
        public void AServiceErrorStatusSurfacesWithItsMeaningAndMemo()
        {
            reply = "<result><result_status>102</result_status><result_memo>密码已过期</result_memo></result>";
            var ex = Assert.Throws<webserviceException>(() => new WebService(url, "lt", "bad").GetFingerprintNameList());
            // A status other than 000 throws webserviceException, whose message joins the status,
            // the client's text for it and the memo.
            Assert.Equal("102 流通帐户密码错误  密码已过期", ex.Message);

            reply = "<result><result_data/></result>";
            // With no result_status at all, the exception carries the missing-node message
            // instead.
            ex = Assert.Throws<webserviceException>(() => new WebService(url, "lt", "pw").GetFingerprintNameList());
            Assert.Equal("节点缺失，请联系流通系统管理员！", ex.Message);

            reply = "<result><result_status>000</result_status><result_data><data><detail>指纹A</detail><detail>指纹B</detail></data></result_data></result>";
            // The name list uses funId 129 and returns one string per detail element, in order.
            Assert.Equal(new[] { "指纹A", "指纹B" }, new WebService(url, "lt", "pw").GetFingerprintNameList());
            Assert.Equal("129", funId);
        }
    }
}
