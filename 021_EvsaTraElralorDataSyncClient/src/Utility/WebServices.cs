/*
 * Carries out HTTP requests with HttpWebRequest. RequestGetData and RequestPostData catch every
 * exception inside their try and report it only as false with an empty result. The three JSON
 * methods call one of them and then parse the body with Json.NET, leaving t null when the body is
 * blank or will not parse while still returning the transport's success flag. HttpPost is a bare
 * POST with no body and no catch, so its failures reach the caller as exceptions.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

namespace EvsaTra.Elralor.Data.Sync.Client.Utility
{
    public class WebServices : IWeb
    {
        #region GET

        /// <summary>
        /// On true, result holds the whole body decoded with the chosen charset; error statuses
        /// such as 404 or 500 make GetResponse throw WebException, so they also return false.
        /// </summary>
        public bool RequestGetData(string url, out string result, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/x-www-form-urlencoded")
        {
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            result = string.Empty;
            // Encoding.Default, the system ANSI code page on .NET Framework, applies only when
            // chartSet is null or blank; an unknown charset name throws here, outside the try, so
            // the call ends in an exception rather than false.
            Encoding encoding = Encoding.Default;
            if (!string.IsNullOrWhiteSpace(chartSet))
            {
                encoding = Encoding.GetEncoding(chartSet);
            }
            try
            {
                request = WebRequest.Create(url) as HttpWebRequest;
                request.Method = "GET";
                request.ContentType = contentType;
                if (headers != null)
                {
                    foreach (var item in headers)
                    {
                        // Headers.Add throws for restricted headers such as User-Agent or
                        // Content-Length, and that failure returns false.
                        request.Headers.Add(item.Key, item.Value);
                    }
                }
                response = request.GetResponse() as HttpWebResponse;
                // Only gzip is inflated; any other content encoding, such as deflate, is read as
                // raw bytes through the charset.
                if (response.ContentEncoding.Contains("gzip"))
                {//解压
                    using (GZipStream reader = new GZipStream(response.GetResponseStream(), CompressionMode.Decompress))
                    {
                        if (reader != null)
                        {
                            using (StreamReader sr = new StreamReader(reader, encoding))
                            {
                                result = sr.ReadToEnd();
                            }
                        }
                        else
                        {
                            result = string.Empty;
                        }
                    }
                }

                else
                {
                    using (Stream s = response.GetResponseStream())
                    {
                        if (s != null)
                        {
                            using (StreamReader sr = new StreamReader(s, encoding))
                            {
                                result = sr.ReadToEnd();
                            }
                        }
                        else
                        {
                            result = string.Empty;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Timeouts, DNS failures and HTTP error statuses all land here, and the exception
                // itself is not kept.
                return false;
            }
            finally
            {
                // Closing the response releases its connection on both the success and the failure
                // path.
                if (response != null) response.Close();
            }
            return true;

        }


        /// <summary>
        /// A true return only means the transport succeeded; t can still be null when the body is
        /// blank or is not JSON that fits T.
        /// </summary>
        public bool RequestGetDataShaderJson<T>(string url, out T t, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/x-www-form-urlencoded") where T : class, new()
        {
            string result;
            bool success = RequestGetData(url, out result, chartSet, headers, contentType);
            if (success)
            {
                try
                {
                    if (string.IsNullOrWhiteSpace(result))
                    {
                        t = null;
                    }
                    else
                    {
                        // For example, a body of "{}" gives a new T with default property values,
                        // while the literal "null" leaves t null.
                        t = JsonConvert.DeserializeObject<T>(result);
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
            return success;
        }
        #endregion
        #region POST

        /// <summary>
        /// Same contract as RequestGetData, but input is sent as the request body.
        /// </summary>
        public bool RequestPostData(string url, string input, out string result, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/x-www-form-urlencoded")
        {
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            result = string.Empty;

            Encoding encoding = Encoding.Default;
            if (!string.IsNullOrWhiteSpace(chartSet))
            {
                encoding = Encoding.GetEncoding(chartSet);
            }
            try
            {
                request = WebRequest.Create(url) as HttpWebRequest;
                request.Method = "POST";
                request.ContentType = contentType;
                if (headers != null)
                {
                    foreach (var item in headers)
                    {
                        request.Headers.Add(item.Key, item.Value);
                    }
                }
                // A null input throws here, inside the try, so the call returns false without
                // sending anything.
                byte[] requestBytes = encoding.GetBytes(input);
                if (string.IsNullOrWhiteSpace(chartSet))
                {
                    requestBytes = Encoding.Default.GetBytes(input);
                }
                // The using block closes the request stream before GetResponse is called, which
                // the request requires once a body has been written.
                using (Stream reqStream = request.GetRequestStream())
                {
                    reqStream.Write(requestBytes, 0, requestBytes.Length);
                }


                response = request.GetResponse() as HttpWebResponse;
                // Unlike the GET path, a gzip-encoded reply is not inflated here and is read as
                // text directly.
                using (Stream s = response.GetResponseStream())
                {
                    if (s != null)
                    {
                        using (StreamReader sr = new StreamReader(s, encoding))
                        {
                            Encoding curEncoding = sr.CurrentEncoding;
                            result = sr.ReadToEnd();
                        }
                    }
                    else
                    {
                        result = string.Empty;
                    }
                }



            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (response != null) response.Close();
            }
            return true;
        }



        /// <summary>
        /// Same as RequestGetDataShaderJson but built on RequestPostData: true with t null means
        /// the POST succeeded but the body was blank or did not parse as T.
        /// </summary>
        public bool RequestPostDataShaderJson<T>(string url, string input, out T t, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/x-www-form-urlencoded") where T : class, new()
        {
            string result;
            bool success = RequestPostData(url, input, out result, chartSet, headers, contentType);
            if (success)
            {
                try
                {
                    if (string.IsNullOrWhiteSpace(result))
                    {
                        t = null;
                    }
                    else
                    {
                        t = JsonConvert.DeserializeObject<T>(result);
                    }
                }
                catch (Exception ex)
                {
                    t = null;
                }
            }
            else
            {
                t = null;
            }
            return success;
        }


        public bool RequestPostDataShaderJsonDecode<T>(string url, string input, out T t, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/x-www-form-urlencoded") where T : class, new()
        {
            string result;
            bool success = RequestPostData(url, input, out result, chartSet, headers, contentType);
            if (success)
            {
                try
                {
                    // The whole body is URL-decoded first, so %7B%22a%22%3A1%7D becomes {"a":1};
                    // every + also turns into a space, including one inside a JSON string.
                    result = HttpUtility.UrlDecode(result);
                    if (string.IsNullOrWhiteSpace(result))
                    {
                        t = null;
                    }
                    else
                    {
                        t = JsonConvert.DeserializeObject<T>(result);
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
            return success;
        }


        /// <summary>
        /// Sends a POST with no body and returns the reply text; network failures and HTTP error
        /// statuses throw WebException to the caller instead of returning a flag.
        /// </summary>
        public string HttpPost(string url)
        {

            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
            request.ContentType = "application/x-www-form-urlencoded";
            request.Method = "POST";
            // The 20000 ms limit, 20 seconds, applies to waiting for GetResponse.
            request.Timeout = 20000;
            var response = request.GetResponse() as HttpWebResponse;
            //直接读取相应
            StreamReader sr = new StreamReader(response.GetResponseStream());
            // The reply is decoded as UTF-8, the StreamReader default unless a byte order mark
            // says otherwise, with no charset choice and no gzip handling.
            string result = sr.ReadToEnd();
            sr.Close();

            response.Close();
            request.Abort();
            return result;


        }
        #endregion

    }
}
