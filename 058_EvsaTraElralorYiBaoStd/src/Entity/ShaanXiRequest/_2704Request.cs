namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class ClearingPagedRequest
    {
        public data2704 data { get; set; }
    }

    /// <summary>
    /// Paged clearing query; page number and size are text, so the caller formats them, and the
    /// comments mark only some fields as optional.
    /// </summary>
    public class data2704
    {
        /// <summary>
        /// 结清类别
        /// 可选
        /// </summary>
        public string clr_type { get; set; }
        /// <summary>
        /// 结清方式
        /// 可选
        /// </summary>
        public string clr_way { get; set; }

        /// <summary>
        /// 结清类别子类
        /// 可选
        /// </summary>
        public string clr_type_lv2 { get; set; }

        /// <summary>
        /// 开始日期
        /// 可选
        /// </summary>
        public string begndate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public string enddate { get; set; }

        /// <summary>
        /// 当前页码
        /// 可选
        /// </summary>
        public string page_num { get; set; }

        /// <summary>
        /// 查询每页大小
        /// </summary>
        public string page_size { get; set; }


    }

}
