/*
 * Wraps a reply as an integer code, a message and bizContent, held as an unparsed string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShanDongResponse
{
    public  class ResponseData
    {
        public int code { get; set; }
        public string msg { get; set; }
        public string bizContent { get; set; }


    }
}
