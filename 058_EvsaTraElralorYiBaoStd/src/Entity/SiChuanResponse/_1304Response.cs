/*
 * Carries one page of results together with the record and page totals.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    public class _1304Response
    {
        /// <summary>
        /// Nullable, so an absent count stays distinct from zero.
        /// </summary>
        public int? recordCounts { get; set; }     //总记录数
        public int? pages { get; set; }            //总页数
        public List<data1304> data { get; set; }   //数据集合
    }
}
