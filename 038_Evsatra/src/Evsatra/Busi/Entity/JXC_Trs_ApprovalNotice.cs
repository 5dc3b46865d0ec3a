/*
 * Holds one published approval notice as a plain data record whose properties each wrap a private
 * field without checks. The only behaviour comes at construction: ID is filled with a new value
 * from CommonUtil.CreateGUID, so every instance starts with its own identifier. Every other string
 * stays null and IssueTime stays DateTime.MinValue until set.
 */
using System;

namespace Evsatra.Busi.Entity
{
         /// <summary>
    /// 药品审批公告操作类
    /// </summary>
	 public class JXC_Trs_ApprovalNotice
		{
	    /// <summary>
        /// ID
        /// </summary>	
			
			private string _ID= Base.Utility.CommonUtil.CreateGUID();
        /// <summary>
        /// The setter overwrites the generated ID outright. A record loaded from storage can
        /// therefore carry its stored ID, and the generated value is discarded.
        /// </summary>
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
        /// IssueTime is non-nullable, so it never reads as null, only as DateTime.MinValue when
        /// unset.
        /// </summary>
        public DateTime IssueTime
        {
            get{ return _IssueTime; }
            set{ _IssueTime = value; }
        }        
		          
        /// <summary>
        /// IssueCorpName
        /// </summary>		
		private string _IssueCorpName;
        public string IssueCorpName
        {
            get{ return _IssueCorpName; }
            set{ _IssueCorpName = value; }
        }        
		          
        /// <summary>
        /// Status
        /// </summary>		
		private int _Status;
        /// <summary>
        /// Status defaults to 0, and this class attaches no meaning to its values.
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
        /// JsCorpInfo
        /// </summary>		
		private string _JsCorpInfo;
        /// <summary>
        /// JsCorpInfo and Filepath are kept as raw strings; no parsing or path checks happen here.
        /// </summary>
        public string JsCorpInfo
        {
            get{ return _JsCorpInfo; }
            set{ _JsCorpInfo = value; }
        }        
		          
        /// <summary>
        /// Filepath
        /// </summary>		
		private string _Filepath;
        public string Filepath
        {
            get{ return _Filepath; }
            set{ _Filepath = value; }
        }        
		   
	}
    
}
