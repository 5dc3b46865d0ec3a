/*
 * Keeps a local store of pending approval and notice records in step with a remote web service and
 * builds the login links that open them. GetApprovalNoticeInfo asks the store for its latest
 * change date and fetches change records newer than it. It keeps only records for this enterprise
 * that are not already stored, saves them as one batch, and then fetches and stores the detail for
 * each one. GetappIOlist later merges the pending rows of both kinds into one numbered list.
 * GetUrl and GetLoUrl Base64-encode a target path with the corporate license number and append it
 * to a fixed login address.
 */
using System;
using System.Collections.Generic;
using Evsatra.Busi.Entity;
using base64;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.NoticeApproval
{
    public class NoticeApprovalData
    {
        private NoticeApprovalService bll = new NoticeApprovalService();

        /// <summary>
        /// 从本地库获取相关信息
        /// </summary>
        /// <returns></returns>
        public List<JXC_Trs_ApprovalIO> GetappIOlist()
        {
            List<JXC_Trs_ApprovalIO> list = new List<JXC_Trs_ApprovalIO>();
            List<JXC_Trs_ApprovalInfo> list1 = bll.GetListApprovalInfo(" status=0 ", "");
            List<JXC_Trs_ApprovalNotice> list2 = bll.GetListANotice(" status=0 ", "");

            // The counter runs across both loops, so numbering never restarts. With 2 approvals
            // and 3 notices, No is 1 and 2 for the approvals, then 3, 4 and 5 for the notices.
            int index = 1;
            if (list1.Count > 0)
            {
                foreach (JXC_Trs_ApprovalInfo item in list1)
                {
                    // Approvals come first and are tagged NoticeType 1. Title and Content both
                    // take TransName. Notices follow with type 2.
                    list.Add(new JXC_Trs_ApprovalIO
                    {
                        No = index,
                        ID = item.ID,
                        NoticeID = item.ApprovalID,
                        Noticeurl = item.Approvalurl,
                        Content = item.TransName,
                        Title = item.TransName,
                        NoticeType = 1
                    });
                    index++;
                }
            }
            if (list2.Count > 0)
            {
                foreach (JXC_Trs_ApprovalNotice item in list2)
                {
                    list.Add(new JXC_Trs_ApprovalIO
                    {
                        No = index,
                        ID = item.ID,
                        NoticeID = item.NoticeID,
                        Noticeurl = item.Noticeurl,
                        Content = item.Content,
                        Title = item.Title,
                        NoticeType = 2
                    });
                    index++;
                }
            }


            return list;
        }

        /// <summary>
        /// 从第3方读取变更记录
        /// </summary>
        public void GetApprovalNoticeInfo()
        {
            NoticeApprovalService bll = new NoticeApprovalService();

            //获取最大值
            string maxDate = bll.GetmaxDate().ToString("yyyyMMddHHmmss");

            //通过Web Service 取变更记录 
            List<JXC_TRS_ApprovalChange> list = WebServiceSet.GetChangeRecords(maxDate);
            // Holds only the records that pass both the enterprise filter and the duplicate check,
            // so a fetch that overlaps earlier ones adds nothing twice.
            List<JXC_TRS_ApprovalChange> changes = new List<JXC_TRS_ApprovalChange>();

            if (list.Count > 0)
            {
                foreach (JXC_TRS_ApprovalChange item in list)
                {
                    if (item.CorpID == Global.GetInstance().EntpCode)
                    {
                        // Single quotes in the ID are doubled so that it stays inside the quoted
                        // literal of the filter. A null ID becomes an empty string.
                        int count = bll.GetCountChange("ChangeTableID='" + (item.ChangeTableID ?? "").Replace("'", "''") + "'");
                        if (count == 0)
                        {
                            changes.Add(item);
                        }
                    }
                }
            }

            // Details are fetched only after the batch is saved. Because each change record is
            // already stored, a later run skips it even if its detail had an empty URL and was not
            // stored.
            if (changes.Count > 0)
            {
                //保存变更记录
                if (bll.AddAChangeList(changes))
                {
                    foreach (JXC_TRS_ApprovalChange item in changes)
                    {
                        // Only these two table names lead to a fetch. Change records for any other
                        // table are saved but produce no detail.
                        if (item.ChangeTable == "S_P_TRANS_MAIN")
                        {
                            string TransID = item.ChangeTableID;
                            JXC_Trs_ApprovalInfo approvalInfo = WebServiceSet.GetApprovalStatus(item.ChangeTableID);

                            // An approval is stored only when it has a URL. It is keyed by the
                            // change record's table ID.
                            if (!string.IsNullOrEmpty(approvalInfo.Approvalurl))
                            {
                                approvalInfo.ApprovalID = TransID;
                                bll.AddApprovalInfo(approvalInfo);
                            }
                        }
                        else if (item.ChangeTable == "TZGG")
                        {
                            string NoticeID = item.ChangeTableID;
                            JXC_Trs_ApprovalNotice approvalInfo = WebServiceSet.GetNoticeAnnouncement(item.ChangeTableID);

                            if (!string.IsNullOrEmpty(approvalInfo.Noticeurl))
                            {
                                approvalInfo.NoticeID = NoticeID;
                                bll.AddANotice(approvalInfo);
                            }
                        }

                    }
                }
            }
        }

        public string GetLoUrl(string licenseNo)
        {
            string loginUrl = "http://apply.zjfda.gov.cn/casLogin.do?url=";
            string url = "/LNOssocheck.jsp?license_no=" + licenseNo;

            return loginUrl + Base64.EncodeBase64(url);
        }

        /// <summary>
        /// 获取URL
        /// </summary>
        /// <param name="Noticeurl"></param>
        /// <param name="VerifyCode"></param>
        /// <param name="NoticeType"></param>
        /// <returns></returns>
        public string GetUrl(string Noticeurl, string VerifyCode,int NoticeType)
        {
            string licenseNo = Global.CorpLicense;
            if (!string.IsNullOrEmpty(licenseNo))
            {
                // Drops the first character of the license, so "X123" becomes "123". An empty or
                // null license is passed through unchanged.
                licenseNo = licenseNo.Substring(1, licenseNo.Length - 1);
            }

            string loginUrl = "http://apply.zjfda.gov.cn/casLogin.do?url=";
            string url;
            // The license parameter is appended with "&". When the license is empty, the URL ends
            // in "&license_no=".
            url  = Noticeurl + "&license_no=" + licenseNo;

            // A verify code is added only for approvals (type 1) and only when one is given.
            // Notices never carry one.
            if (NoticeType ==1)
            {
                if(!string.IsNullOrEmpty(VerifyCode))
                {
                    url = url + "&verify_code=" + VerifyCode;
                }
             
            }

            // The whole path is Base64-encoded, so its own "&" and "=" do not break the login
            // address's url parameter.
            return loginUrl + Base64.EncodeBase64(url);
        }
    }
}
