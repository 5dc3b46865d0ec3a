/*
 * Holds one position record as a plain data object, with each property backed by one private field
 * and values passed through without checks.
 */
using System;

namespace Evsatra.Frm.AppSale.Print
{
    /// <summary>
    /// 货位档案对象实体类
    /// </summary>
    public class JXC_B_Position
    {
        
        /// <summary>
        /// Pos_ID [Int]
        /// </summary>
        private int _id;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// Pos_Code [NVarChar(10)]
        /// </summary>
        private string _code;
        /// <summary>
        /// Unlike the goods type's integer Code, this Code is a string, so an unset value is null
        /// rather than 0; the setter does not enforce the 10-character limit.
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        
        /// <summary>
        /// Pos_Name [NVarChar(15)]
        /// </summary>
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        
        /// <summary>
        /// Pos_Type [TinyInt]
        /// </summary>
        private int _type;
        /// <summary>
        /// The column is TinyInt but the property is int, so the setter accepts values outside that
        /// column's 0 to 255 range without complaint.
        /// </summary>
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
        
        /// <summary>
        /// Pos_RespID [Int]
        /// </summary>
        private int _respid;
        /// <summary>
        /// RespID is a plain int, so an unset object reports 0 rather than no value, unlike
        /// EditUserID.
        /// </summary>
        public int RespID
        {
            get { return _respid; }
            set { _respid = value; }
        }
        
        /// <summary>
        /// Pos_SeqNo [Int]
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
        /// CreateTime and EditTime default to DateTime.MinValue when never assigned.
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
        /// Only EditUserID is nullable, letting a record carry no editing user.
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
