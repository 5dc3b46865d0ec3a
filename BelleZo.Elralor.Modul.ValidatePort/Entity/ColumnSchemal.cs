// Missing own code of 033, written from its caller (ValidateSchemalUtility): one column of information_schema.COLUMNS.
namespace BelleZo.Elralor.Modul.ValidatePort.Entity
{
    public class ColumnSchemal
    {
        public string TableName { get; set; }
        public int Position { get; set; }
        public string ColumnName { get; set; }
        public string ColumnType { get; set; }
        public bool IsIdentity { get; set; }
        public bool IsPrimaryKey { get; set; }
        /// <summary>可空列（建表时不加 NOT NULL；本地读取 IS_NULLABLE='YES'）</summary>
        public bool IsNull { get; set; }
        public string Default { get; set; }
        public string Spe { get; set; }
    }
}
