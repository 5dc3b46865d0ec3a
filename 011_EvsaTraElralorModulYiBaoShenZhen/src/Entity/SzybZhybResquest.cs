using System.Collections.Generic;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    /// <summary>
    /// 处方提醒入参
    /// </summary>
    public class RemindParam
    {
        /// <summary>
        /// 流水编号
        /// </summary>
        public string tran_serial_no { get; set; } = "";
        /// <summary>
        /// 操作客户端IP
        /// </summary>
        public string operate_ip { get; set; } = "";
        /// <summary>
        /// 操作客户端Mac
        /// </summary>
        public string operate_mac { get; set; } = "";
        /// <summary>
        /// 操作机构名称
        /// </summary>
        public string operate_machine_code { get; set; } = "";
        /// <summary>
        /// 操作人工号
        /// </summary>
        public string operate_person_code { get; set; } = "";
        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string operate_person_name { get; set; } = "";
        /// <summary>
        /// 操作日期
        /// </summary>
        public string operate_time { get; set; } = "";
        /// <summary>
        /// 凭证类型
        /// </summary>
        public string patient_evidence_type { get; set; } = "";
        /// <summary>
        /// 卡号
        /// </summary>
        public string card_no { get; set; } = "";
        /// <summary>
        /// 医生工号
        /// </summary>
        public string doctor_code { get; set; } = "";
        /// <summary>
        /// 医生姓名
        /// </summary>
        public string doctor_name { get; set; } = "";
        /// <summary>
        /// 处方号(长度64位)
        /// </summary>
        public string pc_no { get; set; } = "";
    }

    /// <summary>
    /// 处方点评入参
    /// </summary>
    public class AuditParam
    {
        /// <summary>
        /// 医嘱信息数组
        /// </summary>
        public List<AdviceDetails> advice_details { get; set; }
        /// <summary>
        /// 流水编号
        /// </summary>
        public string tran_serial_no { get; set; } = "";
        /// <summary>
        /// 操作客户端IP
        /// </summary>
        public string operate_ip { get; set; } = "";
        /// <summary>
        /// 操作客户端Mac
        /// </summary>
        public string operate_mac { get; set; } = "";
        /// <summary>
        /// 操作机构名称
        /// </summary>
        public string operate_machine_code { get; set; } = "";
        /// <summary>
        /// 操作人工号
        /// </summary>
        public string operate_person_code { get; set; } = "";
        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string operate_person_name { get; set; } = "";
        /// <summary>
        /// 操作日期
        /// </summary>
        public string operate_time { get; set; } = "";
        /// <summary>
        /// 就诊类型
        /// </summary>
        public string visit_type { get; set; } = "";
        /// <summary>
        /// 药品类型
        /// </summary>
        public string medicine_type { get; set; } = "";
        /// <summary>
        /// 卡号
        /// </summary>
        public string card_no { get; set; } = "";
        /// <summary>
        /// 处方编号(长度64位)
        /// </summary>
        public string pc_no { get; set; } = "";
        /// <summary>
        /// 姓名
        /// </summary>
        public string patient_name { get; set; } = "";
        /// <summary>
        /// 性别，1.男；2.女
        /// </summary>
        public string sex { get; set; } = "";
        /// <summary>
        /// 年龄
        /// </summary>
        public string age { get; set; } = "";
        /// <summary>
        /// 出生日期
        /// </summary>
        public string birth_date { get; set; } = "";
        /// <summary>
        /// 证件号码
        /// </summary>
        public string id_no { get; set; } = "";
        /// <summary>
        /// 渠道方编号
        /// </summary>
        public string insurance_type { get; set; } = "";
        /// <summary>
        /// 区域编号
        /// </summary>
        public string region_code { get; set; } = "";
        /// <summary>
        /// 医师工号
        /// </summary>
        public string doctor_code { get; set; } = "";
        /// <summary>
        /// 医师姓名
        /// </summary>
        public string doctor_name { get; set; } = "";

    }

    /// <summary>
    /// 医嘱信息
    /// </summary>
    public class AdviceDetails
    {
        /// <summary>
        /// 医嘱项目编号
        /// </summary>
        public string project_code { get; set; } = "";
        /// <summary>
        /// 医院编号
        /// </summary>
        public string hospital_code { get; set; } = "";
        /// <summary>
        /// 医嘱名称
        /// </summary>
        public string project_name { get; set; } = "";
        /// <summary>
        /// 医保本位码
        /// </summary>
        public string standard_code { get; set; } = "";
        /// <summary>
        /// 是否存在外购处方0:否、1:是
        /// </summary>
        public string is_out_recipe { get; set; } = "";
        /// <summary>
        /// 处方编号
        /// </summary>
        public string recipe_no { get; set; } = "";
        /// <summary>
        /// 发票列明
        /// </summary>
        public string invoice_project { get; set; } = "";
        /// <summary>
        /// 剂型
        /// </summary>
        public string dose_form { get; set; } = "";
        /// <summary>
        /// 规格
        /// </summary>
        public string medical_specification { get; set; } = "";
        /// <summary>
        /// 价格
        /// </summary>
        public string price { get; set; } = "";
        /// <summary>
        /// 数量
        /// </summary>
        public string medical_number { get; set; } = "";
        /// <summary>
        /// 计量单位
        /// </summary>
        public string dose_unit { get; set; } = "";
        /// <summary>
        /// 金额(元)
        /// </summary>
        public string amount { get; set; } = "";
    }
}
