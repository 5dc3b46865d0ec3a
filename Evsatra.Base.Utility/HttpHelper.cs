/*
 * Sends one HTTP request described by an HttpItem and returns the response text and status in an
 * HttpResult without throwing. GetHtml builds the request and writes a UTF-8 body only for POST.
 * ReadResponse decodes success and error responses alike, using the charset the response declares.
 * Each call creates its own request, so an HttpHelper instance holds no state.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Evsatra.Base.Utility
{
    /// <summary>
    /// HTTP 请求参数
    /// </summary>
    public class HttpItem
    {
        /// <summary>请求地址，必需</summary>
        public string URL { get; set; }
        /// <summary>请求方式，默认GET</summary>
        public string Method { get; set; } = "GET";
        /// <summary>请求内容类型</summary>
        public string ContentType { get; set; } = "text/html";
        /// <summary>POST 的内容（UTF-8）</summary>
        public string Postdata { get; set; }
        /// <summary>附加的请求头（033 授权验证、016 调用方）</summary>
        public WebHeaderCollection Header { get; set; } = new WebHeaderCollection();
    }

    /// <summary>
    /// HTTP 请求结果
    /// </summary>
    public class HttpResult
    {
        /// <summary>返回的文本；请求失败时为错误信息</summary>
        public string Html { get; set; }
        /// <summary>返回的状态码</summary>
        public HttpStatusCode StatusCode { get; set; }
    }

    /// <summary>
    /// HTTP 请求
    /// </summary>
    public class HttpHelper
    {
        /// <summary>
        /// 发送请求并读回文本；出错时不抛出，StatusCode 为服务器返回的码（无响应时为0），Html 为错误信息
        /// </summary>
        public HttpResult GetHtml(HttpItem item)
        {
            HttpResult result = new HttpResult();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(item.URL);
                // Method is uppercased so that "post" still matches the POST check below; an empty
                // method means GET.
                request.Method = string.IsNullOrEmpty(item.Method) ? "GET" : item.Method.ToUpper();
                request.ContentType = item.ContentType;
                request.Headers.Add(item.Header);
                // Other methods such as PUT, and POST with null Postdata, send no body.
                if (request.Method == "POST" && item.Postdata != null)
                {
                    byte[] data = Encoding.UTF8.GetBytes(item.Postdata);
                    // ContentLength counts bytes, not characters: two Chinese characters give 6
                    // UTF-8 bytes.
                    request.ContentLength = data.Length;
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(data, 0, data.Length);
                    }
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    ReadResponse(response, result);
                }
            }
            catch (WebException ex)
            {
                // Status codes of 400 and above arrive as a WebException; when a response exists,
                // its status and body are read just as for a success.
                HttpWebResponse response = ex.Response as HttpWebResponse;
                if (response != null)
                {
                    using (response)
                    {
                        ReadResponse(response, result);
                    }
                }
                else
                {
                    // With no response at all, such as after a DNS failure or timeout, StatusCode
                    // stays 0 and Html holds the exception message.
                    result.Html = ex.Message;
                }
            }
            catch (Exception ex)
            {
                // Any other failure, such as an invalid URL, also returns the message instead of
                // throwing.
                result.Html = ex.Message;
            }
            return result;
        }

        private static void ReadResponse(HttpWebResponse response, HttpResult result)
        {
            result.StatusCode = response.StatusCode;
            Encoding encoding = Encoding.UTF8;
            // An unknown charset name makes GetEncoding throw ArgumentException, which is
            // swallowed so that UTF-8 is used.
            if (!string.IsNullOrEmpty(response.CharacterSet))
            {
                try
                {
                    encoding = Encoding.GetEncoding(response.CharacterSet);
                }
                catch (ArgumentException)
                {
                }
            }
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
            {
                result.Html = reader.ReadToEnd();
            }
        }
    }
}
