/*
 * Holds one approval-change record as six string properties, each reading and writing its own
 * private field with no checks, so null or any text passes straight through. Only ID gets a value
 * when the object is built, from CommonUtil.CreateGUID(). The other five properties stay null
 * until assigned.
 */
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    public class JXC_TRS_ApprovalChange
    {
        private string _ID = CommonUtil.CreateGUID();
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _CorpID;
        /// <summary>
        /// 药店ID
        /// </summary>
        public string CorpID
        {
            get { return _CorpID; }
            set { _CorpID = value; }
        }
        private string _ChangeTable;
        /// <summary>
        /// 变更表名
        /// </summary>
        public string ChangeTable
        {
            get { return _ChangeTable; }
            set { _ChangeTable = value; }
        }
        private string _ChangeTableID;
        /// <summary>
        /// 变更数据的ID
        /// </summary>
        public string ChangeTableID
        {
            get { return _ChangeTableID; }
            set { _ChangeTableID = value; }
        }
        private string _Status;
        /// <summary>
        /// 处理状态
        /// </summary>
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        /// <summary>
        /// CreateTime is a string, not a DateTime, so no parsing or range check happens here, and
        /// ordering these values compares text rather than times.
        /// </summary>
        private string _CreateTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
    }
}
