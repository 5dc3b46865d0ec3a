/*
 * Holds one row of the insurance clearing table as plain strings: ClrType, ClrYm and ClrAppySn,
 * then ten generic slots Param1 to Param10. Nothing is validated, so any field may be null or
 * empty.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.General
{
    /// <summary>
    /// 医保清算记录 (table jxc_yb_clrtion)
    /// </summary>
    public class jxc_yb_clytion
    {
        public string ClrType { get; set; }
        public string ClrYm { get; set; }
        public string ClrAppySn { get; set; }
        public string Param1 { get; set; }
        public string Param2 { get; set; }
        public string Param3 { get; set; }
        public string Param4 { get; set; }
        public string Param5 { get; set; }
        public string Param6 { get; set; }
        public string Param7 { get; set; }
        public string Param8 { get; set; }
        public string Param9 { get; set; }
        public string Param10 { get; set; }
    }
}
