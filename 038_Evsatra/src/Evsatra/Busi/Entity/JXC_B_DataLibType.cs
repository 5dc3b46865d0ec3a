/*
 * Describes one kind of basic data: its DataType string, whether it has levels, the code length of
 * the level above, an HTML note for the edit page, and audit fields. It is a partial class with no
 * behaviour, and each property only reads or writes its backing field.
 */
using System;

namespace Evsatra.Busi.Entity
{
     /// <summary>
     /// 基础数据类型表
     /// </summary>
    public partial class JXC_B_DataLibType
    {
        #region Model
        private int _id;
        private string _datatype;
        private bool _islevel;
        /// <summary>
        /// Zero by default. Nothing here ties this length to IsLevel, so a type without levels may
        /// still carry a length.
        /// </summary>
        private int _prelevelcodelen;
        /// <summary>
        /// Held as raw HTML text that the class neither escapes nor validates.
        /// </summary>
        private string _editpagenote;
        private DateTime _createtime;
        private DateTime _edittime;
        /// <summary>
        /// A plain int, so an unset editor reads as 0, while JXC_B_DataLib uses int? for the same
        /// field.
        /// </summary>
        private int _edituserid;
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
        /// 是否有节点
        /// </summary>
        public bool IsLevel
        {
            set { _islevel = value; }
            get { return _islevel; }
        }
        /// <summary>
        /// 上级节点编号长度
        /// </summary>
        public int PreLevelCodeLen
        {
            set { _prelevelcodelen = value; }
            get { return _prelevelcodelen; }
        }
        /// <summary>
        /// 编辑页面备注，添加功能的HTML代码
        /// </summary>
        public string EditPageNote
        {
            set { _editpagenote = value; }
            get { return _editpagenote; }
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
        public int EditUserID
        {
            set { _edituserid = value; }
            get { return _edituserid; }
        }
        /// <summary>
        /// 最后一次修改用户名
        /// </summary>
        public string EditUserName
        {
            set { _editusername = value; }
            get { return _editusername; }
        }
        #endregion Model
    }
}
