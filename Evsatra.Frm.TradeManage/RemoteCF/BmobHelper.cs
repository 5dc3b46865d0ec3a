/*
 * Wraps a BmobWindows client for remote prescriptions. The constructor initializes it with keys
 * from appSettings. Queries become synchronous by blocking on an event until the client's callback
 * runs. Single-row get and update stay asynchronous and pass the caller's callback through. Ycsf
 * is a row of the remote review table, and EFrmOperateType marks whether a form adds or edits.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using cn.bmob.api;
using cn.bmob.exception;
using cn.bmob.http;
using cn.bmob.io;
using cn.bmob.response;

namespace Evsatra.Frm.TradeManage.RemoteCF
{
    /// <summary>
    /// The remote prescriptions' cloud tables (Bmob): each row type is the table of its name. The keys
    /// are the appSettings BmobAppKey and BmobRestKey.
    /// </summary>
    public class BmobHelper
    {
        /// <summary>
        /// One client per helper, initialized once in the constructor before any call.
        /// </summary>
        private readonly BmobWindows bmob = new BmobWindows();

        public BmobHelper()
        {
            bmob.initialize(ConfigurationManager.AppSettings["BmobAppKey"], ConfigurationManager.AppSettings["BmobRestKey"]);
        }

        /// <summary>
        /// 查询：等待云端返回，失败时抛出云端的异常
        /// </summary>
        public List<T> Get<T>(BmobQuery query)
        {
            // result and error are written inside the callback and read only after WaitOne
            // returns.
            List<T> result = null;
            BmobException error = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                bmob.Find<T>(typeof(T).Name, query, (response, exception) =>
                {
                    error = exception;
                    result = response == null ? null : response.results;
                    done.Set();
                });
                // Blocks the calling thread until the callback calls Set.
                done.WaitOne();
            }
            if (error != null)
            {
                throw error;
            }
            // A response with no results gives an empty list, so callers need no null check.
            return result ?? new List<T>();
        }

        public void Get<T>(string objectId, BmobCallback<T> callback) where T : class
        {
            bmob.Get<T>(typeof(T).Name, objectId, callback);
        }

        public void Update<T>(T data, BmobCallback<UpdateCallbackData> callback) where T : BmobTable
        {
            // The row is addressed by data.objectId, so data must carry the id of an existing row.
            bmob.Update<T>(typeof(T).Name, data.objectId, data, callback);
        }
    }

    /// <summary>
    /// 远程审方单：门店上传的处方图片及其商品，待审核
    /// </summary>
    public class Ycsf : BmobTable
    {
        /// <summary>门店</summary>
        public string Corp { get; set; }

        /// <summary>销售单号</summary>
        public string SaleNo { get; set; }

        public string FileName { get; set; }

        /// <summary>处方图片地址</summary>
        public string FileUrl { get; set; }

        /// <summary>商品编号，以分号分隔</summary>
        public string GoodCodes { get; set; }

        public bool IsAudit { get; set; }

        public bool AuditResult { get; set; }

        public string AuditTime { get; set; }
    }

    /// <summary>
    /// 窗体的操作方式
    /// </summary>
    public enum EFrmOperateType
    {
        添加 = 0,
        编辑 = 1
    }
}
