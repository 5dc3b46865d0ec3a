using System;
using EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest;

namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class PatientSyncRequest
    {
        public Data3101 data { get; set; }
    }

    /// <summary>
    /// Payload for the patient review request. The rule_ids property is typed as object, so any
    /// value, including null, can be assigned.
    /// </summary>
    public class Data3101
    {
        public String syscode { get; set; }

        public patient_dtos patient_dtos { get; set; }

        /// <summary>
        /// Typed as object rather than the empty rule_ids class, so its shape is set by whatever
        /// the caller assigns.
        /// </summary>
        public object rule_ids { get; set; }

        public String task_id { get; set; }

        public String trig_scen { get; set; }
    }

    /// <summary>
    /// Declares no members.
    /// </summary>
    public class fsi_his_data_dto
    {
       
    }

    /// <summary>
    /// Operation record. The id is a long, while the codes are ints, so any code that is
    /// not numeric cannot be stored in them. The operation name is text.
    /// </summary>
    public class fsi_operation_dtos
    {
        public long setl_list_oprn_id { get; set; }

        public int oprn_code { get; set; }

        public String oprn_name { get; set; }

        public int main_oprn_flag { get; set; }

        /// <summary>
        /// Holds a DateTime, unlike the other request types here, which keep dates as strings.
        /// </summary>
        public DateTime oprn_date { get; set; }

        public String anst_way { get; set; }

        public String oper_dr_name { get; set; }

        public int oper_dr_code { get; set; }

        public String anst_dr_name { get; set; }

        public int anst_dr_code { get; set; }
    }
}
