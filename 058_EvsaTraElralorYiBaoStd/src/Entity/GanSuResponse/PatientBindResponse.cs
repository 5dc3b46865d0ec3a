/*
 * PatientBindResponse wraps one PatientBindData with three string properties; data stays null
 * until it is set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class PatientBindResponse
    {
        public PatientBindData data { get; set; }
    }
    public class PatientBindData
    {
        public string MedicalTreatmentId { get; set; }
        public string PersonNo { get; set; }
        public string InpatientOutpatientNo { get; set; }
    }
}
