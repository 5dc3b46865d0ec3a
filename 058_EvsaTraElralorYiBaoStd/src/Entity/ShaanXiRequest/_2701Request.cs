namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class ClearingListRequest
    {
        public data2701 data { get; set; }
    }

    /// <summary>
    /// Filters for the clearing list; every field is text, so the dates go out in whatever format
    /// the caller puts in them.
    /// </summary>
    public class data2701
    {
        /// <summary>
        /// 结清类别
        /// </summary>
        public string clr_type { get; set; }
        /// <summary>
        /// 结清方式
        /// </summary>
        public string clr_way { get; set; }

        /// <summary>
        /// 结清类别子类
        /// </summary>
        public string clr_type_lv2 { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public string begndate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public string enddate { get; set; }

    }


}
