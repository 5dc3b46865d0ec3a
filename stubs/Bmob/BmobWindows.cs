// Stand-in for the Bmob SDK client (cn.bmob.api.BmobWindows) and the types its calls answer with
// (not served by any registry). The Bmob cloud is a remote service that is not rebuilt here: every
// call answers through its callback with a BmobException and no data.
using System;
using System.Collections.Generic;
using cn.bmob.exception;
using cn.bmob.http;
using cn.bmob.io;
using cn.bmob.response;

namespace cn.bmob.exception
{
    public class BmobException : Exception
    {
        public BmobException(string message) : base(message)
        {
        }
    }
}

namespace cn.bmob.http
{
    public delegate void BmobCallback<T>(T response, BmobException exception);
}

namespace cn.bmob.response
{
    public class QueryCallbackData<T>
    {
        public List<T> results { get; set; }
    }

    public class UpdateCallbackData
    {
        public string updatedAt { get; set; }
    }
}

namespace cn.bmob.api
{
    public class BmobWindows
    {
        private const string NotAvailable = "The Bmob cloud is not available here";

        public void initialize(string appKey, string restKey)
        {
        }

        public void Find<T>(string tableName, BmobQuery query, BmobCallback<QueryCallbackData<T>> callback)
        {
            callback(null, new BmobException(NotAvailable));
        }

        public void Get<T>(string tableName, string objectId, BmobCallback<T> callback) where T : class
        {
            callback(null, new BmobException(NotAvailable));
        }

        public void Update<T>(string tableName, string objectId, T data, BmobCallback<UpdateCallbackData> callback)
        {
            callback(null, new BmobException(NotAvailable));
        }
    }
}
