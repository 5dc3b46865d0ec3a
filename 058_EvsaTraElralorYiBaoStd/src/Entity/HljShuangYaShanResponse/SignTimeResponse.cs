/*
 * Response body whose sign_time member nests another object that holds sign_time as a string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
    public class SignTimeResponse
    {
        public signTime sign_time { get; set; }



    }
    public class signTime
    {
        public string sign_time { get; set; }
    }
}
