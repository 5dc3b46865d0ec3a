/*
 * Holds one approval notice as a plain data record. Every public property reads and writes its own
 * private backing field with no validation, conversion or side effects, so callers fill it field
 * by field and read it back unchanged. Unlike the approval notice class, nothing here gets a
 * generated default, so ID starts as null.
 */
using System;
namespace Evsatra.Busi.Entity
{
	/// <summary>
	/// 审批信息
	/// </summary>
	public class JXC_Trs_ApprovalIO
	{
		         
        /// <summary>
        /// No
        /// </summary>		
		private int _No;
        /// <summary>
        /// No is a plain int that starts at 0. Nothing in this class assigns it or keeps it unique.
        /// </summary>
        public int No
        {
            get{ return _No; }
            set{ _No = value; }
        }        
		          
        /// <summary>
        /// ID
        /// </summary>		
		private string _ID;
        public string ID
        {
            get{ return _ID; }
            set{ _ID = value; }
        }        
		          
        /// <summary>
        /// NoticeID
        /// </summary>		
		private string _NoticeID;
        public string NoticeID
        {
            get{ return _NoticeID; }
            set{ _NoticeID = value; }
        }        
		          
        /// <summary>
        /// Title
        /// </summary>		
		private string _Title;
        public string Title
        {
            get{ return _Title; }
            set{ _Title = value; }
        }        
		          
        /// <summary>
        /// Content
        /// </summary>		
		private string _Content;
        public string Content
        {
            get{ return _Content; }
            set{ _Content = value; }
        }        
		          
        /// <summary>
        /// IssueTime
        /// </summary>		
		private DateTime _IssueTime;
        /// <summary>
        /// IssueTime is a non-nullable DateTime, so a record whose time was never set reports
        /// DateTime.MinValue instead of null.
        /// </summary>
        public DateTime IssueTime
        {
            get{ return _IssueTime; }
            set{ _IssueTime = value; }
        }        
		          
        /// <summary>
        /// Status
        /// </summary>		
		private int _Status;
        /// <summary>
        /// Status starts at 0 until assigned, and the class gives no meaning to any particular
        /// value; NoticeType below follows the same rule.
        /// </summary>
        public int Status
        {
            get{ return _Status; }
            set{ _Status = value; }
        }        
		          
        /// <summary>
        /// Noticeurl
        /// </summary>		
		private string _Noticeurl;
        public string Noticeurl
        {
            get{ return _Noticeurl; }
            set{ _Noticeurl = value; }
        }        
		           
        /// <summary>
        /// NoticeType
        /// </summary>		
		private int _NoticeType;
        public int NoticeType
        {
            get{ return _NoticeType; }
            set{ _NoticeType = value; }
        }        
		          
        /// <summary>
        /// VerifyCode
        /// </summary>		
		private string _VerifyCode;
        /// <summary>
        /// VerifyCode is stored exactly as given; no format or length check is applied here.
        /// </summary>
        public string VerifyCode
        {
            get{ return _VerifyCode; }
            set{ _VerifyCode = value; }
        }        
		   
	}
	
}
