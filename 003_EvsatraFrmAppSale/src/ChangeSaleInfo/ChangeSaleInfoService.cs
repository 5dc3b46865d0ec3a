/*
 * Reads goods data from the database. GetModel looks up one good's base info by code with a bound
 * parameter. GetBatch builds a batch query from caller-supplied condition and sort text. Both hand
 * the SQL to DBHelper.ReaderToModel, which maps the result onto an entity.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;


namespace Evsatra.Frm.AppSale.ChangeSaleInfo
{
    public class ChangeSaleInfoService
    {


        public JXC_Good_BaseInfo GetModel(string GoodCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Good_BaseInfo ");
            // Rows with State -1 are excluded; ?GoodCode is bound from the parameter below.
            strSql.Append(" where GoodCode=?GoodCode and State!=-1 ");
            DbParameter[] parameters = {
                                           DBFactory.CreateParameter("?GoodCode", DbType.String, GoodCode)
					                    };


            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        public  JXC_Good_Batch GetBatch(string query, string  order)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select ID, NewRetailsPurcPrice, FirstCreateTime, LastMdfTime, Status, CommonMTDate, MajorMTDate, UsefulMTDate, GoodCode, GoodStdCode, BatchNo, MftDate, UsefulDate,MftDateEx, UsefulDateEx,  StkQty, RetailsStkQty, NewPurcPrice,MftDateAccuracy,ValidPeriodAccuracy  ");
            strSql.Append("  from JXC_Good_Batch ");

            // A null, empty or whitespace-only query adds no where clause, so the statement covers
            // the whole table.
            if (query!=null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where "+query);
            }
           
            // Without an order clause, SQL leaves row order unspecified.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            // No parameters are passed, so any values must already be written into query as
            // literals.
            return DBHelper.ReaderToModel<JXC_Good_Batch>(strSql.ToString().Trim(), CommandType.Text, null);
        }


        


    }
}
