// Missing own code of 004, written from its callers (WebServiceXML): one registered finger.
namespace com.his.dll.AppFingerPrint.Entity
{
    public class FingerPrint
    {
        /// <summary>指纹ID(finger_id)</summary>
        public string Id { get; set; }
        public string Worker_id { get; set; }
        public string Finger_name { get; set; }
        public string Fingerprint_info { get; set; }
        public string Finger_img { get; set; }
    }
}
