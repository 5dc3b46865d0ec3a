/*
 * Builds SQL against JXC_Trd_BuyMain to count and page purchase receipts, and reads the barcode
 * rows of one receipt by its number. The count and list methods take the same filter text, which
 * is put after "where" as given, so a caller can pair a total with one page. Every query runs
 * through DBHelper, and ReaderToList maps the rows to entities.
 */
using System.Data;
using System.Data.Common;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.BuyInMain
{
    /// <summary>
    /// 类名：采购入库单
    /// 属性描述：采购入库单查询处理类
    /// </summary>
    internal class BuyInMainService
    {
        #region 2.0

        /// <summary>
        /// 得到入库单个数
        /// </summary>
        public int GetBuyMainCount(string query)
        {
            var sbSql = new StringBuilder();
            sbSql.Append("select count(1) from JXC_Trd_BuyMain ");

            // An empty or null filter counts the whole table. Whitespace-only text is not empty,
            // so it still adds a bare "where".
            if (!string.IsNullOrEmpty(query)) sbSql.Append(" where " + query);

            var obj = DBHelper.ExecuteScalar(sbSql.ToString().Trim(), CommandType.Text, null);
            
            // The scalar is converted to int. A count of zero gives 0.
            return System.Convert.ToInt32(obj);
        }

        /// <summary>
        /// 获取入库单列表
        /// </summary>
        public System.Collections.Generic.List<JXC_Trd_BuyMain> GetBuyMainList(string query, int pageIndex,
                                                                                int pageSize, string order)
        {
            var sbSql = new StringBuilder();

            sbSql.Append("select *   ");
            sbSql.Append("  from JXC_Trd_BuyMain ");

            // query and order must not be null, because Trim is called on them. Unlike in the
            // count, whitespace-only text is skipped here.
            if (!string.IsNullOrEmpty(query.Trim())) sbSql.Append(" where " + query);

            if (!string.IsNullOrEmpty(order.Trim())) sbSql.Append(" order by " + order);

            // The paging clause from DataPage goes after the order by, so pages follow that sort
            // order.
            sbSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_BuyMain>(sbSql.ToString().Trim(), CommandType.Text, null);
        }


        /// <summary>
        /// 根据单号获取条码
        /// </summary>
        /// <param name="TrdNo">单号</param>
        /// <returns></returns>
        public System.Collections.Generic.List<JXC_Trd_MonCode> GetMonList(string TrdNo)
        {
            var sb = new StringBuilder();
            sb.Append("select ID, TrdNo, TrdID, MonCode, Quantity  ");
            sb.Append("  from jxc_trd_moncode ");
            sb.Append(" where TrdNo=?TrdNo  ");

            // The receipt number is bound as a parameter, with length 36, and is not spliced into
            // the SQL.
            DbParameter[] cmdParms =
                {
                    DBFactory.CreateParameter("?TrdNo", DbType.String, 36, TrdNo)
                 };

            return DBHelper.ReaderToList<JXC_Trd_MonCode>(sb.ToString().Trim(), CommandType.Text, cmdParms);
        }
        #endregion
    }
}
