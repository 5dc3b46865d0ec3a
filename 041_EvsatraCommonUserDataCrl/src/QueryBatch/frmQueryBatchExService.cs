/*
 * Builds MySQL-style SQL text for the goods, batch, stock-check and monitoring-code tables, runs
 * it through DBHelper, and returns entity lists or a transaction result. Callers pass raw where
 * and order-by fragments that are appended after fixed select or update text, so those fragments
 * must be valid SQL for the tables in each statement. GetBatchExList and GetGoodExList return the
 * same JXC_Good_BatchEx shape: one row per batch, and one row per goods record. UpdateBatchStatus
 * clears batches and then recomputes goods stock totals from the remaining active batches in one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
namespace Evsatra.Common.UserDataCrl.QueryBatch
{
    /// <summary>
    /// Holds no state; each method builds its own command string and calls DBHelper independently.
    /// </summary>
    public class frmQueryBatchExService
    {

        /// <summary>
        /// 根据条件查询药品批次扩展信息
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        public List<JXC_Good_BatchEx> GetBatchExList(string query, string order)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select ID, JXC_Good_Batch.NewRetailsPurcPrice, FirstCreateTime, LastMdfTime, JXC_Good_Batch.GoodCode, ");
            sb.Append("JXC_Good_Batch.GoodStdCode, BatchNo, MftDate, UsefulDate,MftDateEx, UsefulDateEx, JXC_Good_Batch.StkQty, RetailsStkQty, JXC_Good_Batch.NewPurcPrice,GoodName,Factory,StkNo,ShelfNo,SalePrice,RetailPrice,JXC_Good_BaseInfo.NewPurcPrice NewPrice, JXC_Good_BaseInfo.NewRetailPurcPrice NewRetailPrice, ");
            // A batch accuracy that is null or 2 falls back to the goods-level value; any other
            // batch value wins, so batch 1 with goods 3 yields 1.
            sb.Append(" IF(JXC_Good_Batch.MftDateAccuracy is null or JXC_Good_Batch.MftDateAccuracy=2,JXC_Good_BaseInfo.MftDateAccuracy ,JXC_Good_Batch.MftDateAccuracy) MftDateAccuracy, ");
            sb.Append(" IF(JXC_Good_Batch.ValidPeriodAccuracy is null or JXC_Good_Batch.ValidPeriodAccuracy=2,JXC_Good_BaseInfo.ValidPeriodAccuracy ,JXC_Good_Batch.ValidPeriodAccuracy) ValidPeriodAccuracy,JXC_Good_BaseInfo.ApvNo,JXC_Good_BaseInfo.Style ");
            // The left join keeps batches that have no goods row; the goods columns then come back
            // null.
            sb.Append("   from JXC_Good_Batch left join JXC_Good_BaseInfo on  JXC_Good_Batch.GoodCode=JXC_Good_BaseInfo.GoodCode");

            // A null or whitespace-only filter adds no where clause, so every batch row is
            // returned.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Good_BatchEx>(sb.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 根据条件查询药品扩展信息（不含批次）
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        public List<JXC_Good_BatchEx> GetGoodExList(string query, string order)
        {
            StringBuilder sb = new StringBuilder();
            // Batch-only columns are filled with constant 0 or null so that goods without batches
            // fit the same column set and entity as GetBatchExList.
            sb.Append("select 0 ID, NewRetailPurcPrice NewRetailsPurcPrice,NewPurcPrice,null FirstCreateTime,null LastMdfTime, GoodCode, ");
            sb.Append("GoodStdCode,null BatchNo,null MftDate,null UsefulDate,null MftDateEx,null UsefulDateEx,0 StkQty,0 RetailsStkQty, GoodName,Factory,StkNo,ShelfNo,SalePrice,RetailPrice,NewPurcPrice NewPrice, NewRetailPurcPrice NewRetailPrice , ");
            sb.Append("MftDateAccuracy,");
            sb.Append("ValidPeriodAccuracy,ApvNo,Style");
            sb.Append(" from JXC_Good_BaseInfo ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Good_BatchEx>(sb.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 根据查询条件查询盘点记录
        /// </summary>
        /// <param name="query">查询条件</param>
        public List<JXC_Trd_ChkList> GetChkList(string query)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select JXC_Trd_ChkList.*  ");
            sb.Append("  from JXC_Trd_ChkList ");
            // The inner join drops check lines whose ChkNo has no main record, and it lets the
            // filter reference columns of either table.
            sb.Append("  inner join JXC_Trd_ChkMain on JXC_Trd_ChkList.ChkNo=JXC_Trd_ChkMain.ChkNo ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            return DBHelper.ReaderToList<JXC_Trd_ChkList>(sb.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 根据查询条件更改库存状态
        /// </summary>
        /// <param name="query">查询条件</param>
        public bool UpdateBatchStatus(string query)
        {
            List<string> cmdList = new List<string>();
            StringBuilder sb = new StringBuilder();
            // Sets both stock quantities to zero and Status to 0; with a blank filter, every batch
            // is cleared.
            sb.Append("update JXC_Good_Batch set StkQty=0,RetailsStkQty=0,Status=0 ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            cmdList.Add(sb.ToString());
            // Runs after the batch update so that cleared batches, now Status 0, are excluded. A
            // goods row with no active batch gets a null sum, which IF turns into 0. Every goods
            // row is recomputed, not only those touched.
            cmdList.Add("UPDATE JXC_Good_BaseInfo a set a.RetailStkQty=(select  IF(sum(b.RetailsStkQty) is null,0, sum(b.RetailsStkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode and b.Status=1)");
            cmdList.Add("UPDATE JXC_Good_BaseInfo a set a.StkQty=(select  IF(sum(b.StkQty) is null,0, sum(b.StkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode and b.Status=1)");
            // All three statements go to ExecuteNonQueryTran as one list, which keeps batch
            // figures and goods totals in step.
            return DBHelper.ExecuteNonQueryTran(cmdList);
        }
        /// <summary>
        /// 根据监管码查询监管码信息
        /// </summary>
        public System.Collections.Generic.List<Evsatra.Busi.Entity.JXC_B_MonCodeMap> GetMapListByMonCode(string MonCode)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("select * ");
            sb.Append(" from ( ");
            // MonCode must be at least six characters, because Substring(0, 6) throws otherwise.
            // The inner query narrows candidates to flags that share its first six characters.
            sb.Append(string.Format(" select * from jxc_b_moncodemap where SUBSTR(MonCodeDrgFlag ,1, 6 )='{0}' ", EscapeSqlLiteral(MonCode.Substring(0, 6))));
            sb.Append(" ) as a ");
            // Keeps rows whose flag is a prefix of MonCode: flag ABCDEF12 and code ABCDEF12345
            // give a SUBSTR of length 8 equal to ABCDEF12, which is a match.
            sb.Append(string.Format(" where a.MonCodeDrgFlag=SUBSTR('{0}',1,LENGTH(MonCodeDrgFlag))", EscapeSqlLiteral(MonCode)));
            return Evsatra.Base.DBUtility.DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_B_MonCodeMap>(sb.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 根据条件查询药品基本信息
        /// </summary>
        public System.Collections.Generic.List<Evsatra.Busi.Entity.JXC_Good_BaseInfo> GetGoodInfoByQuery(string query)
        {
            System.Text.StringBuilder sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append(" from jxc_good_baseinfo ");
            // The condition is appended without a blank check, so the caller must pass a non-empty
            // where clause.
            sb.Append(string.Format(" where {0}", query));
            return Evsatra.Base.DBUtility.DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Good_BaseInfo>(sb.ToString().Trim(), CommandType.Text, null);
        }

        private static string EscapeSqlLiteral(string value)
        {
            if (value == null)
            {
                return value;
            }
            // Backslashes are doubled before quotes so that the added quote characters are not
            // escaped again; O'Neil becomes O''Neil. Null is returned unchanged.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
