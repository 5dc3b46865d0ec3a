/*
 * Row holding an integer Id and two strings, Sql and Spe, with no behaviour of its own.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 精确匹配
    /// </summary>
    public class ShopSql
    {
        public int Id { get; set; }
        public string Sql { get; set; }
        public string Spe { get; set; }
    }
}
