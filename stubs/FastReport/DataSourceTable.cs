// Stand-in for the FastReport reporting library: the rows of one data source registered with a
// report, read from a DataTable or from a list of objects (their public properties).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace FastReport.Data
{
    public class DataSourceTable
    {
        public DataSourceTable(string name)
        {
            Name = name;
            Columns = new List<string>();
            Rows = new List<Dictionary<string, object>>();
        }

        public string Name { get; private set; }
        public List<string> Columns { get; private set; }
        public List<Dictionary<string, object>> Rows { get; private set; }

        public static DataSourceTable FromTable(DataTable table, string name)
        {
            DataSourceTable source = new DataSourceTable(name);
            foreach (DataColumn column in table.Columns)
                source.Columns.Add(column.ColumnName);
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                Dictionary<string, object> values = source.NewRow();
                foreach (DataColumn column in table.Columns)
                    values[column.ColumnName] = row[column];
                source.Rows.Add(values);
            }
            return source;
        }

        public static DataSourceTable FromList(IEnumerable data, string name)
        {
            DataSourceTable source = new DataSourceTable(name);
            foreach (object item in data)
            {
                Dictionary<string, object> values = source.NewRow();
                if (item is DataRow || item is DataRowView)
                {
                    DataRow row = item as DataRow ?? ((DataRowView)item).Row;
                    foreach (DataColumn column in row.Table.Columns)
                    {
                        source.AddColumn(column.ColumnName);
                        values[column.ColumnName] = row[column];
                    }
                }
                else if (item != null)
                {
                    foreach (PropertyInfo property in item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    {
                        if (property.GetIndexParameters().Length > 0) continue;
                        source.AddColumn(property.Name);
                        values[property.Name] = property.GetValue(item, null);
                    }
                }
                source.Rows.Add(values);
            }
            return source;
        }

        private Dictionary<string, object> NewRow()
        {
            return new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        }

        private void AddColumn(string column)
        {
            if (!Columns.Contains(column)) Columns.Add(column);
        }
    }
}
