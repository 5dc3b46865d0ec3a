using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class FileUploadRequest {
        public FsUploadIn fsUploadIn { get; set; }
    }
    public class FsUploadIn {
        /// <summary>
        /// Newtonsoft writes Content under the JSON key In, encoding the byte array as a base64
        /// string.
        /// </summary>
        [JsonProperty("In")]
        public byte[] Content { get; set; }
        public string filename { get; set; }
        public string fixmedins_code { get; set; }
    }
}
