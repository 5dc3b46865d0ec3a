/*
 * Describes one goods type: an ID, an integer code, a name, flags for prescription handling,
 * registering user information and modification, a sort number, and audit fields. It is a partial
 * class with no logic, and each property just stores and returns its backing field.
 */
using System;

namespace Evsatra.Busi.Entity
{
   /// <summary>
   /// 商品类型
   /// </summary>
    public  partial  class JXC_B_GoodsType
    {
        #region Model
        private int _id;
        /// <summary>
        /// Code is an int here, while the other lookup classes use string codes, so a code such as
        /// "01" cannot keep its leading zero.
        /// </summary>
        private int _code;
        private string _name;
        /// <summary>
        /// These flags default to false, so a new object asks for neither prescription handling nor
        /// user registration until they are set.
        /// </summary>
        private bool _isPrescriptionHandle;
        private bool _isRecordMessage;
        /// <summary>
        /// Only a stored flag; nothing in this class acts on it.
        /// </summary>
        private bool _ismaintenance;
        /// <summary>
        /// Sort number with no uniqueness check.
        /// </summary>
        private int _seqno;
        private DateTime _createtime;
        private DateTime _edittime;
        /// <summary>
        /// Nullable, so a missing editor is null, not 0.
        /// </summary>
        private int? _edituserid;
        private string _editusername;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 编码
        /// </summary>
        public int Code
        {
            set { _code = value; }
            get { return _code; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
       /// <summary>
        /// 处方药，
       /// </summary>
        public bool IsPrescriptionHandle
        {
            set { _isPrescriptionHandle = value; }
            get { return _isPrescriptionHandle; }
        }
        /// <summary>
        /// 是否需要登记用户信息
        /// </summary>
        public bool IsRecordMessage
        {
            set { _isRecordMessage = value; }
            get { return _isRecordMessage; }
        }
        /// <summary>
        /// 是否允许修改
        /// </summary>
        public bool IsMaintenance
        {
            set { _ismaintenance = value; }
            get { return _ismaintenance; }
        }
        /// <summary>
        /// 排序号
        /// </summary>
        public int SeqNo
        {
            set { _seqno = value; }
            get { return _seqno; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime EditTime
        {
            set { _edittime = value; }
            get { return _edittime; }
        }
        /// <summary>
        /// 修改用户ID
        /// </summary>
        public int? EditUserID
        {
            set { _edituserid = value; }
            get { return _edituserid; }
        }
        /// <summary>
        /// 修改用户名
        /// </summary>
        public string EditUserName
        {
            set { _editusername = value; }
            get { return _editusername; }
        }
        #endregion Model

    }

}
