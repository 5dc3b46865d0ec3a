/*
 * Record mapping a supplier's field list to local field names for one supplier, with a nullable id
 * and creation time.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// a键供应商查询小金库对象
    /// </summary>
    public class jxc_trd_akeytreasury
    {
        public int? ID { get; set; }
        public string SupplierName { get; set; }
        public string SupplierFields { get; set; }
        public string LocalFields { get; set; }
        public DateTime? CreateTime { get; set; }
    }
}
