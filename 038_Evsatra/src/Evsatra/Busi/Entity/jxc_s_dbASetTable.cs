/*
 * Describes one table's backup setting: an int ID, a short name, the full table name, whether it
 * is backed up, and an int AType. Each member is a get/set property over a private field.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 表设置实体
    /// </summary>
    public class jxc_s_dbASetTable
    {
        /// <summary>
        /// ID
        /// </summary>
        private int _id;
        /// <summary>
        /// 表名
        /// </summary>
        private string _auBackName;
        /// <summary>
        /// 全名
        /// </summary>
        private string _allTableName;
        /// <summary>
        /// 是否备份
        /// </summary>
        private bool _isBack;

        /// <summary>
        /// Backing field for AType; an int that starts at 0.
        /// </summary>
        private int _aType;

        /// <summary>
        /// ID
        /// </summary>
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        /// <summary>
        /// 表名
        /// </summary>
        public string AuBackName
        {
            // AuBackName and AllTableName are separate strings; nothing derives one from the
            // other.
            get
            {
                return _auBackName;
            }
            set
            {
                _auBackName = value;
            }
        }
        /// <summary>
        /// 全名
        /// </summary>
        public string AllTableName
        {
            get
            {
                return _allTableName;
            }
            set
            {
                _allTableName = value;
            }
        }
        /// <summary>
        /// 是否备份
        /// </summary>
        public bool IsBack
        {
            // Defaults to false, so a new entry is not marked for backup until set.
            get
            {
                return _isBack;
            }
            set
            {
                _isBack = value;
            }
        }

        /// <summary>
        /// No range check; any int is stored as given.
        /// </summary>
        public int AType
        {
            get
            {
                return _aType;
            }
            set
            {
                _aType = value;
            }
        }
    }
}
