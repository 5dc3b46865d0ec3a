namespace EvsaTra.Elralor.Data.Sync.Client.Entity.ElralorData
{
    /// <summary>
    /// remotecheckcolumn:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class remotecheckcolumn
    {
        /// <summary>
        /// A row belongs to the datasynccofig whose Id equals ConfigId. A null ConfigId links to
        /// none.
        /// </summary>
        public remotecheckcolumn()
        { }
        #region Model


        /// <summary>
        /// 主键
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 配置主键
        /// </summary>
        public long? ConfigId { get; set; }

        /// <summary>
        /// 检查的字段名
        /// </summary>
        public string ColumnName { get; set; }
        #endregion Model

    }
}
