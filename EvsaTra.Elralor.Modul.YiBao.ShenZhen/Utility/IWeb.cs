// Missing own code of 011: the interface its WebServices implements (as the members of WebServices name it).
using System.Collections.Generic;

namespace EvsaTra.Elralor.Modul.YiBao.Utility
{
    /// <summary>
    /// Each member returns a bool, and all but HttpPost deliver their data through an out
    /// parameter; an out parameter is always assigned, so a false result still leaves some value
    /// there and the bool must be checked first. By default a request uses utf-8, a JSON content
    /// type and no extra headers.
    /// </summary>
    public interface IWeb
    {
        bool RequestPostData(string url, string input, out string result, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/json");

        /// <summary>
        /// The generic variants require T to be a class with a public parameterless constructor, so
        /// the implementation can create the result object itself.
        /// </summary>
        bool RequestPostDataShaderJson<T>(string url, string input, out T t, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/json") where T : class, new();

        bool RequestGetData(string url, out string result, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/json");

        bool RequestGetDataShaderJson<T>(string url, out T t, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/json") where T : class, new();

        bool RequestPostDataShaderJsonDecode<T>(string url, string input, out T t, string chartSet = "utf-8", Dictionary<string, string> headers = null, string contentType = "application/json") where T : class, new();

        string HttpPost(string url);
    }
}
