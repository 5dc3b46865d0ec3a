/*
 * Holds one maintenance entry for a device: device identity and factory details, the maintenance
 * date and time, running state, who maintained it and a remark. A plain property bag. The int ID
 * keys the entry, while DeviceID is a separate string.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary> 
    /// This object represents the properties and methods of a jxc_gsp_maintaindevice.
    /// </summary>
    public class jxc_gsp_maintaindevice
    {
        //
        // Private variables hold property values while the object is in use.
        //
        private int _id;
        /// <summary>
        /// A DateTime that starts at DateTime.MinValue. The time of maintenance is kept apart as a
        /// string in _maintaintime.
        /// </summary>
        private DateTime _maintaindate;
        /// <summary>
        /// A string distinct from the int key _id. Nothing checks it against any register.
        /// </summary>
        private string _deviceid;
        private string _factorycode;
        private string _devicename;
        private string _devicetype;
        private string _factory;
        private DateTime _factorydate;
        /// <summary>
        /// Stored as free text, so it is neither combined with nor validated against _maintaindate.
        /// </summary>
        private string _maintaintime;
        /// <summary>
        /// Free text with no fixed set of states enforced here.
        /// </summary>
        private string _running;
        private string _maintainuser;
        private string _remark;

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public DateTime MaintainDate
        {
            get { return _maintaindate; }
            set { _maintaindate = value; }
        }
        public string DeviceID
        {
            get { return _deviceid; }
            set { _deviceid = value; }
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
        public string MaintainTime
        {
            get { return _maintaintime; }
            set { _maintaintime = value; }
        }
        public string Running
        {
            get { return _running; }
            set { _running = value; }
        }
        public string MaintainUser
        {
            get { return _maintainuser; }
            set { _maintainuser = value; }
        }
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
