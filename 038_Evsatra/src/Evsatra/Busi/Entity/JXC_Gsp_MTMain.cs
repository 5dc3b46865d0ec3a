/*
 * Holds the header of a maintenance record: number, date, two int codes, and the maker and auditor
 * details. It is a plain property bag with no logic, so every field keeps its type default until
 * assigned.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary> 
    /// This object represents the properties and methods of a JXC_Gsp_MTMain.
    /// </summary>
    public class JXC_Gsp_MTMain
    {
        //
        // Private variables hold property values while the object is in use.
        //
        private int _id;
        /// <summary>
        /// These four fields share names and types with fields in JXC_Gsp_MTList. Neither class
        /// copies values between them.
        /// </summary>
        private string _mtno;
        private DateTime _mtdate;
        private int _mtstyle;
        private int _mtuseful;
        /// <summary>
        /// _auditstate starts false. The auditor id, name and time are separate fields, and nothing
        /// ties them to it. For example, AuditState can be true while AuditorID is still 0.
        /// </summary>
        private bool _auditstate;
        private int _makerid;
        private string _makername;
        /// <summary>
        /// _maketime and _audittime have no initialiser and read DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _maketime;
        private int _auditorid;
        private string _auditorname;
        private DateTime _audittime;
        private string _remark;

        /// <summary>
        /// The key is an int here. JXC_Gsp_MTList keys its rows by a string produced by CreateGUID.
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public string MTNo
        {
            get { return _mtno; }
            set { _mtno = value; }
        }
        public DateTime MTDate
        {
            get { return _mtdate; }
            set { _mtdate = value; }
        }
        public int MTStyle
        {
            get { return _mtstyle; }
            set { _mtstyle = value; }
        }
        public int MTUseful
        {
            get { return _mtuseful; }
            set { _mtuseful = value; }
        }
        public bool AuditState
        {
            get { return _auditstate; }
            set { _auditstate = value; }
        }
        public int MakerID
        {
            get { return _makerid; }
            set { _makerid = value; }
        }
        public string MakerName
        {
            get { return _makername; }
            set { _makername = value; }
        }
        public DateTime MakeTime
        {
            get { return _maketime; }
            set { _maketime = value; }
        }
        public int AuditorID
        {
            get { return _auditorid; }
            set { _auditorid = value; }
        }
        public string AuditorName
        {
            get { return _auditorname; }
            set { _auditorname = value; }
        }
        public DateTime AuditTime
        {
            get { return _audittime; }
            set { _audittime = value; }
        }
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
