// Stand-in for cn.bmob.io.BmobQuery of the Bmob SDK (not served by any registry): the conditions
// and order of a query on a cloud table, kept as the caller sets them for the cloud to apply.
using System.Collections.Generic;

namespace cn.bmob.io
{
    public class BmobQuery
    {
        private readonly Dictionary<string, object> where = new Dictionary<string, object>();
        private readonly List<string> order = new List<string>();

        public BmobQuery WhereEqualTo(string column, object value)
        {
            where[column] = value;
            return this;
        }

        public BmobQuery OrderByDescending(string column)
        {
            order.Add("-" + column);
            return this;
        }
    }

    /// <summary>
    /// A row of a cloud table, with the keys the cloud gives every row.
    /// </summary>
    public class BmobTable
    {
        public string objectId { get; set; }

        public string createdAt { get; set; }

        public string updatedAt { get; set; }
    }
}
