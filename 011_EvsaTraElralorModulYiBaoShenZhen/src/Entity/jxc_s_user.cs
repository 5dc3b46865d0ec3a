/*
 * A user record with an int ID, four strings and an IsSaler flag that starts false.
 */
namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    public class jxc_s_user
    {
        public int ID { get; set; }
        public string StaffCode { get; set; }
        public string UserName { get; set; }
        public string LoginName { get; set; }
        public string Password { get; set; }
        public bool IsSaler { get; set; }
    }
}
