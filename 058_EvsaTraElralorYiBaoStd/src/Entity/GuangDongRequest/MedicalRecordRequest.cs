using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
    /// <summary>
    /// 3.13.1.	门诊慢特病待遇资格验证
    /// </summary>
    public class MedicalRecordRequest
    {
        /// <summary>
        /// 5201.	门诊慢特病待遇资格验证请求参数
        /// </summary>
        public Data5201 data { get; set; }
    }

    /// <summary>
    /// Input for 5201. begntime and endtime are DateTime, so an unset value goes out as
    /// DateTime.MinValue, not empty.
    /// </summary>
    public class Data5201
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 病程开始日期
        /// </summary>
        public DateTime begntime { get; set; }
        /// <summary>
        /// 病程结束日期
        /// </summary>
        public DateTime endtime { get; set; }
        /// <summary>
        /// 医疗类别
        /// </summary>
        public string med_type { get; set; }
        /// <summary>
        /// 医疗待遇就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
    }
}
