namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
   /// <summary>
   /// Blood transfusion line of a 4101 settlement; bld_amt is a string and is read in the unit
   /// named by bld_unt.
   /// </summary>
   public class bldinfo4101
    {
        /// <summary>
        /// 成分编码
        /// </summary>
        public string bld_cat { get; set; }
        /// <summary>
        /// 用血量
        /// </summary>
        public string bld_amt { get; set; }
        /// <summary>
        /// 计量单位
        /// </summary>
        public string bld_unt { get; set; }

    }
}
