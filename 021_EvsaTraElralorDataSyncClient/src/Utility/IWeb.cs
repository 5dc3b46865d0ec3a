/*
 * Describes the HTTP calls the client makes: raw GET and POST that report success as a bool and
 * hand back the body text, variants that turn that text into a T from JSON, one that URL-decodes
 * the body before parsing, and a bare POST. WebHelper hands out WebServices as the implementation.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.Data.Sync.Client.Utility
{
    public interface IWeb
    {
        bool RequestPostData(string url, string input, out string result, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/x-www-form-urlencoded");
        bool RequestPostDataShaderJson<T>(string url, string input, out T t, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/x-www-form-urlencoded") where T : class, new();
        bool RequestGetData(string url, out string result, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/x-www-form-urlencoded");
        bool RequestGetDataShaderJson<T>(string url, out T t, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/x-www-form-urlencoded") where T : class, new();

        bool RequestPostDataShaderJsonDecode<T>(string url, string input, out T t, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/x-www-form-urlencoded") where T : class, new();

        /// <summary>
        /// Takes only a URL and returns the body directly, without a success flag.
        /// </summary>
        string HttpPost(string url);
    }
}
