/*
 * Carries the fields for one SMS send request: target pharmacy, mobile number, message text,
 * operator id and name, and a total message count. Every property simply stores and returns its
 * backing field with no validation.
 */
namespace Evsatra.Frm.AppSale.BaseClass
{
   public class SmsInfo
    {
        /// <summary>
        /// 药房ID
        /// </summary>		
        private string pharmacyId;
        public string PharmacyId
        {
            set { pharmacyId = value; }
            get { return pharmacyId; }
        }
        /// <summary>
        /// 手机号码
        /// </summary>		
        private string mobileNo;
        /// <summary>
        /// Kept as a string with no format check, so any text assigned is stored unchanged.
        /// </summary>
        public string MobileNo
        {
            set { mobileNo = value; }
            get { return mobileNo; }
        }
        /// <summary>
        /// 短信内容
        /// </summary>		
        private string smsContent;
        public string SmsContent
        {
            set { smsContent = value; }
            get { return smsContent; }
        }
        /// <summary>
        /// 操作员ID
        /// </summary>		
        private string operateID;
        public string OperateID
        {
            set { operateID = value; }
            get { return operateID; }
        }
        /// <summary>
        /// 操作员名称
        /// </summary>		
        private string operateName;
        public string OperateName
        {
            set { operateName = value; }
            get { return operateName; }
        }
        /// <summary>
        /// 发送短信总数
        /// </summary>		
        private int totalNum;
        /// <summary>
        /// The only numeric field; it starts at 0 and is not derived from SmsContent or MobileNo.
        /// </summary>
        public int TotalNum
        {
            set { totalNum = value; }
            get { return totalNum; }
        }
      
    }
}
