/*
 * Holds one device register entry: registration date, codes, name, type, factory and factory date,
 * storage place, running state, custodian and a remark. No logic. Dates default to
 * DateTime.MinValue and strings to null until assigned.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary> 
    /// This object represents the properties and methods of a jxc_gsp_registerdevice.
    /// </summary>
    public class JXC_Gsp_RegisterDevice
    {
        //
        // Private variables hold property values while the object is in use.
        //
        private int _id;
        /// <summary>
        /// _registerdate and _factorydate both start at DateTime.MinValue. Nothing orders one
        /// before the other.
        /// </summary>
        private DateTime _registerdate;
        /// <summary>
        /// _corpcode and _factorycode are unrelated strings with no format check.
        /// </summary>
        private string _corpcode;
        private string _factorycode;
        private string _devicename;
        private string _devicetype;
        private string _factory;
        private DateTime _factorydate;
        private string _storageplace;
        /// <summary>
        /// Free text, as in jxc_gsp_maintaindevice. No allowed values are defined here.
        /// </summary>
        private string _running;
        private string _custodian;
        private string _remark;

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public DateTime RegisterDate
        {
            get { return _registerdate; }
            set { _registerdate = value; }
        }
        public string CorpCode
        {
            get { return _corpcode; }
            set { _corpcode = value; }
        }
        public string FactoryCode
        {
            get { return _factorycode; }
            set { _factorycode = value; }
        }
        public string DeviceName
        {
            get { return _devicename; }
            set { _devicename = value; }
        }
        public string DeviceType
        {
            get { return _devicetype; }
            set { _devicetype = value; }
        }
        public string Factory
        {
            get { return _factory; }
            set { _factory = value; }
        }
        public DateTime FactoryDate
        {
            get { return _factorydate; }
            set { _factorydate = value; }
        }
        public string StoragePlace
        {
            get { return _storageplace; }
            set { _storageplace = value; }
        }
        public string Running
        {
            get { return _running; }
            set { _running = value; }
        }
        public string Custodian
        {
            get { return _custodian; }
            set { _custodian = value; }
        }
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
