/*
 * Holds one packaged-upload record as a plain data object whose properties each wrap a private
 * field without checks. At construction RptId gets a new value from CommonUtil.CreateGUID, so
 * every instance has its own key unless a caller overwrites it. All other fields keep their type
 * defaults until set, and UploadFileContent holds its content as one string.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
	/// 业务数据打包上传表
	/// </summary>
	public class JXC_Trs_UploadRecord
	{
	      
      /// <summary>
        /// RptId
        /// </summary>	
			private string _RptId= Base.Utility.CommonUtil.CreateGUID();
        /// <summary>
        /// Assigning RptId replaces the generated value. A record read back from storage can
        /// therefore keep its stored key instead of the generated one.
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
		private int _DataType;
        /// <summary>
        /// DataType and TreamentStatus are plain ints that start at 0; no set of allowed values is
        /// enforced here.
        /// </summary>
        public int DataType
        {
            get{ return _DataType; }
            set{ _DataType = value; }
        }        
		           
        /// <summary>
        /// BeforeBuildTime
        /// </summary>		
		private DateTime _BeforeBuildTime;
        /// <summary>
        /// BeforeBuildTime, RptTime, CreatTime and ModifyTime are non-nullable, so any of them left
        /// unset reads as DateTime.MinValue. Nothing here checks their order against each other.
        /// </summary>
        public DateTime BeforeBuildTime
        {
            get{ return _BeforeBuildTime; }
            set{ _BeforeBuildTime = value; }
        }        
		           
        /// <summary>
        /// RptTime
        /// </summary>		
		private DateTime _RptTime;
        public DateTime RptTime
        {
            get{ return _RptTime; }
            set{ _RptTime = value; }
        }        
		           
        /// <summary>
        /// TreamentStatus
        /// </summary>		
		private int _TreamentStatus;
        public int TreamentStatus
        {
            get{ return _TreamentStatus; }
            set{ _TreamentStatus = value; }
        }        
		           
        /// <summary>
        /// groupID
        /// </summary>		
		private long _groupID;
        /// <summary>
        /// GroupID is a long that starts at 0 until assigned.
        /// </summary>
        public long GroupID
        {
            get{ return _groupID; }
            set{ _groupID = value; }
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
		   
	}
}
