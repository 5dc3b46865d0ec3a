/*
 * Holds one position record with a code, name, type, parent position ID and sort number, plus
 * audit fields. The properties are plain storage. The parent link is only an integer, so the class
 * neither looks up the parent nor detects cycles.
 */
using System;

namespace Evsatra.Busi.Entity
{
    public class JXC_B_Position
    {
        private int _id;
        /// <summary>
        /// 编号
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _code;
        /// <summary>
        /// 岗位编码
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _name;
        /// <summary>
        /// 岗位名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Type is a plain integer, and the meaning of each value is not defined in this class.
        /// </summary>
        private int _type;
        /// <summary>
        /// 岗位类型
        /// </summary>
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// This ID is non-nullable, so a position without a parent still carries a number, 0 when
        /// never set. Nothing checks that it names an existing position or differs from ID.
        /// </summary>
        private int _respid;
        /// <summary>
        /// 上级岗位编号
        /// </summary>
        public int RespID
        {
            get { return _respid; }
            set { _respid = value; }
        }
        /// <summary>
        /// SeqNo only stores an order. Duplicates are allowed, and sorting is left to callers.
        /// </summary>
        private int _seqno;
        /// <summary>
        /// 岗位序号
        /// </summary>
        public int SeqNo
        {
            get { return _seqno; }
            set { _seqno = value; }
        }
        private DateTime _createtime;

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        private DateTime _edittime;

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime EditTime
        {
            get { return _edittime; }
            set { _edittime = value; }
        }
        /// <summary>
        /// This ID is nullable, so a position with no recorded editor reads as null.
        /// </summary>
        private Int32? _edituserid;
        /// <summary>
        /// 修改操作员编号
        /// </summary>
        public Int32? EditUserID
        {
            get { return _edituserid; }
            set { _edituserid = value; }
        }
        private string _editusername;
        /// <summary>
        /// 修改操作员姓名
        /// </summary>
        public string EditUserName
        {
            get { return _editusername; }
            set { _editusername = value; }
        }
    }
}
