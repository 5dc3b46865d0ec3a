/*
 * Models a fee detail reply as a list of Feedetail5301 entries, each with a code, a name and begin
 * and end values.
 */
using System;
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    /// 2.11-下载个人费用
    /// </summary>
    public class SiChuanFeeDetailResponse
    {
        /// <summary>
        /// 费用明细
        /// </summary>
        public List<Feedetail5301> feedetail { get; set; }
    }

    public class Feedetail5301
    {
        public string opsp_dise_code { get; set; }
        public string opsp_dise_name { get; set; }
        /// <summary>
        /// String is the same type as string, so the begin and end dates are held as text, not as
        /// DateTime.
        /// </summary>
        public String Begndate { get; set; }
        public String Enddate { get; set; }
    }
}
