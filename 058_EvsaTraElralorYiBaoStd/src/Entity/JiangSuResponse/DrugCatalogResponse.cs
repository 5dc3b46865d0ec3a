namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangSuResponse
{
    /// <summary>
    /// One drug catalog entry. Every field, including codes and specifications, is a string, so no
    /// numeric parsing or unit conversion happens here. approvelNo keeps its spelling because the
    /// property name is the serialized field name, and renaming it would stop that field from
    /// mapping.
    /// </summary>
    public class DrugCatalogResponse
    {
        public string productId { get; set; }
        public string commonName { get; set; }
        public  string productName { get; set; }
        /// <summary>
        /// 包装规格
        /// </summary>
        public string packageSpec { get; set; }
        /// <summary>
        /// 制剂规格
        /// </summary>
        public string preparationSpec { get; set; }
        /// <summary>
        /// 剂型
        /// </summary>
        public string dosageForm { get; set; }
        /// <summary>
        /// 计量单位
        /// </summary>
        public string measureUnit { get; set; }
        /// <summary>
        /// 生产厂家
        /// </summary>
        public string manufacturer { get; set; }
        /// <summary>
        /// 批文号
        /// </summary>

        public string approvelNo{ get; set; }
        /// <summary>
        /// 助记码
        /// </summary>
        public string mnemonic{ get; set; }
        /// <summary>
        /// 国家医保编码
        /// </summary>
        public string standardCode{ get; set; }
    }
}
