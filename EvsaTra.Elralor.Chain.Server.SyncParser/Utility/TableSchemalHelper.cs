// Missing own code of 026, written from its caller (JobCenter): the target table's columns on the SQL Server main DB.
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using EvsaTra.Elralor.Chain.Server.SyncParser.Entity;

namespace EvsaTra.Elralor.Chain.Server.Utility.Helper
{
    static class TableSchemalHelper
    {
        /// <summary>
        /// Returns one ColumnInfo per column of the named table, with no ordering applied, or an
        /// empty list when no table matches.
        /// </summary>
        public static List<ColumnInfo> GetColumnInfos(string tableName)
        {
            var result = new List<ColumnInfo>();
            // Reads the CnnStr app setting on each call.
            using (var cnn = new SqlConnection(ConfigurationManager.AppSettings["CnnStr"]))
            using (var cmd = cnn.CreateCommand())
            {
                cmd.CommandText = "select COLUMN_NAME,DATA_TYPE from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME=@name";
                // Only the last dot-separated part is used, with square brackets trimmed, because
                // the view's TABLE_NAME holds the bare name: for example, dbo.[Orders] becomes
                // Orders.
                cmd.Parameters.AddWithValue("@name", tableName.Split('.')[tableName.Split('.').Length - 1].Trim('[', ']'));
                cnn.Open();
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result.Add(new ColumnInfo { ColumnName = reader.GetString(0), DataType = reader.GetString(1) });
                    }
                }
            }
            return result;
        }
    }
}
