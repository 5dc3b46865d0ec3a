/*
 * Every call goes through Invoke, which targets the single static WebServiceHelper.InvokeURL. A
 * subclass's LoadDefaultSet must therefore set the address before its members are used, and
 * whichever address was set last decides where every later call goes. Answers are turned into XML
 * by ToXml. SubDocument can then pick out a named section, and ToList copies each row's child
 * elements into entity properties by name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Xml;
using Evsatra.Base.Utility;
using Evsatra.Base.WebServHelper;
using Evsatra.Busi.Entity;

namespace Evsatra.Common.SysCommon
{
    /// <summary>
    /// 平台Web服务调用: each member builds its request and calls the platform's web method of the
    /// same name through WebServiceHelper, then reads the answer (XML rows into entities). The
    /// platform's service and its client proxy are not in this tree: with no proxy set every call
    /// fails (WebServiceHelper.ValidInvoke false) and the members answer empty, null or false.
    /// </summary>
    public class WebServiceSet
    {
        //the web method's answer, or null when the call failed
        protected static object Invoke(string method, params object[] args)
        {
            // A call counts as failed when WebServiceHelper flags it invalid or when the answer is
            // the string "-99999"; in both cases the caller gets null.
            object result = WebServiceHelper.InvokeAllWebService(method, args);
            return WebServiceHelper.ValidInvoke && !"-99999".Equals(result) ? result : null;
        }

        //service address from the program's appSettings (key), into WebServiceHelper
        protected static void SetUrl(string app, string key)
        {
            string url = ConfigContent.GetKeyValue(app, key);
            // A missing or empty setting leaves the previous InvokeURL in place, so calls keep
            // going to whatever address was set before.
            if (!string.IsNullOrEmpty(url))
            {
                WebServiceHelper.InvokeURL = url;
            }
        }

        protected static XmlDocument ToXml(object result)
        {
            XmlDocument doc = new XmlDocument();
            // A node answer is copied through its outer XML. A string answer is parsed as XML and
            // throws XmlException if it is malformed. A null or empty answer gives a document with
            // no root, which ToList reads as no rows.
            if (result is XmlNode)
            {
                doc.LoadXml(((XmlNode)result).OuterXml);
            }
            else if (result != null && !string.IsNullOrEmpty(result.ToString()))
            {
                doc.LoadXml(result.ToString());
            }
            return doc;
        }

        /// <summary>
        /// The rows of an answer: each child element of the root whose own children name the
        /// entity's properties (case ignored).
        /// </summary>
        protected static List<T> ToList<T>(XmlDocument doc) where T : new()
        {
            List<T> list = new List<T>();
            if (doc == null || doc.DocumentElement == null)
            {
                return list;
            }
            foreach (XmlNode row in doc.DocumentElement.ChildNodes)
            {
                // Only element rows that have element children count. Text nodes, empty elements
                // and leaf elements such as <Count>3</Count> are skipped, so a root holding only
                // scalar values yields an empty list.
                if (!(row is XmlElement) || !row.HasChildNodes || row.FirstChild is XmlText)
                {
                    continue;
                }
                T model = new T();
                foreach (XmlNode field in row.ChildNodes)
                {
                    PropertyInfo prop = typeof(T).GetProperty(field.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    // Field elements match property names with case ignored. Unknown fields,
                    // read-only properties and empty values are skipped, leaving the property at
                    // its default.
                    if (prop == null || !prop.CanWrite || string.IsNullOrEmpty(field.InnerText))
                    {
                        continue;
                    }
                    // Nullable properties convert to their underlying type, so <qty>5</qty> fills
                    // an int? Qty with 5.
                    Type type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                    try
                    {
                        // A bool is true only for "1" or "true" in any case; "0", "yes" and
                        // everything else give false. Other types go through ChangeType with the
                        // invariant culture, so <price>1.5</price> gives 1.5 whatever the
                        // machine's locale.
                        object value = type == typeof(bool) ? (object)(field.InnerText == "1" || field.InnerText.ToLower() == "true")
                            : Convert.ChangeType(field.InnerText, type, CultureInfo.InvariantCulture);
                        prop.SetValue(model, value, null);
                    }
                    catch (FormatException)
                    {
                        // Only FormatException is logged and skipped; an overflow or an impossible
                        // cast propagates out of ToList.
                        ErrorHandler.LogErrorBy("WebServiceSet: " + typeof(T).Name + "." + prop.Name + " = " + field.InnerText);
                    }
                }
                // A row is added even when none of its fields matched, which gives an entity with
                // all default values.
                list.Add(model);
            }
            return list;
        }

        #region 商品
        public static XmlDocument loadGoodInfo(object[] args)
        {
            return ToXml(Invoke("loadGoodInfo", args));
        }

        //标准商品, and the supervision-code maps the answer carries
        public static List<JXC_Good_BaseInfoTemp> GetBzGoods(XmlDocument doc, ref List<JXC_B_MonCodeMap> monCodeMaps)
        {
            // A null list is replaced with a new one and an existing list is appended to; a
            // missing MonCodeMap section adds nothing.
            monCodeMaps = monCodeMaps ?? new List<JXC_B_MonCodeMap>();
            monCodeMaps.AddRange(ToList<JXC_B_MonCodeMap>(SubDocument(doc, "MonCodeMap")));
            // Without a Goods section, the whole answer is read as goods rows.
            return ToList<JXC_Good_BaseInfoTemp>(SubDocument(doc, "Goods") ?? doc);
        }

        public static List<JXC_Good_BaseInfoTemp> GetZcGoods(XmlDocument doc)
        {
            return ToList<JXC_Good_BaseInfoTemp>(doc);
        }

        public static List<JXC_Good_BaseInfoTemp> GetZcGoodMonCode(XmlDocument doc)
        {
            return ToList<JXC_Good_BaseInfoTemp>(doc);
        }

        //本位码
        public static string GetStdCode(object[] args)
        {
            // Convert.ToString turns a failed call into an empty string.
            return Convert.ToString(Invoke("GetStdCode", args));
        }

        public static object GetListGoodTemp(Dictionary<string, string> goods)
        {
            // Only the keys are sent, joined by semicolons: keys A1 and B2 give "A1;B2". The
            // values are not used, and an empty dictionary sends an empty string.
            return Invoke("GetListGoodTemp", new object[] { string.Join(";", goods.Keys) });
        }

        //往来单位
        public static List<JXC_B_SellerEX> GetClien(object[] args)
        {
            return ToList<JXC_B_SellerEX>(ToXml(Invoke("GetClien", args)));
        }

        //服务器时间戳, "" when the platform does not answer
        public static string getTimeTicks()
        {
            return Convert.ToString(Invoke("getTimeTicks"));
        }
        #endregion

        #region 监管码、质量公告
        public static XmlDocument GetMonCodeMapDoc(object[] args)
        {
            return ToXml(Invoke("GetMonCodeMap", args));
        }

        public static List<JXC_B_MonCodeMap> GetMonCodeMapAdd(XmlDocument doc, out int count)
        {
            // SubDocument searches the whole answer, so the first Add element at any depth is
            // used; with none, both the list and the count are empty.
            List<JXC_B_MonCodeMap> list = ToList<JXC_B_MonCodeMap>(SubDocument(doc, "Add"));
            count = list.Count;
            return list;
        }

        public static List<JXC_B_MonCodeMap> GetMonCodeMapDel(XmlDocument doc, out int count)
        {
            List<JXC_B_MonCodeMap> list = ToList<JXC_B_MonCodeMap>(SubDocument(doc, "Del"));
            count = list.Count;
            return list;
        }

        public static XmlDocument GetQuestionDrug(object maxDealNo)
        {
            return ToXml(Invoke("GetQuestionDrug", maxDealNo));
        }

        public static List<JXC_B_IffyGoods> GetIffyGoodList(XmlDocument doc)
        {
            return ToList<JXC_B_IffyGoods>(SubDocument(doc, "IffyGoods"));
        }

        public static List<JXC_Trs_Notice> GetNotice(XmlDocument doc)
        {
            return ToList<JXC_Trs_Notice>(SubDocument(doc, "Notice"));
        }

        public static List<ResolutionResultReturnValue> Analyticalresults(object[] args)
        {
            return ToList<ResolutionResultReturnValue>(ToXml(Invoke("Analyticalresults", args)));
        }

        //首营变更记录 since maxDate (yyyyMMddHHmmss)
        public static List<JXC_TRS_ApprovalChange> GetChangeRecords(string maxDate)
        {
            return ToList<JXC_TRS_ApprovalChange>(ToXml(Invoke("GetChangeRecords", maxDate)));
        }

        public static JXC_Trs_ApprovalInfo GetApprovalStatus(object changeTableId)
        {
            List<JXC_Trs_ApprovalInfo> list = ToList<JXC_Trs_ApprovalInfo>(ToXml(Invoke("GetApprovalStatus", changeTableId)));
            // Only the first row is used; no rows, including after a failed call, give null.
            return list.Count > 0 ? list[0] : null;
        }

        public static JXC_Trs_ApprovalNotice GetNoticeAnnouncement(object changeTableId)
        {
            List<JXC_Trs_ApprovalNotice> list = ToList<JXC_Trs_ApprovalNotice>(ToXml(Invoke("GetNoticeAnnouncement", changeTableId)));
            return list.Count > 0 ? list[0] : null;
        }
        #endregion

        #region 上传与下载
        //FTP地址
        public static void getFTPAddressConfigModel(ref string address, ref string userName, ref string filePath, ref string password)
        {
            List<FtpConfig> list = ToList<FtpConfig>(ToXml(Invoke("getFTPAddressConfigModel")));
            // With no row, the ref arguments keep the values the caller passed in.
            if (list.Count > 0)
            {
                address = list[0].Address;
                userName = list[0].UserName;
                filePath = list[0].FilePath;
                password = list[0].Password;
            }
        }

        public static bool getZipUploadResult(string zipPath, string ftpAddress)
        {
            return "1".Equals(Convert.ToString(Invoke("getZipUploadResult", System.IO.Path.GetFileName(zipPath), ftpAddress)));
        }

        public static bool UploadConfirm(byte[] data, out string message, out string key)
        {
            // Success here means any non-null answer; the content of the answer is not examined.
            return Upload("UploadConfirm", data, out message, out key) != null;
        }

        public static bool UploadPurchase(byte[] data, out string message, out string url)
        {
            return Upload("UploadPurchase", data, out message, out url) != null;
        }

        public static bool UploadInQuiry(byte[] data, out string message, out string url)
        {
            return Upload("UploadInQuiry", data, out message, out url) != null;
        }

        public static bool UploadSenderinfo(byte[] data, out string error, out string filePath)
        {
            return Upload("UploadSenderinfo", data, out error, out filePath) != null;
        }

        public static byte[] UploadMedicalinfo(byte[] data, out string error, out string filePath)
        {
            // An answer that is not a byte array comes back as null, the same as a failed call.
            return Upload("UploadMedicalinfo", data, out error, out filePath) as byte[];
        }

        public static byte[] GetDownLoadMain(out string error)
        {
            object result = Invoke("GetDownLoadMain", GlobalConst.GetInstance().clientName, Global.CorpCode);
            error = result == null ? "无法连接平台服务！" : "";
            return result as byte[];
        }

        //the answer, or null with the reason in message
        private static object Upload(string method, byte[] data, out string message, out string extra)
        {
            // Each upload sends the data together with Global.CorpCode, and message stays empty on
            // any non-null answer.
            object result = Invoke(method, data, Global.CorpCode);
            message = result == null ? "无法连接平台服务，上传失败！" : "";
            extra = "";
            return result;
        }
        #endregion

        //the part of an answer under the element named name, as its own document
        private static XmlDocument SubDocument(XmlDocument doc, string name)
        {
            // The XPath "//" + name finds the first element of that name anywhere in the answer.
            // Copying it into its own document makes it the root, whose child elements ToList
            // reads as rows.
            XmlNode node = doc == null ? null : doc.SelectSingleNode("//" + name);
            if (node == null)
            {
                return null;
            }
            XmlDocument sub = new XmlDocument();
            sub.LoadXml(node.OuterXml);
            return sub;
        }

        //one platform order's detail lines (046 frmDownLoadGoods), as GetDownLoadMain gives the orders
        public static byte[] GetDownLoadGoods(string orderId, out string error)
        {
            object result = Invoke("GetDownLoadGoods", orderId, Global.CorpCode);
            error = result == null ? "无法连接平台服务！" : "";
            return result as byte[];
        }

        //指纹打卡: 004's time-clock window over the service at appSettings FingerPrintUrl (FingerPrintName/FingerPrintPsw
        //sign in), or null when no service is set
        public com.his.dll.AppFingerPrint.frmMain GetUcPunchCard()
        {
            string url = ConfigContent.AppSettingsGet("FingerPrintUrl");
            if (string.IsNullOrEmpty(url))
            {
                return null;
            }
            // The initializer is built with the address, sign-in name, password and a new
            // FingerprintRecord before the window is created; the instance itself is not kept.
            new com.his.dll.AppFingerPrint.FingerInitializtion(url, ConfigContent.AppSettingsGet("FingerPrintName"),
                ConfigContent.AppSettingsGet("FingerPrintPsw"), new com.his.dll.fingerPrint.FingerprintRecord());
            return new com.his.dll.AppFingerPrint.frmMain();
        }

        private class FtpConfig
        {
            public string Address { get; set; }
            public string UserName { get; set; }
            public string FilePath { get; set; }
            public string Password { get; set; }
        }
    }

    //商品初始化服务
    public class GoodInitialWebServiceSet : WebServiceSet
    {
        public static void LoadDefaultSet(string app) { SetUrl(app, "GoodInitialUrl"); }
    }

    //往来单位服务
    public class GetSellerWebServiceSet : WebServiceSet
    {
        public static void LoadDefaultSet(string app) { SetUrl(app, "GetSellerUrl"); }
    }

    //上报服务
    public class UpLoadWebServiceSet : WebServiceSet
    {
        public static void LoadDefaultSet(string app) { SetUrl(app, "UpLoadUrl"); }
    }

    //质量公告服务
    public class QuestionDrugLoadWebServiceSet : WebServiceSet
    {
        public static void LoadDefaultSet(string app) { SetUrl(app, "QuestionDrugLoadUrl"); }
    }

    //监管码服务
    public class GetMonCodeWebServiceSet : WebServiceSet
    {
        //one page of supervision-code maps
        public static XmlDocument LoadDefaultSet(string app, object[] args)
        {
            // The address is set again on every call because other subclasses may have changed the
            // shared InvokeURL in the meantime.
            SetUrl(app, "GetMonCodeUrl");
            return GetMonCodeMapDoc(args);
        }

        public static bool uploadMonCodeStatus(string app, string status)
        {
            SetUrl(app, "GetMonCodeUrl");
            // Any non-null answer gives true; the value of the answer is not checked.
            return Invoke("uploadMonCodeStatus", Global.CorpCode, status) != null;
        }
    }
}
