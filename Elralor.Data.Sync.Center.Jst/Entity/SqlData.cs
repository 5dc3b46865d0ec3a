// Missing own code of 016, written from its callers (ConfigHelper, JstDataUtil): one query of a sync job and its sub-queries.
using System.Collections.Generic;

namespace Elralor.Data.Sync.Center.Jst.Entity
{
    /// <summary>
    /// Describes one query node. Subs nests further SqlData entries, so a job forms a tree of
    /// queries, each with its own cache table, column maps and compare settings.
    /// </summary>
    public class SqlData
    {
        public string Sql { get; set; }
        /// <summary>ConstHelper.CompareCategory 的值</summary>
        public int CompareCategory { get; set; }
        public List<SqlData> Subs { get; set; } = new List<SqlData>();
        /// <summary>
        /// Returns false when Subs is null as well as when it is empty, so an explicitly nulled
        /// Subs counts as no sub-queries.
        /// </summary>
        public bool IsHaveSub { get { return Subs != null && Subs.Count > 0; } }
        /// <summary>本地快照表</summary>
        public string CacheTableName { get; set; }
        /// <summary>"本地列|接口字段;..."</summary>
        public string ColumnMaps { get; set; }
        public string ColumnPrimaryKeys { get; set; }
        public string CompareColumns { get; set; }
        public bool IsList { get; set; }
        /// <summary>在上级对象中的属性名</summary>
        public string PropertyName { get; set; }
        /// <summary>待上传的快照标志</summary>
        /// <summary>参与比较的快照标志：未删除的行(10新增/20修改/40未变，上传失败后+100，上传成功后+900)</summary>
        public List<string> CompareFlags { get; set; } = new List<string> { "10", "20", "40", "110", "120", "140", "910", "920", "940" };
        /// <summary>
        /// Defaults to flags 10 and 20 only, the new and modified codes of the flag scheme above.
        /// Rows flagged 110, 120 or 40 are not in this default list.
        /// </summary>
        public List<int> SyncFlag { get; set; } = new List<int> { 10, 20 };
        /// <summary>
        /// Defaults to 50 for each new instance.
        /// </summary>
        public int PageSize { get; set; } = 50;
        /// <summary>列名-类型(bool,int...)</summary>
        public Dictionary<string, string> SpecialTypeColumn { get; set; } = new Dictionary<string, string>();
    }
}
