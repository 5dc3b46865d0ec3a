/*
 * Sends one UTF-8 JSON body by HTTP POST and returns the whole answer body as a string, blocking
 * until it arrives.
 */
using System.IO;
using System.Net;
using System.Text;

namespace EvsaTra.Restful
{
    /// <summary>
    /// HTTP client of the insurance interfaces: posts a JSON body and returns the answer as text.
    /// </summary>
    public static class RestClient
    {
        public static string PostJson(string url, string json, int timeout = 60000)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json;charset=utf-8";
            // Timeout is in milliseconds, so the default 60000 waits up to 60 seconds.
            request.Timeout = timeout;
            var body = Encoding.UTF8.GetBytes(json);
            request.ContentLength = body.Length;
            using (var stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            // GetResponse throws WebException on an HTTP error status or a timeout, so such an
            // answer never reaches the caller as text.
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
