/*
 * Asks a remote service whether an account may use a set of module types on this machine, then
 * acts on the answer. Validate puts the account code, module list and hardware identifiers into a
 * request and serializes it to JSON. GetItem turns the JSON into a POST carrying signed headers.
 * Validate then reads the JSON reply, which may open a result window, end the process, or report
 * through the callbacks. The constructor may replace the base address, key and secret before any
 * call.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using BelleZo.Elralor.Modul.ValidatePort.Entity;
using BelleZo.Elralor.Modul.ValidatePort.Utility;
using Evsatra.Base.Utility;
using BelleZo.Elralor.Modul.ValidatePort.WpfWin;

namespace BelleZo.Elralor.Modul.ValidatePort
{
    /// <summary>
    /// 验证授权工具类
    /// </summary>
    public class ValidatePortUtility
    {
        #region 成员变量
        /// <summary>
        /// 授权的API
        /// </summary>
        protected readonly string Url = @"http://server.example/api/ElralorMainApi/CorpPortValidate";
        /// <summary>
        /// APPKey
        /// </summary>
        protected readonly string AppKey = "YOUR_APP_KEY";
        /// <summary>
        /// AppSecret
        /// </summary>
        protected readonly string AppSecret = "YOUR_APP_SECRET";
        /// <summary>
        /// 序列化工具
        /// </summary>
        protected readonly JavaScriptSerializer Json = new JavaScriptSerializer() { MaxJsonLength = 941600000 };
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="appKey">APPKey</param>
        /// <param name="appSecret">AppSecret</param>
        /// <param name="interUrl">接口地址</param>
        public ValidatePortUtility(string appKey = "", string appSecret = "", string interUrl = "")
        {
            if (!string.IsNullOrWhiteSpace(interUrl))
            {
                // Only the base address can be replaced; the fixed API path is always appended to
                // whatever base is given.
                Url = interUrl + @"/api/ElralorMainApi/CorpPortValidate";
            }
            // Blank or whitespace arguments keep the field defaults, so each of the three settings
            // can be overridden on its own.
            if (!string.IsNullOrWhiteSpace(appKey))
            {
                AppKey = appKey;
            }
            if (!string.IsNullOrWhiteSpace(appSecret))
            {
                AppSecret = appSecret;
            }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 验证
        /// </summary>
        /// <param name="corpCode">帐户代码</param>
        /// <param name="portType">模块类型</param>
        /// <param name="error">失败回调方法</param>
        /// <param name="scuccess">成功回调方法</param>
        /// <returns>验证结果 </returns>
        public bool Validate(string corpCode, List<int> portType, Action<string> error = null, Action scuccess = null)
        {
            try
            {
                var input = new CorpPortValidateRequest()
                {
                    PortType = portType,
                    CorpCode = corpCode,
                    Bios = HardInfoHelper.GetBiosSn(),
                    Board = HardInfoHelper.GetBoardSn(),
                    Cpu = HardInfoHelper.GetCpuSn(),
                    Disk = HardInfoHelper.GetDiskSn(),
                    Mac = HardInfoHelper.GetMacSn(),
                    Memory = HardInfoHelper.GetMemorySn(),
                    Os = HardInfoHelper.GetOsInfo()
                };
                var postdata = Json.Serialize(input);
                var item = GetItem(postdata);
                var result = new HttpHelper().GetHtml(item);
                // Any status other than OK is reported as a connection failure and returns false
                // before the body is parsed.
                if (result.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    error?.Invoke("连接服务器失败");
                    return false;
                }
                var data = Json.Deserialize<ValidateResult>(result.Html);
                // The branches are tested in order, so ResultCode 204 and UseResultWin matter only
                // when DelaySecond is negative. A positive delay always opens the countdown
                // window, and a zero delay ends the process whatever the code.
                if (data.DelaySecond > 0)
                {
                    // Show does not block, so Validate goes on and returns while the window runs
                    // its own countdown.
                    WinValidateResult win = new WinValidateResult(data);
                    win.Show();
                }
                else if (data.DelaySecond == 0)
                {
                    // Environment.Exit ends the process, so neither callback runs and nothing is
                    // returned on this path.
                    Environment.Exit(0);
                }
                else if (data.ResultCode == 204)
                {
                    // For 204 the server message goes to the error callback, and execution still
                    // falls through to the success callback below.
                    error?.Invoke(data.Msg);
                    WinValidateResult win = new WinValidateResult(data);
                    win.Show();
                }
                else if (data.UseResultWin == true)
                {
                    WinValidateResult win = new WinValidateResult(data);
                    win.Show();
                }
                // The success callback runs for every parsed reply that did not end the process,
                // failures included. Only the return value separates 200 from other codes.
                scuccess?.Invoke();
                return data.ResultCode == 200;
            }
            catch (Exception ex)
            {
                // Failures in serialization, the request or deserialization all end here and are
                // reported as false with the exception message.
                error?.Invoke(ex.Message);
                return false;
            }
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 获取HttpItem
        /// </summary>
        /// <param name="input">请求数据</param>
        /// <returns>HttpItem</returns>
        HttpItem GetItem(string input)
        {
            //请求参数
            HttpItem item = new HttpItem() { URL = Url, Postdata = input, Method = "POST", ContentType = "application/json" };
            //毫秒时间戳
            long timestamp = DateTime.Now.GetTimestamp();
            //获取签名
            string token = SecretHelper.MD5(string.Format("{0}{1}{2}", AppKey, timestamp, AppSecret));
            //添加请求头
            item.Header.Add("AppKey", AppKey);
            item.Header.Add("Timestamp", timestamp.ToString());
            // Sign is the MD5 of AppKey, timestamp and AppSecret joined in that order; key K,
            // timestamp 123 and secret S hash "K123S". The Timestamp header carries the same value
            // that was hashed.
            item.Header.Add("Sign", token);
            return item;
        }
        #endregion
    }
}
