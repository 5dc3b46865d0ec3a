/*
 * Holds one goods-type record as a plain data object whose properties each read and write a single
 * private field, with no validation, defaulting or cross-field logic between them.
 */
using System;

namespace Evsatra.Frm.AppSale.Print
{
    /// <summary>
    /// 档案对象实体类
    /// </summary>
    public class JXC_B_GoodsType
    {
        
        /// <summary>
        /// GT_ID [Int]
        /// </summary>
        private int _id;
        /// <summary>
        /// Both ID and Code are int here, so an object whose properties were never set reports 0
        /// for each rather than null.
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// GT_Code [Int]
        /// </summary>
        private int _code;
        public int Code
        {
            get { return _code; }
            set { _code = value; }
        }
        
        /// <summary>
        /// GT_Name [NVarChar(30)]
        /// </summary>
        private string _name;
        public string Name
        {
            get { return _name; }
            // The setter stores any string as given, including null or text longer than the 30
            // characters noted above; null is also what an object reports if Name was never set.
            set { _name = value; }
        }
        
        /// <summary>
        /// GT_IsPrescriptionHandle [Bit]
        /// </summary>
        private bool _isPrescriptionHandle;
        /// <summary>
        /// The three Bit-backed flags default to false until set and are independent of one
        /// another.
        /// </summary>
        public bool IsPrescriptionHandle
        {
            get { return _isPrescriptionHandle; }
            set { _isPrescriptionHandle = value; }
        }
        
        /// <summary>
        /// GT_IsRecordMessage [Bit]
        /// </summary>
        private bool _isRecordMessage;
        public bool IsRecordMessage
        {
            get { return _isRecordMessage; }
            set { _isRecordMessage = value; }
        }
        
        /// <summary>
        /// GT_IsMaintenance [Bit]
        /// </summary>
        private bool _ismaintenance;
        public bool IsMaintenance
        {
            get { return _ismaintenance; }
            set { _ismaintenance = value; }
        }
        
        /// <summary>
        /// GT_SeqNo [Int]
        /// </summary>
        private int _seqno;
        public int SeqNo
        {
            get { return _seqno; }
            set { _seqno = value; }
        }
        
        /// <summary>
        /// CreateTime [DateTime]
        /// </summary>
        private DateTime _createtime;
        /// <summary>
        /// CreateTime and EditTime are non-nullable, so an object never assigned them reports
        /// DateTime.MinValue.
        /// </summary>
        public DateTime CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        
        /// <summary>
        /// EditTime [DateTime]
        /// </summary>
        private DateTime _edittime;
        public DateTime EditTime
        {
            get { return _edittime; }
            set { _edittime = value; }
        }
        
        /// <summary>
        /// EditUserID [Int]
        /// </summary>
        private int? _edituserid;
        /// <summary>
        /// EditUserID is the only nullable property, so it can represent the absence of an editing
        /// user, unlike the other numeric properties, which fall back to 0.
        /// </summary>
        public int? EditUserID
        {
            get { return _edituserid; }
            set { _edituserid = value; }
        }
        
        /// <summary>
        /// EditUserName [NVarChar(40)]
        /// </summary>
        private string _editusername;
        public string EditUserName
        {
            get { return _editusername; }
            set { _editusername = value; }
        }
    }
}
