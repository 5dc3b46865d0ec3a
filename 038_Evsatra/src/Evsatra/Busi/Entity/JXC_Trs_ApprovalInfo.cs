/*
 * Holds one approval-process record: the process number, the store's name, ID, verification and
 * category fields, the application date and area, the handler, a status and a diagram URL. A new
 * instance takes its ID from CommonUtil.CreateGUID(). The rest are plain field accessors with
 * language defaults, so Status starts at 0, AccptDate at DateTime.MinValue and every string at
 * null.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    public class JXC_Trs_ApprovalInfo
    {
        /// <summary>
        /// Set once when the object is built, so each record starts with its own CreateGUID()
        /// result; the setter can replace it with any string.
        /// </summary>
        private string _ID = CommonUtil.CreateGUID();
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _ApprovalID;
        /// <summary>
        /// 流程编号
        /// </summary>
        public string ApprovalID
        {
            get { return _ApprovalID; }
            set { _ApprovalID = value; }
        }
        private string _CorpName;
        /// <summary>
        /// 药店名称
        /// </summary>
        public string CorpName
        {
            get { return _CorpName; }
            set { _CorpName = value; }
        }
        /// <summary>
        /// A string, like JXC_TRS_ApprovalChange.CorpID; nothing here checks either value against a
        /// store record.
        /// </summary>
        private string _CorpID;
        /// <summary>
        /// 药店ID
        /// </summary>
        public string CorpID
        {
            get { return _CorpID; }
            set { _CorpID = value; }
        }
        private string _VerifyCode;
        /// <summary>
        /// 药店UID
        /// </summary>
        public string VerifyCode
        {
            get { return _VerifyCode; }
            set { _VerifyCode = value; }
        }
        private string _TransName;
        /// <summary>
        /// 业态
        /// </summary>
        public string TransName
        {
            get { return _TransName; }
            set { _TransName = value; }
        }
        private string _CorpCode;
        /// <summary>
        /// 业态编码
        /// </summary>
        public string CorpCode
        {
            get { return _CorpCode; }
            set { _CorpCode = value; }
        }
        /// <summary>
        /// Non-nullable, so an unset application date reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _AccptDate;
        /// <summary>
        /// 登记申请日期
        /// </summary>
        public DateTime AccptDate
        {
            get { return _AccptDate; }
            set { _AccptDate = value; }
        }
        private string _AccptDept;
        /// <summary>
        /// 申请科室（就是区域名称）
        /// </summary>
        public string AccptDept
        {
            get { return _AccptDept; }
            set { _AccptDept = value; }
        }
        private string _AccptPersonID;
        /// <summary>
        /// 申请人ID（就是区域编码）
        /// </summary>
        public string AccptPersonID
        {
            get { return _AccptPersonID; }
            set { _AccptPersonID = value; }
        }
        private string _AccptPerson;
        /// <summary>
        /// 受理人
        /// </summary>
        public string AccptPerson
        {
            get { return _AccptPerson; }
            set { _AccptPerson = value; }
        }
        /// <summary>
        /// An int here, whereas JXC_TRS_ApprovalChange.Status is a string, so comparing the two
        /// needs a conversion; the setter accepts any int.
        /// </summary>
        private int _Status;
        /// <summary>
        /// 流程状态
        /// </summary>
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        /// <summary>
        /// Stored as a plain string; the setter does not check that it is a well-formed URL.
        /// </summary>
        private string _Approvalurl;
        /// <summary>
        /// 审批流程图URL
        /// </summary>
        public string Approvalurl
        {
            get { return _Approvalurl; }
            set { _Approvalurl = value; }
        }
    }
}
