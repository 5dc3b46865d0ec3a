/*
 * Plain data holders. ChainGoodCatch caches a chain-good row alongside its table structure and the
 * time it was created. ParameterInfo describes a named, typed value whose Type defaults to string.
 */
using System;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public class ChainGoodCatch
    {
        public System.Data.DataRow ChainGood { get; set; }
        public System.Data.DataTable DataTableStruct { get; set; }
        public DateTime CreateTime { get; set; }
    }

    public class ParameterInfo
    {
        /// <summary>
        /// 参数名称
        /// </summary>
        public string ParameterName { get; set; }
        /// <summary>
        /// 类型，默认为字符型
        /// </summary>
        public Type Type { get; set; } = typeof(string);
        /// <summary>
        /// 参数值
        /// </summary>
        public Object Value { get; set; }

    }
    /// <summary>
    /// Adds a column name and a Conn string to the inherited name, type and value.
    /// </summary>
    public class ColumnValuesInfo : ParameterInfo
    {
        /// <summary>
        /// 参数名称
        /// </summary>
        public string ColumnName { get; set; }
        /// <summary>
        /// Or Add
        /// </summary>
        public string Conn { get; set; }

    }
}
