/*
 * Builds request XML strings for a web service and turns its XML responses into entity objects.
 * Each parser loads the response, requires /result/result_status to be "000" and reads
 * /result/result_data/data; a failed check becomes a thrown Exception carrying a coded message.
 * FingerUser and FingerPrint objects are filled by reflection, matching each public property's
 * lowercased name to a child element of the same name. The request builders each produce a utf-8
 * declaration followed by a data root element and return the document's InnerXml.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.InteropServices;
using System.Reflection;
using System.ComponentModel;
using com.his.dll.AppFingerPrint.Entity;

namespace com.his.dll.AppFingerPrint
{
    class WebServiceXML
    {
 
        #region 公共基础的
        /// <summary>
        /// 转成XmlDocument
        /// </summary>
        private static XmlDocument webServiceResult(string xmlstr)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, LoadXml does not fetch external resources that the document refers
            // to.
            doc.XmlResolver = null;
            // Malformed input makes LoadXml throw XmlException, which reaches the caller of
            // whichever parse method was used.
            doc.LoadXml(xmlstr);
            return doc;

        }

        /// <summary>
        /// 检验WebService请求结果
        /// </summary>
        public static bool checkWebServiceRequest(XmlDocument doc, out string errorMsg)
        {
            errorMsg = "";
            //判断基本节点
            XmlNode result_status = doc.SelectSingleNode("/result/result_status");
            // A response without a status node is reported with a generic missing-node message and
            // never reaches the code lookup.
            if (result_status == null)
            {
                errorMsg = "节点缺失，请联系流通系统管理员！";
                return false;
            }
            else if (!"000".Equals(result_status.InnerText))
            {
                // The message is the code, a space, a known description and then the memo; for
                // example status 102 with memo "abc" gives "102 " plus the password text, two
                // spaces and "abc". Unknown codes keep only the code and the space before the
                // memo.
                errorMsg = result_status.InnerText + " ";
                switch (result_status.InnerText)
                {
                    case "101":
                        errorMsg += "流通帐户不存在";
                        break;
                    case "102":
                        errorMsg += "流通帐户密码错误";
                        break;
                    case "103":
                        errorMsg += "未授权的访问";
                        break;
                    case "201":
                        errorMsg += "接口代码错误";
                        break;
                    case "202":
                        errorMsg += "参数代码xml字符串与接口代码不匹配";
                        break;
                    case "301":
                        errorMsg += "业务错误";
                        break;
                    case "999":
                        errorMsg += "接口异常";
                        break;
                    default:
                        break;
                }
                // The memo is appended for every non-000 status, including codes the switch does
                // not recognise.
                XmlNode result_memo = doc.SelectSingleNode("/result/result_memo");
                if (result_memo == null)
                {
                    errorMsg += "  节点缺失，请联系流通系统管理员！";
                }
                else
                {
                    errorMsg += "  " + result_memo.InnerText;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取WebService返回结果中的数据节点
        /// </summary>
        public static XmlNode getWebServiceResultData(XmlDocument doc)
        {
            // SelectSingleNode returns null when the path is absent, and each caller handles that
            // null in its own way.
            XmlNode result_data = doc.SelectSingleNode("/result/result_data/data");
            return result_data;            
        }

        #endregion

        #region 获取服务器上的时间

        /// <summary>
        /// 获取服务器上的时间
        /// </summary>
        internal static long getTimeTicks(string xmlstr)
        {
            XmlDocument doc = webServiceResult(xmlstr);
            string errorMsg = "";
            if (!checkWebServiceRequest(doc, out errorMsg))
            {
                // When the check fails, errorMsg has already been filled in on both of its failure
                // paths, so the fallback text only covers an empty message.
                throw new Exception(string.IsNullOrEmpty(errorMsg) ? "未知异常！" : errorMsg);
            }

            XmlNode data = getWebServiceResultData(doc);
            // The data text is parsed as a 64-bit tick count; text that is not numeric makes
            // Convert.ToInt64 throw FormatException.
            return Convert.ToInt64(data.InnerText);
        }
        #endregion

        #region 获取手指基本信息

        /// <summary>
        /// Requests the first page with up to 500 users, giving a data element that holds cur_page
        /// 0 and page_size 500.
        /// </summary>
        internal static string CreateFingerUserParame()
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", null);
            doc.PrependChild(xmldecl);
            XmlElement root = doc.CreateElement("data");
            XmlElement node = null;
            node = doc.CreateElement("cur_page");
            node.InnerText = "0";
            root.AppendChild(node);
            node = doc.CreateElement("page_size");
            node.InnerText = "500";
            root.AppendChild(node);
            doc.AppendChild(root);
            // InnerXml includes the XML declaration added above, so the returned string starts
            // with it.
            return doc.InnerXml;
        }

        /// <summary>
        /// webservice返回响应，将其封装到FingerUser对象下
        /// </summary>
        public static List<FingerUser> getFingerUserList(string xmlstr)
        {
            XmlDocument doc = webServiceResult(xmlstr);
            string errorMsg = "";
            if (!checkWebServiceRequest(doc, out errorMsg))
            {
                throw new Exception(string.IsNullOrEmpty(errorMsg) ? "未知异常！" : errorMsg);
            }

            XmlNode data = getWebServiceResultData(doc);
            List<FingerUser> ret = new List<FingerUser>();
            // Without a data node this method returns null rather than an empty list, unlike
            // FingerprintNameList.
            if (data != null)
            {
                XmlNodeList details = data.SelectNodes("detail");
                foreach (XmlNode detail in details)
                {
                    FingerUser fu = new FingerUser();
                    Type fuType = fu.GetType();
                    // Every public instance property of FingerUser is a candidate, and each one is
                    // filled only if a child element with its lowercased name exists.
                    PropertyInfo[] infos = fuType.GetProperties(BindingFlags.Instance
                                | BindingFlags.Public
                                | BindingFlags.GetProperty);
                    foreach (PropertyInfo info in infos)
                    {
                        // finger_list is nested XML rather than text, so it is skipped here and
                        // built into ListFinger below.
                        if (info.Name.ToLower().Equals("finger_list"))
                        {
                            continue;
                        }
                        if (detail.SelectSingleNode(info.Name.ToLower()) != null)
                        {
                            // The element's InnerText is assigned as a string, so this mapping
                            // only works for string-typed properties; SetValue throws
                            // ArgumentException for other types.
                            info.SetValue(fu, detail.SelectSingleNode(info.Name.ToLower()).InnerText, null);
                        }
                    }

                    XmlNode fingerNodes = detail.SelectSingleNode("finger_list");
                    XmlNodeList fnList = fingerNodes.SelectNodes("finger_detail");
                    // The list is created only when FingerUser did not already initialise it, so
                    // entries are appended to any existing list.
                    if (fu.ListFinger == null)
                        fu.ListFinger = new BindingList<FingerPrint>();

                    // Each finger_detail element becomes one FingerPrint, added in document order.
                    foreach (XmlNode fingerNode in fnList)
                    {
                        FingerPrint fingerPrint = new FingerPrint();
                        Type fpType = fingerPrint.GetType();
                        PropertyInfo[] fpInfos = fpType.GetProperties(BindingFlags.Instance
                                    | BindingFlags.Public
                                    | BindingFlags.GetProperty);
                        foreach (PropertyInfo info in fpInfos)
                        {
                            // The same lowercase name matching is applied to the FingerPrint
                            // properties; properties with no matching element keep their defaults.
                            if (fingerNode.SelectSingleNode(info.Name.ToLower()) != null)
                            {
                                info.SetValue(fingerPrint, fingerNode.SelectSingleNode(info.Name.ToLower()).InnerText, null);
                            }
                        }
                        fu.ListFinger.Add(fingerPrint);
                    }
                    ret.Add(fu);
                }
                return ret;
            }
            return null;

        }



        #endregion

        #region 获取手指记录数据
        /// <summary>
        /// 封装获取手指号的参数
        /// </summary>
        /// <param name="fp">获取手指号的参数实体</param>
        /// <returns>封装好的结果集</returns>
        public static string createFingerprintParame(FingerPrintPre fp)
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", null);
            doc.PrependChild(xmldecl);
            XmlElement root = doc.CreateElement("data");
            XmlElement node = null;
            Type fpType = fp.GetType();
            PropertyInfo[] infos = fpType.GetProperties(BindingFlags.Instance
                        | BindingFlags.Public
                        | BindingFlags.GetProperty);
            // Every public property of FingerPrintPre becomes one child of data, in the order
            // GetProperties returns them.
            foreach (PropertyInfo info in infos)
            {
                node = doc.CreateElement(info.Name.ToLower());
                if (node != null)
                {
                    // A null property still yields an element, so Worker_id "7" with a null Type
                    // gives a worker_id element holding 7 and an empty type element.
                    if (info.GetValue(fp, null) == null)
                    {
                        node.InnerText = "";
                    }
                    else
                    {
                        node.InnerText = info.GetValue(fp, null).ToString();
                    }
                    root.AppendChild(node);
                }
            }

            doc.AppendChild(root);
            return doc.InnerXml;
        }

        /// <summary>
        /// 获取手指号
        /// </summary>
        /// <param name="xmlstr">返回的结果集</param>
        /// <returns>封装好的结果集对象</returns>
        public static FingerPrint FingerPrint(string xmlstr)
        {
            XmlDocument doc = webServiceResult(xmlstr);
            string errorMsg = "";
            if (!checkWebServiceRequest(doc, out errorMsg))
            {
                throw new Exception(string.IsNullOrEmpty(errorMsg) ? "未知异常！" : errorMsg);
            }

            XmlNode data = getWebServiceResultData(doc);
            FingerPrint fp = new FingerPrint();
            // A missing finger_id or finger_name returns null instead of throwing, which lets the
            // caller tell an incomplete answer apart from a service error.
            if (data.SelectSingleNode("finger_id") != null)
            {
                fp.Id = data.SelectSingleNode("finger_id").InnerText;
            }
            else
            {
                return null;
            }
            if (data.SelectSingleNode("finger_name") != null)
            {
                fp.Finger_name = data.SelectSingleNode("finger_name").InnerText;
            }
            else
            {
                return null;
            }
            return fp;
        }

        /// <summary>
        /// webservice请求录制手指的封装
        /// </summary>
        /// <param name="fp">传的参数</param>
        /// <returns>封装后的对象</returns>
        public static string CreateFingerpirntRecordParame(FingerPrint fp)
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", null);
            doc.PrependChild(xmldecl);
            XmlElement root = doc.CreateElement("data");
            XmlElement node = null;
            // The record request carries only the id and the fingerprint data; the other
            // FingerPrint properties are not sent.
            node = doc.CreateElement("finger_id");
            node.InnerText = fp.Id;
            root.AppendChild(node);
            node = doc.CreateElement("fingerprint_info");
            node.InnerText = fp.Fingerprint_info;
            root.AppendChild(node);
            doc.AppendChild(root);
            return doc.InnerXml;
        }

        /// <summary>
        /// webservice 录制返回的手指数据的处理
        /// </summary>
        /// <param name="xmlstr">返回的结果</param>
        /// <returns>是否返回了数据节点</returns>
        public static bool FingerprintRecord(string xmlstr)
        {
            XmlDocument doc = webServiceResult(xmlstr);
            string errorMsg = "";
            if (!checkWebServiceRequest(doc, out errorMsg))
            {
                throw new Exception(string.IsNullOrEmpty(errorMsg) ? "未知异常！" : errorMsg);
            }
            XmlNode data = getWebServiceResultData(doc);
            // After a successful status check, the result only says whether a data node came back;
            // its content is not examined.
            if (data != null)
            {
                return true;
            }
            return false;
        }



        /// <summary>
        /// webservice返回的手指名称表，并将其封装成list集合
        /// </summary>
        /// <param name="xmlstr">返回的xml字符串</param>
        /// <returns>List集合</returns>
        public static List<String> FingerprintNameList(string xmlstr)
        {
            XmlDocument doc = webServiceResult(xmlstr);
            string errorMsg = "";
            if (!checkWebServiceRequest(doc, out errorMsg))
            {
                throw new Exception(string.IsNullOrEmpty(errorMsg) ? "未知异常！" : errorMsg);
            }

            XmlNode data = getWebServiceResultData(doc);
            List<String> ret = new List<String>();
            if (data != null)
            {
                // Each detail's full InnerText becomes one name, and the list is empty rather than
                // null when there is no data node.
                XmlNodeList details = data.SelectNodes("detail");
                foreach (XmlNode detail in details)
                {
                    ret.Add(detail.InnerText);
                }
            }
            return ret;
        }
        #endregion
    }
}
