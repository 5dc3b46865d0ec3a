/*
 * Holds one device category row: a code, a name, a decimal ratio and an ordering number, plus
 * audit fields. No value is checked or derived, and a new instance has a null code and name and
 * zeros elsewhere.
 */
using System;

namespace Evsatra.Busi.Entity
{
    public class JXC_B_MediKInd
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
        /// 器械类别编号
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _name;
        /// <summary>
        /// 器械类别名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Decimal keeps the ratio exact. No range is enforced, so zero or negative ratios are
        /// accepted.
        /// </summary>
        private decimal _rbsratio;
        /// <summary>
        /// 激励系数
        /// </summary>
        public decimal RbsRatio
        {
            get { return _rbsratio; }
            set { _rbsratio = value; }
        }
        /// <summary>
        /// SeqNo only stores a position. Sorting by it is left to callers, and duplicate numbers
        /// are not prevented.
        /// </summary>
        private int _seqno;
        /// <summary>
        /// 序号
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
        /// This ID is nullable, so a row never edited can carry null rather than 0.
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
