/*
 * Holds sale summary values, all as strings, together with the organisation name and code.
 */
namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class jxc_trd_salelist
    {
        public string western { get; set; }
        public string officinal { get; set; }
        public string decoctionpieces { get; set; }
        public string AccountPayAmt { get; set; }
        public string TongchouAmt { get; set; }
        public string GerenRMBAmt { get; set; }
        public string Count { get; set; }
        public string AreaName { get; set; }
        public string BeginTime { get; set; }
        public string EndTime { get; set; }
        /// <summary>
        /// Both defaults read GlobalConfig.Instance.Org when an instance is constructed, so they
        /// capture the organisation set at that moment, and a later config change does not update
        /// existing objects.
        /// </summary>
        public string name { get; set; }=GlobalConfig.Instance.Org.OrgName;
        public string Code { get; set; }=GlobalConfig.Instance.Org.OrgCode;
    }
}
