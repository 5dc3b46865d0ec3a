/*
 * Wraps a Data5301 body under data; the body's single field is the person number, null until set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class PatientStatusRequest
    {
        public Data5301 data { get; set; }

    }

    public class Data5301
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
    }
}
