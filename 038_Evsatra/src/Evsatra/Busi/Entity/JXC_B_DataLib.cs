/*
 * Holds one basic-data entry: a DataType string, a code, a name and a sort number, plus a flag for
 * whether users may change it and audit fields. JXC_B_DataLibType carries a DataType string too,
 * but this class keeps only the string, not a reference to that type. It is a partial class, and
 * every property just stores and returns its field.
 */
using System;

namespace Evsatra.Busi.Entity
{
 /// <summary>
 /// 基础数据表
 /// </summary>
    public partial class JXC_B_DataLib
    {
        #region Model
        private int _id;
        private string _datatype;
        /// <summary>
        /// Code is a string, so leading zeros survive, for example "01" stays "01", unlike the int
        /// Code on JXC_B_GoodsType.
        /// </summary>
        private string _code;
        private int _seqno;
        private string _name;
        /// <summary>
        /// False by default, so a newly created object reports that users may not modify it until
        /// the flag is set.
        /// </summary>
        private bool _canusermodify;
        private DateTime _createtime;
        private DateTime _edittime;
        /// <summary>
        /// Nullable, unlike the plain int editor ID on JXC_B_DataLibType.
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
        /// 数据类型
        /// </summary>
        public string DataType
        {
            set { _datatype = value; }
            get { return _datatype; }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public string Code
        {
            set { _code = value; }
            get { return _code; }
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
        /// 名称
        /// </summary>
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// 是否允许用户修改
        /// </summary>
        public bool CanUserModify
        {
            set { _canusermodify = value; }
            get { return _canusermodify; }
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
        /// 最后一次修改时间
        /// </summary>
        public DateTime EditTime
        {
            set { _edittime = value; }
            get { return _edittime; }
        }
        /// <summary>
        /// 最后一次修改用户ID
        /// </summary>
        public int? EditUserID
        {
            set { _edituserid = value; }
            get { return _edituserid; }
        }
        /// <summary>
        /// 最后一次修改用户名称
        /// </summary>
        public string EditUserName
        {
            set { _editusername = value; }
            get { return _editusername; }
        }
        #endregion Model
    }
}
