namespace EvsaTra.Elralor.YiBao.Std.Entity
{
    /// <summary>
    /// Groups (T column) of jxc_s_KeyValue rows kept by the insurance module.
    /// </summary>
    public enum AreaEnum
    {
        /// <summary>进销存上传的截止时间</summary>
        YbSync
    }
}
