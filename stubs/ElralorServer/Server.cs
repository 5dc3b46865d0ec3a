// Stand-in for the cloud API server that 027's ApiBase.ElralorServerUrl (setting "ElralorServer") points at.
// It answers /api/Sys/GetSysTime, /api/Sys/GetDicData and /api/ElralorMainDb/GetProductInfo (the goods catalogue)
// from ElralorServer.data.json, and keeps (and prints) the goods code pairs /api/ElralorMainDb/AddElralorGoodMap
// posts, checking the Key/Token headers the client sends; every other path answers 404.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ElralorServer.Stub
{
    public class Server : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly JObject data;
        private readonly Dictionary<string, DateTime> issued = new Dictionary<string, DateTime>();
        private readonly Dictionary<string, Dictionary<string, string>> goodMaps = new Dictionary<string, Dictionary<string, string>>();

        public Server(string prefix, string dataFile)
        {
            data = JObject.Parse(File.ReadAllText(dataFile));
            listener.Prefixes.Add(prefix.TrimEnd('/') + "/");
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        static void Main(string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            using (new Server(args.Length > 0 ? args[0] : "http://127.0.0.1:8090/", Path.Combine(dir, "ElralorServer.data.json")))
            {
                Console.WriteLine("ElralorServer stand-in running");
                Console.ReadLine();
            }
        }

        private static string Md5(string s)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(s)).Select(b => b.ToString("x2")));
        }

        private void OnRequest(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try { ctx = listener.EndGetContext(ar); listener.BeginGetContext(OnRequest, null); }
            catch (Exception) { return; }
            object reply = Answer(ctx.Request);
            byte[] body = Encoding.UTF8.GetBytes(reply == null ? "" : JsonConvert.SerializeObject(reply));
            ctx.Response.StatusCode = reply == null ? 404 : 200;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        private object Answer(HttpListenerRequest req)
        {
            string key = req.Headers["Key"] ?? "";
            string secret = (string)data["Apps"][key];
            string token = req.Headers["Token"];
            // the token of the other paths: the key's secret and the time GetSysTime last gave it
            DateTime time;
            bool tokenValid;
            lock (issued) tokenValid = secret != null && issued.TryGetValue(key, out time) && token == Md5(secret + time.ToString("yyyyMMddHHmmss"));
            switch (req.Url.AbsolutePath)
            {
                case "/api/Sys/GetSysTime":
                    if (secret == null || token != Md5(secret)) return new { ResultCode = "401", Msg = "invalid key" };
                    DateTime now = DateTime.Now;
                    now = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
                    lock (issued) issued[key] = now;
                    return new { ResultCode = "200", Data = now };
                case "/api/Sys/GetDicData":
                    if (!tokenValid) return new { ResultCode = "401", Msg = "invalid token" };
                    string type = req.QueryString["dicType"];
                    return new { ResultCode = "200", Data = data["DicData"].Where(d => (string)d["Type"] == type).ToList() };
                case "/api/ElralorMainDb/GetProductInfo":
                    if (!tokenValid) return new { ResultCode = "401", Msg = "invalid token" };
                    string keyword = req.QueryString["keyword"] ?? "", productName = req.QueryString["productName"] ?? "", factoryName = req.QueryString["factoryName"] ?? "";
                    int pageIndex, pageSize;
                    int.TryParse(req.QueryString["pageIndex"], out pageIndex);
                    int.TryParse(req.QueryString["pageSize"], out pageSize);
                    var found = data["Products"].Where(p => (keyword == "" || new[] { "GoodBarCode", "GoodStdCode", "ApprovalNo", "B_FullLetter" }.Any(f => ((string)p[f] ?? "").Contains(keyword)))
                        && ((string)p["GoodName"] ?? "").Contains(productName) && ((string)p["FactoryName"] ?? "").Contains(factoryName)).ToList();
                    return new { ResultCode = "200", Data = found.Count, Data1 = found.Skip((Math.Max(pageIndex, 1) - 1) * pageSize).Take(pageSize).ToList() };
                case "/api/ElralorMainDb/AddElralorGoodMap":
                    if (!tokenValid) return new { ResultCode = "401", Msg = "invalid token" };
                    string regCode = req.QueryString["regCode"] ?? "";
                    Dictionary<string, string> pairs;
                    using (var reader = new StreamReader(req.InputStream, Encoding.UTF8))
                        pairs = JsonConvert.DeserializeObject<Dictionary<string, string>>(reader.ReadToEnd()) ?? new Dictionary<string, string>();
                    lock (goodMaps)
                    {
                        Dictionary<string, string> map;
                        if (!goodMaps.TryGetValue(regCode, out map)) goodMaps[regCode] = map = new Dictionary<string, string>();
                        foreach (var pair in pairs)
                        {
                            map[pair.Key] = pair.Value;
                            Console.WriteLine("AddElralorGoodMap {0}: {1} -> {2} ({3} held)", regCode, pair.Key, pair.Value, map.Count);
                        }
                    }
                    return new { ResultCode = "200", Data = pairs.Count > 0 };
            }
            return null;
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
