using System.Data.Common;

using Evsatra.Busi.Entity;

namespace Evsatra.Base.DBUtility
{
    /// <summary>
    /// Pairs the insert into the upload table and its parameters with the same record as an entity,
    /// so a caller can either run the SQL or use the model.
    /// </summary>
    public class SyncMember
    {
        /// <summary>
        /// sql语句
        /// </summary>
        public string sql { get; set; }

        /// <summary>
        /// sql参数
        /// </summary>
        public DbParameter[] paras { get; set; }

        /// <summary>
        /// 上传对象
        /// </summary>
        public JxcSSyncUpload model { get; set; }
    }
}
