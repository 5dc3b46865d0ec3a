namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {

    /// <summary>
    /// 3.13.1.	门诊慢特病待遇资格验证撤销
    /// </summary>
    public class MedicalRecordDetailRequest {
        /// <summary>
        /// 5202.	门诊慢特病待遇资格验证撤销请求参数
        /// </summary>
        public Data5202 data { get; set; }
    }
    /// <summary>
    /// Input for 5202, naming the visit and person whose 5201 check is withdrawn.
    /// </summary>
    public class Data5202 {
        /// <summary>
        /// 医疗待遇就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
    }
}
