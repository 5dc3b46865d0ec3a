// Stand-in for SqlSugar's entity attributes (not served by any registry): they mark table names and
// key, identity and ignored columns on entity classes.
using System;

namespace SqlSugar
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SugarTable : Attribute
    {
        public SugarTable(string tableName)
        {
            TableName = tableName;
        }

        public string TableName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class SugarColumn : Attribute
    {
        public bool IsPrimaryKey { get; set; }

        public bool IsIdentity { get; set; }

        public bool IsIgnore { get; set; }
    }
}
