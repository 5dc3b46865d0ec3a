/*
 * Holds one monitoring-code upload record as a plain data object, with each property wrapping a
 * private field without checks. Like the packaged-upload record, it gets a fresh RptId from
 * CommonUtil.CreateGUID at construction. Here, though, DataType is a string rather than an int,
 * and a TrdNo string is added.
 */
using System;

namespace Evsatra.Busi.Entity
{
	/// <summary>
	/// 监控码上传表
	/// </summary>
	public class JXC_Trs_uploadMonCode
	{
		
	      
	      /// <summary>
        /// RptId
        /// </summary>	
			private string _RptId= Base.Utility.CommonUtil.CreateGUID();
        /// <summary>
        /// The setter replaces the generated RptId outright, so callers reloading a stored record
        /// can keep its original key.
        /// </summary>
        public string RptId
        {
            get{ return _RptId; }
            set{ _RptId = value; }
        }        
		           
        /// <summary>
        /// RptFileName
        /// </summary>		
		private string _RptFileName;
        public string RptFileName
        {
            get{ return _RptFileName; }
            set{ _RptFileName = value; }
        }        
		           
        /// <summary>
        /// DataType
        /// </summary>		
		private string _DataType;
        /// <summary>
        /// DataType is text, so no numeric range applies; it starts null.
        /// </summary>
        public string DataType
        {
            get{ return _DataType; }
            set{ _DataType = value; }
        }        
		           
        /// <summary>
        /// RptTime
        /// </summary>		
		private DateTime _RptTime;
        /// <summary>
        /// RptTime, CreatTime and ModifyTime are non-nullable and read as DateTime.MinValue until
        /// set.
        /// </summary>
        public DateTime RptTime
        {
            get{ return _RptTime; }
            set{ _RptTime = value; }
        }        
		           
        /// <summary>
        /// TreamentStatus
        /// </summary>		
		private int _TreamentStatus;
        /// <summary>
        /// TreamentStatus starts at 0, and the class enforces no set of values.
        /// </summary>
        public int TreamentStatus
        {
            get{ return _TreamentStatus; }
            set{ _TreamentStatus = value; }
        }        
		           
        /// <summary>
        /// CreatTime
        /// </summary>		
		private DateTime _CreatTime;
        public DateTime CreatTime
        {
            get{ return _CreatTime; }
            set{ _CreatTime = value; }
        }        
		           
        /// <summary>
        /// ModifyTime
        /// </summary>		
		private DateTime _ModifyTime;
        public DateTime ModifyTime
        {
            get{ return _ModifyTime; }
            set{ _ModifyTime = value; }
        }        
		           
        /// <summary>
        /// uploadfilecontent
        /// </summary>		
		private string _uploadfilecontent;
        public string UploadFileContent
        {
            get{ return _uploadfilecontent; }
            set{ _uploadfilecontent = value; }
        }        
		          
        /// <summary>
        /// trdNo
        /// </summary>		
		private string _trdNo;
        /// <summary>
        /// TrdNo is stored exactly as given and starts null.
        /// </summary>
        public string TrdNo
        {
            get{ return _trdNo; }
            set{ _trdNo = value; }
        }        
		   
	}
}
