using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    /// <summary>
    /// Request for the 3102 rule check; the fields are in Data3102.
    /// </summary>
    public class RuleCheckBatchRequest
    {
        public Data3102 data { get; set; }
    }


    /// <summary>
    /// 数据
    /// </summary>
    public class Data3102
    {
        /// <summary>
        /// 子系统
        /// </summary>        
        public string syscode { get; set; }

        /// <summary>
        /// 患者数据
        /// </summary>
        public patient_dtos3102 patient_dtos { get; set; }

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
    /// This type has no members, so each entry in a rule_ids list carries no fields; only the
    /// number of entries can differ.
    /// </summary>
    public class rule_ids
    {
    }
}
