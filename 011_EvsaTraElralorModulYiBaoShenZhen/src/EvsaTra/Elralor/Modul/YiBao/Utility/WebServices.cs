/*
 * Wraps HttpWebRequest for GET and POST calls that return a success flag plus the body text, and
 * can turn that body into a typed object with Json.NET. RequestGetData and RequestPostData do the
 * transport: they pick a text encoding from chartSet, add any caller headers and read the whole
 * response. The ShaderJson variants call them and then deserialize, and the Decode variant
 * URL-decodes the body first. The flag reports only whether the request and read succeeded, so a
 * true result can still carry a null object when the body is blank or not valid JSON. HttpPost is
 * a separate bare POST that lets exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Web;
using EvsaTra.Elralor.Modul.YiBao.Log;
using System.Threading;
using Newtonsoft.Json;
using System.IO.Compression;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace EvsaTra.Elralor.Modul.YiBao.Utility
{
    class WebServices : IWeb
    {
        public bool RequestGetData(string url, out string result, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/json")
        {
            HttpWebRequest httpRequest = null;
            HttpWebResponse httpResponse = null;
            // result starts empty, so callers see an empty string rather than null when the call
            // fails.
            result = string.Empty;
            Encoding encoding = Encoding.Default;
            // The encoding is chosen before the try. A blank chartSet falls back to
            // Encoding.Default, while an unknown name makes GetEncoding throw to the caller
            // instead of returning false.
            if (!String.IsNullOrWhiteSpace(chartSet))
            {
                encoding = Encoding.GetEncoding(chartSet);
            }
            try
            {
                httpRequest = (HttpWebRequest)WebRequest.Create(url);
                httpRequest.Method = "GET";
                // For GET the content type is only a header; no body is written.
                httpRequest.ContentType = contentType;
                if (null != headers)
                {
                    // Headers are added as given; a header that HttpWebRequest reserves for its
                    // own properties makes Add throw, and the catch below turns that into false.
                    foreach (var header in headers)
                    {
                        httpRequest.Headers.Add(header.Key, header.Value);
                    }
                }
                // GetResponse throws a WebException for error status codes and network failures,
                // so those end in the catch and return false.
                httpResponse = (HttpWebResponse)httpRequest.GetResponse();

                // When the server declares gzip in Content-Encoding, the stream is wrapped in a
                // GZipStream; the reader decodes with the chosen encoding either way.
                if (httpResponse.ContentEncoding.Contains("gzip"))
                {
                    using (GZipStream strem = new GZipStream(httpResponse.GetResponseStream(), CompressionMode.Decompress))
                    {
                        if (null != strem)
                        {
                            using (StreamReader sr = new StreamReader(strem, encoding))
                            {
                                result = sr.ReadToEnd();
                            }
                        }
                        else
                        {
                            result = String.Empty;
                        }
                    }
                }
                else
                {
                    using (Stream resultStream = httpResponse.GetResponseStream())
                    {
                        if (resultStream != null)
                        {
                            using (StreamReader sr = new StreamReader(resultStream, encoding))
                            {
                                result = sr.ReadToEnd();
                            }
                        }
                        else
                        {
                            result = String.Empty;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure gives false with result still empty, and the exception is not logged
                // here.
                return false;
            }
            finally
            {
                // The response is closed on both paths; the using blocks have already disposed the
                // streams.
                httpResponse?.Close();
            }
            return true;
        }

        public bool RequestGetDataShaderJson<T>(string url, out T t, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/json") where T : class, new()
        {
            string data;
            // Transport is delegated to RequestGetData with the same charset, headers and content
            // type.
            var ok = RequestGetData(url, out data, chartSet, headers, contentType);
            if (ok)
            {
                try
                {
                    // A blank body from a successful request yields t = null while ok stays true.
                    if (String.IsNullOrWhiteSpace(data))
                    {
                        t = null;
                    }
                    else
                    {
                        t = JsonConvert.DeserializeObject<T>(data);
                    }
                }
                catch
                {
                    // Malformed JSON is swallowed: t becomes null and the method still returns the
                    // transport's true.
                    t = null;
                }
            }
            else
            {
                t = null;
            }
            return ok;
        }

        public bool RequestPostData(string url, string input, out string result, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/json")
        {
            HttpWebRequest httpRequest = null;
            HttpWebResponse httpResponse = null;
            result = string.Empty;
            Encoding encoding = Encoding.Default;
            if (!String.IsNullOrWhiteSpace(chartSet))
            {
                encoding = Encoding.GetEncoding(chartSet);
            }
            try
            {
                httpRequest = (HttpWebRequest)WebRequest.Create(url);
                httpRequest.Method = "POST";
                httpRequest.ContentType = contentType;
                if (null != headers)
                {
                    foreach (var header in headers)
                    {
                        httpRequest.Headers.Add(header.Key, header.Value);
                    }
                }

                // The body is encoded with the same encoding used to read the reply; under utf-8,
                // "中" becomes three bytes. A null input throws here, and the exception is caught,
                // logged and returned as false.
                var jsonBytes = encoding.GetBytes(input);
                if (String.IsNullOrWhiteSpace(chartSet))
                {
                    jsonBytes = Encoding.Default.GetBytes(input);
                }
                // The request stream must be written and closed before GetResponse sends the
                // request and waits for the reply.
                using (var requestStream = httpRequest.GetRequestStream())
                {
                    requestStream.Write(jsonBytes, 0, jsonBytes.Length);
                }

                httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                // Unlike the GET path, the reply is read without a gzip check.
                using (Stream resultStream = httpResponse.GetResponseStream())
                {
                    if (resultStream != null)
                    {
                        using (StreamReader reader = new StreamReader(resultStream, encoding))
                        {
                            var encoder = reader.CurrentEncoding;
                            result = reader.ReadToEnd();
                        }
                    }
                    else
                    {
                        result = String.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, prefixed with the method name.
                LogHelper.Error("RequestPostData\n" + ex.Message);
                return false;
            }
            finally
            {
                httpResponse?.Close();
            }
            return true;
        }

        public bool RequestPostDataShaderJson<T>(string url, string input, out T t, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/json") where T : class, new()
        {
            try
            {
                string data;
                // Transport, and the logging of its failures, happen in RequestPostData.
                var ok = RequestPostData(url, input, out data, chartSet, headers, contentType);
                if (ok)
                {
                    try
                    {
                        if (String.IsNullOrWhiteSpace(data))
                        {
                            t = null;
                        }
                        else
                        {
                            t = JsonConvert.DeserializeObject<T>(data);
                        }
                    }
                    catch (Exception ex)
                    {
                        t = null;
                        // Parse failures are logged, but the method still returns ok as true with
                        // t null.
                        LogHelper.Error("RequestPostDataShaderJson失败\n" + ex.Message);
                    }
                }
                else
                {
                    t = null;
                }
                return ok;
            }
            catch (Exception ex)
            {
                // This outer catch takes exceptions that escape RequestPostData, such as an
                // unknown charset name from GetEncoding, and turns them into false with t null.
                t = null;
                LogHelper.Error("RequestPostData请求失败\n" + ex.Message);
                return false;
            }
        }

        public bool RequestPostDataShaderJsonDecode<T>(string url, string input, out T t, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/json") where T : class, new()
        {
            string data;
            var ok = RequestPostData(url, input, out data, chartSet, headers, contentType);
            if (ok)
            {
                try
                {
                    // The reply is URL-decoded before parsing, so "%7B%22a%22%3A1%7D" becomes
                    // {"a":1}. HttpUtility.UrlDecode also turns '+' into a space, and that applies
                    // inside JSON strings too.
                    data = HttpUtility.UrlDecode(data);

                    if (String.IsNullOrWhiteSpace(data))
                    {
                        t = null;
                    }
                    else
                    {
                        t = JsonConvert.DeserializeObject<T>(data);
                    }
                }
                catch
                {
                    t = null;
                }
            }
            else
            {
                t = null;
            }
            return ok;
        }

        /// <summary>
        /// Sends a POST with no body and returns the reply text. Unlike the methods above it has no
        /// try, so errors, including timeouts, reach the caller.
        /// </summary>
        public string HttpPost(string url)
        {
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
            request.ContentType = "application/json";
            request.Method = "POST";
            // Timeout is in milliseconds: 20000 allows 20 seconds to get the response.
            request.Timeout = 20000;
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            // The reader uses StreamReader's default UTF-8 decoding, whatever charset the response
            // declares.
            StreamReader sr = new StreamReader(response.GetResponseStream());
            string result = sr.ReadToEnd();
            sr.Close();
            response.Close();
            request.Abort();
            return result;
        }
    }
}
