namespace EvsaTra.Elralor.Data.Sync.Client.Entity.ElralorData
{
    /// <summary>
    /// One sync job: the SQL that reads local rows, the batch size and the remote table. Nullable
    /// columns may come back empty, so readers must apply their own defaults.
    /// </summary>
    public class datasynccofig
    {
        public datasynccofig()
        { }

        #region Model
        /// <summary>
        /// 主键
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 配置中文名
        /// </summary>
        public string ConfigName { get; set; }

        /// <summary>
        /// 执行顺序，从小到大
        /// </summary>
        public int? ExecIndex { get; set; }

        /// <summary>
        /// 数据源记录版本Key
        /// </summary>
        public string KeyName { get; set; }

        /// <summary>
        /// 版本Key的默认值
        /// </summary>
        public string KeyDefaultValue { get; set; }

        /// <summary>
        /// 获取本地数据库数据使用最大版本Key
        /// </summary>
        public string SqlForMaxValue { get; set; }

        /// <summary>
        /// 本地数据库获取数据的sql，如果有新增key的请用{keyname}
        /// </summary>
        public string SqlForSyncData { get; set; }

        /// <summary>
        /// 每次获取的数据，默认100
        /// </summary>
        public int? Count { get; set; }

        /// <summary>
        /// 上传的数据表名
        /// </summary>
        public string RemoteTable { get; set; }

        /// <summary>
        /// 数据备份状态修改后的状态值，
        /// </summary>
        public string SqlForUpdateStatus { get; set; }

        /// <summary>
        /// 数据备份是否更新数据备份状态字段，如果是则填写状态字段的名称,多字段请用逗号隔开
        /// </summary>
        public string UpdateCheckColumn { get; set; }

        /// <summary>
        /// 数据上传使用的方法1，zdbackuprecord,2,zdbackupPost,3,zdbackupPut,4zdbackupGet
        /// </summary>
        public int? MethodIndex { get; set; }


        /// <summary>
        /// Nullable, so a missing value must be handled by the reader.
        /// </summary>
        public int? ConfigStatus { get; set; }
        #endregion Model

    }
}
