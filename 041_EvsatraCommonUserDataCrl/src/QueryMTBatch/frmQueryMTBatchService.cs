/*
 * Builds one query that lists batch rows joined to goods base info, adds optional caller-supplied
 * filter and sort text, and returns the rows as a DataSet through DBHelper.
 */
using System;
using System.Text;
using Evsatra.Base.UserCrl;
using System.Data;
using Evsatra.Base.DBUtility;
using Evsatra.TelService;
using Evsatra.Base.DrugCode;
using System.Data.SqlClient;
using System.Data.Common;



namespace Evsatra.Common.UserDataCrl.QueryMTBatch
{
    /// <summary>
    /// 批次查询
    /// </summary>
    public class frmQueryMTBatchService
    {
        public DataSet GetMTBatchList(string query, string order)
        {
            StringBuilder strA = new StringBuilder();
            strA.Append("select ID, JXC_Good_Batch.NewRetailsPurcPrice, FirstCreateTime, LastMdfTime, JXC_Good_Batch.GoodCode,DoCode,GoodBarCode,ApvNo, ");
            strA.Append("JXC_Good_Batch.GoodStdCode, BatchNo, MftDate, UsefulDate,MftDateEx, UsefulDateEx,Unit, JXC_Good_Batch.StkQty,RetailUnit, RetailsStkQty, JXC_Good_Batch.NewPurcPrice,GoodName,Style,DoesType,Factory,CuringWay,JXC_Good_Batch.Status,JXC_Good_BaseInfo.ApvNo,JXC_Good_BaseInfo.Style  ");
            // The left join keeps batch rows that have no matching base-info record, with null
            // base-info columns.
            strA.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on  JXC_Good_Batch.GoodCode=JXC_Good_BaseInfo.GoodCode ");

            // A null or whitespace-only query adds no where clause, so every batch row is
            // returned.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strA.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strA.Append(" order by " + order);
            }

            // Trim drops the trailing space the fixed text leaves when no clause follows, and no
            // parameters are passed.
            return DBHelper.GetDataSet(strA.ToString().Trim(), CommandType.Text, (DbParameter[])null);
        }
    }
}
