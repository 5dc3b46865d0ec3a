/*
 * Holds the string fields sent as a fingerprint request. WebServiceXML.createFingerprintParame
 * reads its public properties by reflection and writes each one as an XML element named by the
 * lowercased property name. Renaming, adding or removing a property therefore changes the request
 * XML directly.
 */
using System;

namespace com.his.dll.AppFingerPrint.Entity
{
    public class FingerPrintPre
    {
        private string _worker_id;   //工作者ID
        string _finger_name;   //手指名称
        string _fingerprint_info;   //手指号
        string _finger_img;       //图片

        private string finger_id;
        private string _type;

        /// <summary>
        /// Serialized as the worker_id element.
        /// </summary>
        public string Worker_id
        {
            get { return _worker_id; }
            set { _worker_id = value; }
        }

        public string Finger_name
        {
            get { return _finger_name; }
            set { _finger_name = value; }
        }
        public string Fingerprint_info
        {
            get { return _fingerprint_info; }
            set { _fingerprint_info = value; }
        }
        public string Finger_img
        {
            get { return _finger_img; }
            set { _finger_img = value; }
        }
        /// <summary>
        /// The element name comes from the property, not the field, so this is sent as finger_id.
        /// </summary>
        public string Finger_id
        {
            get { return finger_id; }
            set { finger_id = value; }
        }
        /// <summary>
        /// 操作类型
        /// </summary>
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
