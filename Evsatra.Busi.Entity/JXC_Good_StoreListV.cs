
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 商品储存明细(查询视图)：明细加主表名称
    /// </summary>
    public class JXC_Good_StoreListV : JXC_Good_StoreList
    {
        /// <summary>
        /// 储存名称
        /// </summary>
        public string StoreName { get; set; }
    }
}
