/*
 * Records one operation in the log: who did it, when, what kind of operation, which record it
 * touched and a remark. ID starts as the value CommonUtil.CreateGUID returns for each new
 * instance, while OperID is an int.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 操作日志实体
    /// </summary>
    public class JXC_S_Log
    {
        private string _id =CommonUtil.CreateGUID();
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

        /// <summary>
        /// Non-nullable, so a log entry reads DateTime.MinValue here unless the time is set when it
        /// is filled.
        /// </summary>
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
