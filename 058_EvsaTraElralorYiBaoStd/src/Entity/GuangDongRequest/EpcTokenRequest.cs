namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {


    /// <summary>
    /// 3.17.3.	处方明细信息查询
    /// </summary>
    public class EpcTokenRequest {
        public Data7203 data { get; set; }
    }
    /// <summary>
    /// Input for 7203: the EPC token together with the authorised prescription number and the
    /// insured area code.
    /// </summary>
    public class Data7203 {
        /// <summary>
        /// EPC令牌
        /// </summary>
        public string epc_token { get; set; }
        /// <summary>
        /// 授权处方编号
        /// </summary>
        public string auth_rxno { get; set; }
        /// <summary>
        /// 参保所属医保区划
        /// </summary>
        public string insuplc_admdvs { get; set; }
    }
}
