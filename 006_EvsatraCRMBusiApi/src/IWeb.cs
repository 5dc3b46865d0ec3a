/*
 * Declares the HTTP calls used by the API layer: POST and GET calls that hand back the body as
 * text, typed variants that fill a T, and a bare HttpPost that takes only a URL. Each bool method
 * passes its result out through an out parameter.
 */
using System.Collections.Generic;
namespace Evsatra.CRM.Busi.Api
{
    interface IWeb
    {
        /// <summary>
        /// Every method except HttpPost uses the same defaults: utf-8, no extra headers and a
        /// form-urlencoded content type, the GET methods included.
        /// </summary>
        bool RequestPostData(string url, string input, out string result, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/x-www-form-urlencoded");

        bool RequestPostDataShaderJson<T>(string url, string input, out T t, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/x-www-form-urlencoded") where T : class, new();

        bool RequestGetData(string url, out string result, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/x-www-form-urlencoded");

        bool RequestGetDataShaderJson<T>(string url, out T t, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/x-www-form-urlencoded") where T : class, new();

        bool RequestPostDataShaderJsonDecode<T>(string url, string input, out T t, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/x-www-form-urlencoded") where T : class, new();

        string HttpPost(string url);
    }
}
