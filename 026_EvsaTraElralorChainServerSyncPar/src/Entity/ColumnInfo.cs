/*
 * Pairs a target column's name with its SQL type name, used when converting cells.
 */
namespace EvsaTra.Elralor.Chain.Server.SyncParser.Entity
{
    class ColumnInfo
    {
        public string ColumnName { get; set; }

        public string DataType { get; set; }
    }
}
