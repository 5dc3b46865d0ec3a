/*
 * Describes one unit of measure: an ID, a code, a name, a sort number, two flags, and audit fields
 * for creation and last edit. Every property simply stores and returns its private field, with no
 * checks. The creation and edit times are plain DateTime values, so they read as DateTime.MinValue
 * when unset.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 计量单位表
    /// </summary>
    public class JXC_B_CalculateUnit
    {
        #region Model
        private int _id;
        private string _code;
        private string _name;
        private bool _ispackunit;
        private bool _ismaintenance;
        /// <summary>
        /// Sort position only; nothing here enforces uniqueness, so two units may share a number.
        /// </summary>
        private int _seqno;
        private DateTime _createtime;
        private DateTime _edittime;
        /// <summary>
        /// Nullable here, unlike JXC_B_DrugRegInfo and JXC_B_GoodStdInfo, where the editor ID is a
        /// plain int that defaults to 0.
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
        public string Code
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
        /// 包装单位
        /// </summary>
        public bool IsPackUnit
        {
            set { _ispackunit = value; }
            get { return _ispackunit; }
        }
        /// <summary>
        /// 养护单位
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
