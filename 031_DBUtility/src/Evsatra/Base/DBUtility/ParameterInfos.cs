using System;
using System.Data;

namespace EvsaTra.Base.DbUtility
{
    /// <summary>
    /// Plain holder; nothing here checks that Key, Value and DbType agree.
    /// </summary>
    public class ParameterInfos
    {
        public ParameterInfos() { }
        /// <summary>
        /// 参数对象的名称。
        /// </summary>
        public String Key { get; set; }

        /// <summary>
        /// 参数的值。
        /// </summary>
        public Object Value { get; set; }

        /// <summary>
        /// 参数的数据类型。
        /// </summary>
        public DbType DbType { get; set; }
    }
}
