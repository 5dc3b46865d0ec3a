namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {
    /// <summary>
    /// 3.12.2.	疾病诊断信息下载
    /// </summary>
    public class PatientInfoRequest {
        /// <summary>
        /// 5102.	疾病诊断信息下载输入参数
        /// </summary>
        public  Data5102 data { get; set; }
    }
}
