/*
 * Holds one business parameter as a name, value, type and comment, all strings except the int ID.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 业务参数实体
    /// </summary>
    public class JXC_S_DataParam
    {
        //ID
        private int _id;
        //说明
        private string _comment;
        //名称
        private string _columnname;
        //值
        private string _columnvalue;
        //类型
        private string _columntype;


        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        public string ColumnName
        {
            get { return _columnname; }
            set { _columnname = value; }
        }

        /// <summary>
        /// The value stays a string whatever ColumnType says, so a caller reading a number must
        /// convert it, e.g. "5" to 5.
        /// </summary>
        public string ColumnValue
        {
            get { return _columnvalue; }
            set { _columnvalue = value; }
        }

        public string ColumnType
        {
            get { return _columntype; }
            set { _columntype = value; }
        }
    }
}
