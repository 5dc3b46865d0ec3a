/*
 * Holds one system service notice plus its read-tracking state as a plain data record. Each public
 * property wraps a private field whose name differs only in casing, with no checks or side
 * effects. Nothing gets a default, so strings start null, numbers start at 0, IsView starts false
 * and every DateTime starts at DateTime.MinValue.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
	/// 系统服务通知
	/// </summary>
	public class JXC_Trs_Notice
	{                
		           
        /// <summary>
        /// id
        /// </summary>		
		private string _id;
        public string ID
        {
            get{ return _id; }
            set{ _id = value; }
        }        
		           
        /// <summary>
        /// type
        /// </summary>		
		private int _type;
        /// <summary>
        /// Type and DataType are separate ints with no defined values here, and both start at 0.
        /// </summary>
        public int Type
        {
            get{ return _type; }
            set{ _type = value; }
        }        
		           
        /// <summary>
        /// title
        /// </summary>		
		private string _title;
        public string Title
        {
            get{ return _title; }
            set{ _title = value; }
        }        
		           
        /// <summary>
        /// content
        /// </summary>		
		private string _content;
        public string Content
        {
            get{ return _content; }
            set{ _content = value; }
        }        
		           
        /// <summary>
        /// datatype
        /// </summary>		
		private int _datatype;
        public int DataType
        {
            get{ return _datatype; }
            set{ _datatype = value; }
        }        
		           
        /// <summary>
        /// sendName
        /// </summary>		
		private string _sendname;
        public string SendName
        {
            get{ return _sendname; }
            set{ _sendname = value; }
        }        
		           
        /// <summary>
        /// sendtime
        /// </summary>		
		private DateTime _sendtime;
        public DateTime SendTime
        {
            get{ return _sendtime; }
            set{ _sendtime = value; }
        }        
		           
        /// <summary>
        /// dealno
        /// </summary>		
		private long _dealno;
        /// <summary>
        /// DealNo is a long, so it can hold values beyond the int range; it starts at 0.
        /// </summary>
        public long DealNo
        {
            get{ return _dealno; }
            set{ _dealno = value; }
        }        
		           
        /// <summary>
        /// isview
        /// </summary>		
		private bool _isview;
        /// <summary>
        /// IsView starts false. ViewTime, ViewUserID and ViewUserName are set independently of it,
        /// so nothing here keeps the four viewing fields in step.
        /// </summary>
        public bool IsView
        {
            get{ return _isview; }
            set{ _isview = value; }
        }        
		           
        /// <summary>
        /// remark
        /// </summary>		
		private string _remark;
        public string Remark
        {
            get{ return _remark; }
            set{ _remark = value; }
        }        
		           
        /// <summary>
        /// createtime
        /// </summary>		
		private DateTime _createtime;
        public DateTime CreateTime
        {
            get{ return _createtime; }
            set{ _createtime = value; }
        }        
		           
        /// <summary>
        /// viewtime
        /// </summary>		
		private DateTime _viewtime;
        /// <summary>
        /// ViewTime is non-nullable, so an unviewed notice reports DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime ViewTime
        {
            get{ return _viewtime; }
            set{ _viewtime = value; }
        }        
		           
        /// <summary>
        /// viewuserid
        /// </summary>		
		private int? _viewuserid;
        /// <summary>
        /// ViewUserID is the only nullable number in the record, so it starts as null rather than 0
        /// and can express that no viewer is recorded.
        /// </summary>
        public int? ViewUserID
        {
            get{ return _viewuserid; }
            set{ _viewuserid = value; }
        }        
		           
        /// <summary>
        /// viewusername
        /// </summary>		
		private string _viewusername;
        public string ViewUserName
        {
            get{ return _viewusername; }
            set{ _viewusername = value; }
        }        
		   
	}
}
