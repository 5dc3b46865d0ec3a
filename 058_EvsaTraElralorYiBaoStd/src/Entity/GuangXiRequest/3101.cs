using System;
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    /// <summary>
    /// Request for the 3101 rule check; the fields are in Data3101.
    /// </summary>
    public class RuleCheckRequest
    {
        public Data3101 data { get; set; }
    }


    /// <summary>
    /// 数据
    /// </summary>
    public class Data3101
    {
        /// <summary>
        /// 子系统
        /// </summary>        
        public string syscode { get; set; }

        /// <summary>
        /// 患者数据
        /// </summary>
        public patient_dtos patient_dtos { get; set; }

        /// <summary>
        /// 规则ID
        /// </summary>
        public List<rule_ids> rule_ids { get; set; }

        /// <summary>
        /// 任务ID
        /// </summary>
        public string task_id { get; set; }

        /// <summary>
        /// 触发场景
        /// </summary>
        public string trig_scen { get; set; }
    }

    /// <summary>
    /// This type has no members, so an instance carries no fields.
    /// </summary>
    public class fsi_his_data_dto
    {
    }

    /// <summary>
    /// Operation record. Every member except the strings is a value type, so each one always holds
    /// a value: zero for the numbers and DateTime.MinValue for oprn_date when nothing is set. The
    /// code fields use int, so any code must be numeric. The operation name is text.
    /// </summary>
    public class fsi_operation_dtos
    {
        /// <summary>
        /// 结算清单手术操作ID
        /// </summary>        
        public long setl_list_oprn_id { get; set; }

        /// <summary>
        /// 手术代码
        /// </summary>        
        public int oprn_code { get; set; }

        /// <summary>
        /// 手术名称
        /// </summary>        
        public string oprn_name { get; set; }

        /// <summary>
        /// 主手术标志
        /// </summary>        
        public int main_oprn_flag { get; set; }

        /// <summary>
        /// 手术日期
        /// </summary>        
        public DateTime oprn_date { get; set; }

        /// <summary>
        /// 麻醉方式
        /// </summary>        
        public string anst_way { get; set; }

        /// <summary>
        /// 手术医生姓名
        /// </summary>        
        public string oper_dr_name { get; set; }

        /// <summary>
        /// 手术医生编号
        /// </summary>        
        public int oper_dr_code { get; set; }

        /// <summary>
        /// 麻醉医生姓名
        /// </summary>        
        public string anst_dr_name { get; set; }

        /// <summary>
        /// 麻醉医生编号
        /// </summary>        
        public int anst_dr_code { get; set; }
    }
}
