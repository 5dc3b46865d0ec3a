/*
 * Holds the database backup settings: whether to back up automatically and at what interval, where
 * backup files go, whether to back up on close, and when the last backup finished, each through a
 * plain get/set property.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 数据备份表实体
    /// </summary>
    public class JXC_S_DBBackConfig
    {
        //ID
        private int _id;
        //自动备份数据
        private bool _isautobackup;
        //备份间隔时间（小时）
        private int _autobackupinterval;
        //备份文件保存位置
        private string _autobackuppath;
        //关闭程序备份数据
        private bool _isclosebackup;
        //最近一次备份完成时间
        private DateTime _lastbackupdate;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public bool ISAutoBackup
        {
            get { return _isautobackup; }
            set { _isautobackup = value; }
        }

        /// <summary>
        /// No range check, so 0 or a negative interval is stored as given.
        /// </summary>
        public int AutoBackupInterval
        {
            get { return _autobackupinterval; }
            set { _autobackupinterval = value; }
        }

        public string AutoBackupPath
        {
            get { return _autobackuppath; }
            set { _autobackuppath = value; }
        }

        public bool ISCloseBackup
        {
            get { return _isclosebackup; }
            set { _isclosebackup = value; }
        }

        /// <summary>
        /// Reads DateTime.MinValue until assigned, since DateTime is not nullable.
        /// </summary>
        public DateTime LastBackupDate
        {
            get { return _lastbackupdate; }
            set { _lastbackupdate = value; }
        }
    }
}
