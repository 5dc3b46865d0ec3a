/*
 * Request body whose payload sits under medinsinfo rather than data; Medinsinfo1201 holds an
 * institution type, name and code, all null until set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class InstitutionInfoRequest
    {
        public Medinsinfo1201 medinsinfo { get; set; }

    }

    public class Medinsinfo1201
    {
        /// <summary>
        /// 定点医药机构类型
        /// </summary>
        public string fixmedins_type { get; set; }
        /// <summary>
        /// Same names as the header fields in RequestData, but these are not filled from
        /// GlobalConfig and stay null unless copied in.
        /// </summary>
        public string fixmedins_name { get; set; }
        public string fixmedins_code { get; set; }
    }
}
