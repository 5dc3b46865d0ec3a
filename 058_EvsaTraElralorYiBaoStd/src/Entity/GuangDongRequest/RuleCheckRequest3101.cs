using System;
using System.Collections.Generic;
using EvsaTra.Elralor.YiBao.Std.Entity.Internal;
using EvsaTra.Restful;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
	public class RuleCheckRequest3101
	{
		public Data3101 data { get; set; } = null;
	}

    /// <summary>
    /// The rule list holds empty rule_ids objects, so each element serializes as {}.
    /// </summary>
    public class Data3101
    {
        public string syscode { get; set; }
        public patient_dtos patient_dtos { get; set; }
        public List<rule_ids> rule_ids { get; set; }
        public string task_id { get; set; }
        public string trig_scen { get; set; }


    }

    /// <summary>
    /// Has no members, so an instance serializes as an empty object.
    /// </summary>
    public class fsi_his_data_dto
    {

    }

    /// <summary>
    /// Codes and the main flag are ints and the date is a non-nullable DateTime, so unset fields
    /// go out as 0 and DateTime.MinValue. The operation name is text.
    /// </summary>
    public class fsi_operation_dtos
    {
        public long setl_list_oprn_id { get; set; }
        public int oprn_code { get; set; }
        public string oprn_name { get; set; }
        public int main_oprn_flag { get; set; }
        public DateTime oprn_date { get; set; }
        public string anst_way { get; set; }
        public string oper_dr_name { get; set; }
        public int oper_dr_code { get; set; }
        public string anst_dr_name { get; set; }
        public int anst_dr_code { get; set; }


    }
}
