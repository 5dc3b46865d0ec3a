/*
 * Plain data record for a report template, holding its id, numeric category, name, file and image
 * locations, remark and a non-nullable creation time.
 */
using System;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// 模板
    /// </summary>
    public class FastreportTemplete
    {
        public int Id { get; set; }
        public int Category { get; set; }
        public string Name { get; set; }
        public string UrlFile { get; set; }
        public string UrlImg { get; set; }
        public string Remark { get; set; }
        public System.DateTime CreateTime { get; set; }
    }
}
