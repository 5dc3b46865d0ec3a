/*
 * Wraps Data3102, which carries a syscode, a patient_dtos3102 value, a task_id, a trig_scen and a
 * list of rule_ids.
 */
using System.Collections.Generic;
using EvsaTra.Elralor.YiBao.Std.Entity.Internal;
using EvsaTra.Restful;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
	public class RuleCheckRequest3102
	{
		public Data3102 data { get; set; } = null;
	}

    public class Data3102
    {
        public string syscode { get; set; }
        public patient_dtos3102 patient_dtos { get; set; }
        public List<rule_ids> rule_ids { get; set; }
        public string task_id { get; set; }
        public string trig_scen { get; set; }
    }

    /// <summary>
    /// rule_ids declares no members, so each element of a rule_ids list carries no fields of its
    /// own.
    /// </summary>
    public class rule_ids
    {

    }
}
