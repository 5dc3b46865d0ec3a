/*
 * Plain copy of one DbParameter's name, value and DbType for JSON storage.
 */
using System.Data;

namespace Evsatra.Frm.AppSale
{
    public class ParameterInfos
    {
        public string Key { get; set; }

        public object Value { get; set; }

        public DbType DbType { get; set; }
    }
}
