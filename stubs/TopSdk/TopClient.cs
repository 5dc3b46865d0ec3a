// Stand-in for the Taobao TOP SDK client (Top.Api.ITopClient, DefaultTopClient), not served by any
// registry. The open-platform gateway is a remote service that is not rebuilt here: every call
// comes back as an error response, which the callers already handle as a failed call.
using System;

namespace Top.Api
{
    public interface ITopClient
    {
        T Execute<T>(ITopRequest<T> request) where T : TopResponse, new();
    }

    public interface ITopRequest<T> where T : TopResponse
    {
        string GetApiName();
    }

    public abstract class TopResponse
    {
        public string ErrCode { get; set; }

        public string ErrMsg { get; set; }

        public bool IsError
        {
            get { return !string.IsNullOrEmpty(ErrCode); }
        }
    }

    public class DefaultTopClient : ITopClient
    {
        public DefaultTopClient(string serverUrl, string appKey, string appSecret)
        {
        }

        public T Execute<T>(ITopRequest<T> request) where T : TopResponse, new()
        {
            T rsp = new T();
            rsp.ErrCode = "stand-in";
            rsp.ErrMsg = "The open-platform gateway is not available here (" + request.GetApiName() + ")";
            return rsp;
        }
    }
}
