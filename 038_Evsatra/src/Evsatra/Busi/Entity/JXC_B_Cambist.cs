/*
 * Describes one conversion-ratio entry: an ID, a code, a name, a sort number, a decimal ratio, a
 * dosage-form class string, two flags and audit fields. It is declared partial, so other
 * declarations of the same type may add members. All properties only store and return their
 * backing fields.
 */
using System;

namespace Evsatra.Busi.Entity
{
  /// <summary>
  /// 转换比
  /// </summary>
   public partial class JXC_B_Cambist
    {
        #region Model
        private int _id;
        private string _code;
        private string _name;
        /// <summary>
        /// False by default, and no property ties this flag to the ratio value.
        /// </summary>
        private bool _iscard;
        private int _seqno;
        /// <summary>
        /// Held as decimal, so ratios such as 0.5 or 2.5 keep their exact fractional value. When
        /// unset it is 0, and nothing prevents a zero or negative ratio.
        /// </summary>
        private decimal _convratio;
        /// <summary>
        /// Free text; no link to any dosage-form code list is enforced.
        /// </summary>
        private string _dotype;
        private bool _ismaintenance;
        /// <summary>
        /// Unset DateTime values default to DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _createtime;
        private DateTime _edittime;
        /// <summary>
        /// Nullable, so a missing editor is null rather than 0.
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
        /// 是否整包装
        /// </summary>
        public bool IsCard
        {
            set { _iscard = value; }
            get { return _iscard; }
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
        /// 转化比
        /// </summary>
        public decimal ConvRatio
        {
            set { _convratio = value; }
            get { return _convratio; }
        }
        /// <summary>
        /// 剂型类
        /// </summary>
        public string DoType
        {
            set { _dotype = value; }
            get { return _dotype; }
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
