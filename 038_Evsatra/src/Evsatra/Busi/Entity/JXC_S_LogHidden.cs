/*
 * Holds a log entry with exactly the same members and defaults as JXC_S_Log, but as a separate
 * type, so the two cannot be assigned to each other without copying member by member.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    public class JXC_S_LogHidden
    {
        /// <summary>
        /// Filled by CommonUtil.CreateGUID for every new instance, the same way as JXC_S_Log; the
        /// ID setter replaces it.
        /// </summary>
        private string _id = CommonUtil.CreateGUID();
        private int _operid;
        private string _opername;
        private DateTime _opertime;
        private string _opertype;
        private string _recordid;
        private string _remark;

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public int OperID
        {
            get { return _operid; }
            set { _operid = value; }
        }

        public string OperName
        {
            get { return _opername; }
            set { _opername = value; }
        }

        public DateTime OperTime
        {
            get { return _opertime; }
            set { _opertime = value; }
        }

        public string OperType
        {
            get { return _opertype; }
            set { _opertype = value; }
        }

        public string RecordID
        {
            get { return _recordid; }
            set { _recordid = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
