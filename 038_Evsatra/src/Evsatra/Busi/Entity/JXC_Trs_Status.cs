/*
 * Holds one packaged-upload status row as a plain data record. Each property wraps its own private
 * field with no checks, defaults or side effects.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
	/// 业务数据打包上传状态
	/// </summary>
	public class JXC_Trs_Status
	{                
		           
        /// <summary>
        /// ID
        /// </summary>		
		private int _id;
        public int ID
        {
            get{ return _id; }
            set{ _id = value; }
        }        
		           
        /// <summary>
        /// trdype
        /// </summary>		
		private string _trdype;
        public string Trdype
        {
            get{ return _trdype; }
            set{ _trdype = value; }
        }        
		           
        /// <summary>
        /// trsdate
        /// </summary>		
		private DateTime _trsdate;
        /// <summary>
        /// TrsDate is non-nullable, so a row whose date was never set reports DateTime.MinValue.
        /// </summary>
        public DateTime TrsDate
        {
            get{ return _trsdate; }
            set{ _trsdate = value; }
        }        
		           
        /// <summary>
        /// hasdata
        /// </summary>		
		private bool _hasdata;
        /// <summary>
        /// HasData starts false, so a row created without setting it reads as having no data.
        /// </summary>
        public bool HasData
        {
            get{ return _hasdata; }
            set{ _hasdata = value; }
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
		   
	}
}
