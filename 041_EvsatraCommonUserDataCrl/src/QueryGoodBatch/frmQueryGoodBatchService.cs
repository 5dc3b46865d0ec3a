/*
 * Counts and reads stock batch rows, joining each batch to its base good info and to purchase list
 * rows that match on both good code and batch number. Both methods build the same join and append
 * the caller's filter text as a raw where clause. The list method also appends an optional
 * ordering and a paging fragment, then runs the query with optional parameters.
 */
#region using命名空间
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Evsatra.Base.UserCrl;
using EvsaTra.Base.Busi.Api;
using Evsatra.Busi.Entity;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
#endregion

namespace Evsatra.Common.UserDataCrl.QueryGoodBatch
{
    public class frmQueryGoodBatchService
    {

        #region 获取专柜库存总记录数
        public int GetGoodBatchsCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT count(bt.ID) ");
            strSql.Append(" FROM JXC_Good_Batch bt LEFT JOIN JXC_Good_BaseInfo bi ON bt.GoodCode=bi.GoodCode ");
            strSql.Append(" LEFT JOIN jxc_trd_buylist bl ON bt.goodcode=bl.goodcode AND bt.BatchNo=bl.BatchNo ");
            // Query must not be null, since it is trimmed before the check; empty or whitespace
            // text means no filter.
            if (!string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            // No parameters are passed here, so the filter must not hold parameter placeholders.
            object obj = Evsatra.Base.DBUtility.DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, (DbParameter[])null);
            // A batch matching several purchase list rows is counted once per row, because of the
            // left join.
            return Convert.ToInt32(obj);
        }
        #endregion

        #region 获取专柜库存记录列表

        public DataSet GetGoodBatchsList(string query, int pageIndex, int pageSize, string order, DbParameter[] parms = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT bt.ID AS BatchID ,bt.NewRetailsPurcPrice,bt.FirstCreateTime,bt.LastMdfTime,bt.GoodCode,bi.DoCode,bi.GoodBarCode,bi.ApvNo,bi.SalePrice,bi.MemberPrice,bt.GoodStdCode,bt.BatchNo,bt.MftDate,bt.UsefulDate,bt.MftDateEx,bt.UsefulDateEx,bi.Unit,bt.StkQty,bi.RetailUnit,bt.RetailsStkQty,bt.NewPurcPrice,bi.NewRetailPurcPrice,bi.GoodName,bi.Style,bi.DoesType,bi.Factory,bi.CuringWay,bt.STATUS,bi.OnMarketHolder,bl.SupplierName ");
            strSql.Append(" FROM JXC_Good_Batch bt LEFT JOIN JXC_Good_BaseInfo bi ON bt.GoodCode=bi.GoodCode ");
            strSql.Append(" LEFT JOIN jxc_trd_buylist bl ON bt.goodcode=bl.goodcode AND bt.BatchNo=bl.BatchNo ");
            if (!string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            // Unlike query, order may be null.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The paging fragment goes last, after any ordering.
            strSql.Append(Evsatra.Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));
            return Evsatra.Base.DBUtility.DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, parms);
        }
        #endregion
    }
}
