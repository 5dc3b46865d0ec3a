/*
 * Holds one jxc_b_Cambist record as a plain mutable object. Each public property reads and writes
 * its own private backing field, with no validation, conversion or change notification, so a
 * caller gets back exactly what it assigned. Until a value is set, every field keeps its type's
 * default value.
 */
using System;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// jxc_b_Cambist。
    /// </summary>
    public class JXC_B_Cambist
    {
        #region Model "jxc_b_Cambist" 的属性。

        /// <summary>
        /// Starts at 0 on a new instance; nothing in this class assigns or generates the number, so
        /// it stays 0 until a caller sets it.
        /// </summary>
        private int _id;
        /// <summary>
        /// 说明：自动编码。
        /// 类型：int。
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Starts as null rather than an empty string, like every string field here (Name, DoType,
        /// EditUserName), so readers of an unset record must handle null.
        /// </summary>
        private string _code;
        /// <summary>
        /// 说明：编码。
        /// 类型：string。
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        private string _name;
        /// <summary>
        /// 说明：名称。
        /// 类型：string。
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// IsCard, IsDefault and IsMaintenance all start as false until assigned.
        /// </summary>
        private bool _iscard;
        /// <summary>
        /// 说明：是否刷卡方式。
        /// 类型：bool。
        /// </summary>
        public bool IsCard
        {
            get { return _iscard; }
            set { _iscard = value; }
        }

        private bool _isdefault;
        /// <summary>
        /// 说明：是否系统默认。
        /// 类型：bool。
        /// </summary>
        public bool IsDefault
        {
            get { return _isdefault; }
            set { _isdefault = value; }
        }

        /// <summary>
        /// Any int is accepted, including negatives and duplicates; nothing here enforces a unique
        /// or ordered sequence.
        /// </summary>
        private int _seqno;
        /// <summary>
        /// 说明：显示顺序。
        /// 类型：int。
        /// </summary>
        public int SeqNo
        {
            get { return _seqno; }
            set { _seqno = value; }
        }

        /// <summary>
        /// Stored as decimal so ratios keep exact decimal digits; a new instance holds 0, so
        /// multiplying an amount by it before a real value is loaded gives 0.
        /// </summary>
        private decimal _convratio;
        /// <summary>
        /// 说明：折人民币系数。
        /// 类型：decimal。
        /// </summary>
        public decimal ConvRatio
        {
            get { return _convratio; }
            set { _convratio = value; }
        }

        private string _dotype;
        /// <summary>
        /// 说明：单据类型。
        /// 类型：string。
        /// </summary>
        public string DoType
        {
            get { return _dotype; }
            set { _dotype = value; }
        }

        private bool _ismaintenance;
        /// <summary>
        /// 说明：是否允许维护。
        /// 类型：bool。
        /// </summary>
        public bool IsMaintenance
        {
            get { return _ismaintenance; }
            set { _ismaintenance = value; }
        }

        /// <summary>
        /// CreateTime and EditTime are non-nullable DateTime, so an unset value reads as
        /// DateTime.MinValue, not null.
        /// </summary>
        private DateTime _createtime;
        /// <summary>
        /// 说明：创建时间。
        /// 类型：DateTime。
        /// </summary>
        public DateTime CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }

        private DateTime _edittime;
        /// <summary>
        /// 说明：编辑时间。
        /// 类型：DateTime。
        /// </summary>
        public DateTime EditTime
        {
            get { return _edittime; }
            set { _edittime = value; }
        }

        /// <summary>
        /// Nullable here, so null can mean no editor recorded; JXC_B_Member keeps its EditUserID as
        /// a plain int instead.
        /// </summary>
        private int? _edituserid;
        /// <summary>
        /// 说明：编辑人员UID。
        /// 类型：int?。
        /// </summary>
        public int? EditUserID
        {
            get { return _edituserid; }
            set { _edituserid = value; }
        }

        private string _editusername;
        /// <summary>
        /// 说明：编辑人员名称。
        /// 类型：string。
        /// </summary>
        public string EditUserName
        {
            get { return _editusername; }
            set { _editusername = value; }
        }

        #endregion

    }
}
