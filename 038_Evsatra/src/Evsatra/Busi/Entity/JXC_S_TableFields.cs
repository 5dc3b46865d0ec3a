/*
 * Describes one table field setting: an int ID, the field code and name, its data type, the table
 * it belongs to and a data source, each exposed through an expanded get/set property over a
 * private field with no checks.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 表字段设置实体类
    /// </summary>
    public class JXC_S_TableFields
    {
        private int iD;

        private string fieldCode;

        private string fieldName;

        private string dataType;

        private string tableName;

        private string dataSource;

        public int ID
        {
            get
            {
                return iD;
            }
            set
            {
                iD = value;
            }
        }
        public string FieldCode
        {
            get
            {
                return fieldCode;
            }
            set
            {
                fieldCode = value;
            }
        }
        public string FieldName
        {
            get
            {
                return fieldName;
            }
            set
            {
                fieldName = value;
            }
        }
        /// <summary>
        /// DataType is a free string; the class does not map it to a CLR type or check it.
        /// </summary>
        public string DataType
        {
            get
            {
                return dataType;
            }
            set
            {
                dataType = value;
            }
        }
        public string TableName
        {
            get
            {
                return tableName;
            }
            set
            {
                tableName = value;
            }
        }
        /// <summary>
        /// Null until set; stored and returned as given.
        /// </summary>
        public string DataSource
        {
            get
            {
                return dataSource;
            }
            set
            {
                dataSource = value;
            }
        }
    }
}
