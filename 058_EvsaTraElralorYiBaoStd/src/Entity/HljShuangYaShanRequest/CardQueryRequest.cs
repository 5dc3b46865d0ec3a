namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class CardQueryRequest
    {
        public CardQueryData CardQueryData { get; set; }
    }
    /// <summary>
    /// Card lookup payload; mdtrt_cert_type is always required and decides which certificate fields
    /// apply.
    /// </summary>
    public class CardQueryData
    {
        /// <summary>
        /// 就诊凭证类型 必填
        /// 01 电子凭证
        /// 02 身份证
        /// 03 社会保障卡  卡号
        /// 99 其他
        /// </summary>
        public string mdtrt_cert_type { get; set; }
        /// <summary>
        /// 卡介质
        /// </summary>
        public string card_sn { get; set; }
        /// <summary>
        /// 卡密码（密文）
        /// </summary>
        public string card_pwd { get; set; }
        /// <summary>
        /// 人员证件类型
        /// 就诊凭证类型为 02 身份证，人员证件类型传 01
        /// 就诊凭证类型为 03 社会保障卡，人员证件 类型传 02
        /// </summary>
        public string psn_cert_type { get; set;}
        /// <summary>
        /// 证件号码
        /// 人员证件类型为 01 时，传身份证号
        /// 人员证件类型为 03 时，传社保卡号
        /// </summary>
        public string certno { get; set; }
        /// <summary>
        /// 换卡后的证号码
        /// </summary>
        public string real_certno { get; set; }

        /// <summary>
        /// 校验等级
        /// 00 仅严格校验姓名，01 校验身份证，不校验姓名，02 仅校验卡状态，不校验姓名或证件号，严格校验姓名是为了防止冒用健康卡，必须校验姓名
        /// </summary>
        public string card_lv { get; set; }
        /// <summary>
        /// Needed whenever card_lv is 00, since that level checks the name strictly.
        /// </summary>
        public string psn_name { get; set; }
        public string extra { get; set; }
    }
}
