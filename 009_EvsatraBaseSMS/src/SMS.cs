/*
 * Sends SMS messages in two ways. Send checks the company's remaining balance through a WCF client
 * and sends through the gateway web service in SendSingle. It then records the send in a local
 * database table and, when that insert returns an id, in a remote history through the same WCF
 * client. The two SmsSendApi overloads instead add the sign text, ask the user to confirm the
 * message count, post a JSON SmsInfo to an HTTP endpoint and report the outcome in message boxes.
 * Every path counts billed parts as the message length divided by 68, rounded up, times the number
 * of recipients.
 */
using System;
using System.Web;
using Evsatra.Base.DBUtility;
using EvsaTra.Base.TSQL;
using System.Windows.Forms;
using Evsatra.Common.WCF;
using Evsatra.Base.SMS.SMSSDK;
using Evsatra.Common.SysCommon;
using DevExpress.Utils;
using Newtonsoft.Json;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Elralor.Data.Sync.Client.Utility;

namespace Evsatra.Base.SMS
{
    public class SMS
    {
        /// <summary>
        /// Characters per billed message part; each part count in this class is the message length
        /// divided by this value, rounded up.
        /// </summary>
        static readonly int oneSMSMsgLength = 68;

        public static bool Send(string mobileNo, string msg)
        {
            // Ceiling division: a 150-character message gives 150/68 = 2, plus 1 for the remainder
            // of 14, so 3 parts; an empty message gives 0.
            int count = msg.Length / oneSMSMsgLength + (msg.Length % oneSMSMsgLength > 0 ? 1 : 0);

            CommonService common = new CommonService();
            // Company code read from the corp info table; it is passed unchanged to the balance
            // check and to the remote history.
            object corpcode = common.GetFieldValue("jxc_s_corpinfo", "corpcode", "");

            string UserName = Global.Instance.UserInfo.UserName;

            // Only commas separate recipients here, and empty entries are dropped, so "a,b,"
            // counts as 2.
            int mobileCount = mobileNo.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length;

            int lastCount = 0;
            // Any failure while getting the balance is replaced by a connection error message, so
            // the original exception detail does not reach the caller.
            try
            {
                lastCount = GetSMSLastCount(corpcode);
            }
            catch (Exception)
            {
                throw new Exception("不能连接服务器，请与客服联系！");
            }

            // The balance must cover parts times recipients: 3 parts to 2 numbers needs at least
            // 6, otherwise the send is refused before any gateway call.
            if (lastCount < count * mobileCount)
            {
                throw new Exception(string.Format(@"余额不足！
当前发送的短信数量为{0}，剩余的短信数量为{1}", count * mobileCount, lastCount));
            }

            // History is written only after a successful gateway send; SendSingle throws rather
            // than returning false when the gateway code is not positive.
            if (SendSingle(mobileNo, msg))
            {
                string id = InsertSMSLoaclHistory(mobileNo, UserName, mobileCount, msg, count);
                // The remote record carries the local row id, so it is skipped when the local
                // insert returns nothing.
                if (!string.IsNullOrWhiteSpace(id))
                {
                    string result = InsertSMSRemoteHistory(corpcode, UserName, id, mobileNo, mobileCount, msg, count, true);
                }
                return true;
            }

            return false;
        }



        /// <summary>
        /// Inserts one history row with the recipient list, user, counts and content, and returns
        /// the scalar that SMSTSQL.Add yields as a string, or an empty string when it yields null.
        /// </summary>
        private static string InsertSMSLoaclHistory(object mobileNo, object userName, object mobileCount, object msg, object count)
        {
            object SMSID = DBHelper.ExecuteScalar(SMSTSQL.Add, System.Data.CommandType.Text,
                new System.Data.Common.DbParameter[]{ 
                    DBFactory.CreateParameter("@MobileNOs", System.Data.DbType.String,mobileNo),
                    DBFactory.CreateParameter("@UserName", System.Data.DbType.String, userName), 
                    DBFactory.CreateParameter("@MobileCount", System.Data.DbType.Int32, mobileCount),
                    DBFactory.CreateParameter("@Content", System.Data.DbType.String,msg), 
                    DBFactory.CreateParameter("@ContentCount", System.Data.DbType.Int32, count) 
                }, null);
            if (SMSID == null) { return ""; }
            return SMSID.ToString();
        }

        /// <summary>
        /// Sends the history record to the WCF service; any exception is shown in a message box and
        /// an empty string is returned, so a failure here never stops Send.
        /// </summary>
        private static string InsertSMSRemoteHistory(object corpcode,
                object UserName,
                object SMSID,
                object MobileNOs,
                object MobileCount,
                object Content,
                object ContentCount,
                object IsSuccess)
        {
            try
            {
                EvsaTraWCFClient WCFClient = new EvsaTraWCFClient(Setting.WCF.IP, Setting.WCF.Port);
                string result = WCFClient.SMSHistoryAdd(corpcode, UserName, SMSID, MobileNOs, MobileCount, Content, ContentCount, IsSuccess);
                return result;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return String.Empty;
            }
        }

        public static bool SendSingle(string mobileNo, string msg)
        {

            try
            {
                // Drops one trailing comma so the list passed to the gateway does not end in a
                // separator.
                if (mobileNo.EndsWith(","))
                    mobileNo = mobileNo.Substring(0, mobileNo.Length - 1);
                LinkWS WS = new LinkWS();
                string gwid = "YOUR_GATEWAY_USER";// 网关用户名
                string pwd = "YOUR_GATEWAY_PASSWORD";//网关密码
                // The gateway returns its result as a string code; a positive number counts as
                // success.
                string code = WS.BatchSend2(gwid, pwd, mobileNo, msg, "123456789", "");
                // Convert.ToInt32 throws on a non-numeric code, and that error, like the explicit
                // failure below, is rethrown as a new exception that carries only the message.
                if (Convert.ToInt32(code) > 0)
                {
                    return true;
                }
                else
                {
                    throw new Exception("Failed");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Asks the WCF service how many message parts the company has left; exceptions from the
        /// client propagate to the caller.
        /// </summary>
        public static int GetSMSLastCount(object corpcode)
        {
            EvsaTraWCFClient WCFClient = new EvsaTraWCFClient(Setting.WCF.IP, Setting.WCF.Port);

            return WCFClient.SMSLastCount(corpcode);
        }

        #region WebApi调用
        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="mobileNo"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static bool SmsSendApi(string mobileNo, string msg)
        {
            string signInfo = Global.Instance.SmsSigner;
            // The sign is put in front of the text before counting, so its characters count toward
            // the number of parts.
            msg = "【" + signInfo + "】" + msg;
            int count = msg.Length / oneSMSMsgLength + (msg.Length % oneSMSMsgLength > 0 ? 1 : 0);

            // Unlike Send, both semicolons and commas separate recipients here; 2 parts to 3
            // numbers gives 6.
            count = count * (mobileNo.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Length);

            // Cancelling the confirmation returns false without sending anything.
            DialogResult dia = MessageBox.Show(string.Format(@"本次共发送短信{0}条。
客户收到短信内容为：
{1}
是否发送？", count, msg), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            if (dia != DialogResult.OK)
            {
                return false;
            }

            //组织对象
            SmsInfo si = new SmsInfo()
            {
                PharmacyId = Global.CorpCode, //企业id
                MobileNo = mobileNo, //要发送的电话号码，多个用,分割
                SmsContent = msg, //要发送的短信内容
                OperateID = Global.Instance.UserInfo.ID.ToString(), //操作员id
                OperateName = Global.Instance.UserInfo.UserName,//操作员姓名
                TotalNum = count
            };
            //请求地址
            string url = ApiBase.SmsUrl + "/api/SmsSend/SmsMsgSend";
            //json序列化参数
            string json = JsonConvert.SerializeObject(si);
            BackResult backResult = new BackResult();
            // Posts the JSON body; the helper reports success through its return value and fills
            // backResult with the parsed reply.
            bool res = WebHelper.Instrance.RequestPostDataShaderJson<BackResult>(url, json, out backResult);
            if (res == true)
            {
                // Only ResultCode "1" means the service sent the messages; any other code shows
                // the service's Msg.
                if (backResult.ResultCode == "1")
                {
                    //提示
                    MessageBox.Show("发送短信成功。");
                }
                else
                {
                    MessageBox.Show(@"发送短信失败，请稍后重新发送！错误信息" + backResult.Msg);
                }
            }
            else
            {
                if (backResult != null)
                {
                    MessageBox.Show(@"接口调用失败，异常信息：" + backResult.Msg);
                }
                else
                {
                    MessageBox.Show("接口调用失败!");
                }

            }
            // Returns true once the request has been attempted, whatever outcome was shown above.
            return true;
        }

        /// <summary>
        /// 发送短信(fzmall)
        /// </summary>
        /// <param name="mobileNo"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static bool SmsSendApi(string mobileNo, string msg, WaitDialogForm wdf, Form form)
        {
            string signInfo = Global.Instance.SmsSigner;
            // This overload puts the sign after the text, but counts parts the same way.
            msg = msg + "【" + signInfo + "】";
            int count = msg.Length / oneSMSMsgLength + (msg.Length % oneSMSMsgLength > 0 ? 1 : 0);

            count = count * (mobileNo.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Length);

            DialogResult dia = DialogResult.None;
            // The confirmation box is shown through form.Invoke so it runs on the form's UI
            // thread; Invoke waits for it to finish, so dia is set before it is read below.
            form.Invoke(new Action(() =>
            {
                dia = MessageBox.Show(string.Format(@"本次共发送短信{0}条。
客户收到短信内容为：
{1}
是否发送？", count, msg), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }));
            if (dia != DialogResult.OK)
            {
                return false;
            }

            // The optional wait dialog appears only after the user confirms, and it stays up while
            // the request runs.
            if (wdf != null)
            {
                wdf.Show();
            }


            //组织对象
            SmsInfo si = new SmsInfo()
            {
                PharmacyId = Global.CorpCode, //企业id
                MobileNo = mobileNo, //要发送的电话号码，多个用,分割
                SmsContent = msg, //要发送的短信内容
                OperateID = Global.Instance.UserInfo.ID.ToString(), //操作员id
                OperateName = Global.Instance.UserInfo.UserName,//操作员姓名
                TotalNum = count
            };
            //请求地址
            string url = ApiBase.SmsUrl + "/api/SmsSend/SmsMsgSend";
            //json序列化参数
            string json = JsonConvert.SerializeObject(si);
            BackResult backResult = new BackResult();
            bool res = WebHelper.Instrance.RequestPostDataShaderJson<BackResult>(url, json, out backResult);

            // The wait dialog is closed before any result box is shown, so the two are never on
            // screen together.
            if (wdf != null)
            {
                wdf.Close();
            }

            if (res == true)
            {
                if (backResult.ResultCode == "1")
                {
                    //提示
                    MessageBox.Show("发送短信成功。");
                }
                else
                {
                    MessageBox.Show(@"发送短信失败，请稍后重新发送！错误信息" + backResult.Msg);
                }
            }
            else
            {
                if (backResult != null)
                {
                    MessageBox.Show(@"接口调用失败，异常信息：" + backResult.Msg);
                }
                else
                {
                    MessageBox.Show("接口调用失败!");
                }
            }
            return true;
        }
        #endregion
    }
}
