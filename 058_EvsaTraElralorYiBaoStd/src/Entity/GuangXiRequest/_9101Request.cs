namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class _9101Request
    {
        public FsUploadIn fsUploadIn { get; set; }

    }

    public class FsUploadIn
    {
        /// <summary>
        /// Newtonsoft.Json writes the byte array as a Base64 string.
        /// </summary>
        public byte[] In { get; set; }
        public string filename { get; set; }
        public string fixmedins_code { get; set; }
    }

}
