/*
 * Holds three strings, param1 to param3. Each is null until set, and no rule here links them.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ResponseResult
{
    public class I3202ResponseResult
    {
        public string param1
        {
            get;
            set;
        }

        public string param2
        {
            get;
            set;
        }

        public string param3
        {
            get;
            set;
        }
    }
}
