/*
 * Holds a service call reply: return code, message, and card info in data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiResponse
{
    public class YhCallResponse
    {
        //返回码code
        public string code { get; set; }
        //返回信息message
        public string message { get; set; }
        public YbCardInfo data { get; set; }
    }
}
