/*
 * Records payments against supplier bills and reads them back. Each save builds SQL text that
 * inserts a row into jxc_trd_paymain and updates the matching purchase bill (jxc_trd_buymain) or
 * return-out bill (jxc_trd_rtnoutmain), then hands the statements together to
 * DBHelper.ExecuteNonQueryTran. GetCount and GetList read payment rows, using filter and order
 * fragments that callers supply as raw SQL.
 */
using System;
using System.Text;
using System.Collections.Generic;

using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.Paymentrecords
{
    /// <summary>
    /// 付款记录数据库操作类。
    /// </summary> 
    public class frmPaymentrecordsService
    { 
        public bool SavePayMain_Buy(JXC_Trd_PayMain model, decimal waitPayAmt)
        {
            // The insert is listed before the bill update. The update sets WaitPayAmt to the
            // caller's value rather than computing it: for a bill owing 500 and a payment of 200,
            // the caller passes 300, and Payment grows by 200.
            List<string> listSql=new List<string>() {this.GetAddPayMainStr(model),GetUpdateBuyMainStr(model, waitPayAmt)};
            return DBHelper.ExecuteNonQueryTran(listSql);
        }

        /// <summary>
        /// 批量付款: each payment with its bill's new balance (by SourceNo), all in one transaction
        /// </summary>
        public bool SavePayMain_Buy(List<JXC_Trd_PayMain> models, Dictionary<string, decimal> waitPayAmts)
        {
            List<string> listSql = new List<string>();
            foreach (JXC_Trd_PayMain model in models)
            {
                listSql.Add(this.GetAddPayMainStr(model));
                // Every statement is built before anything runs, so a SourceNo missing from
                // waitPayAmts throws KeyNotFoundException and nothing is executed. Two payments
                // with the same SourceNo both add to Payment, and each sets WaitPayAmt to the same
                // dictionary value.
                listSql.Add(GetUpdateBuyMainStr(model, waitPayAmts[model.SourceNo]));
            }
            return DBHelper.ExecuteNonQueryTran(listSql);
        }

        public bool SavePayMain_RtnOut(JXC_Trd_PayMain model, decimal waitPayAmt)
        {
            // For a return-out bill, the payment lowers the bill's Payment instead of raising it.
            List<string> listSql = new List<string>() { this.GetAddPayMainStr(model), GetUpdateRtnOutMainStr(model, waitPayAmt) };
            return DBHelper.ExecuteNonQueryTran(listSql);
        }
        
        public int GetCount(string query)
        {
            var sql = new StringBuilder();
            sql.Append("select count(1) from jxc_trd_paymain ");
            if (!string.IsNullOrEmpty(query))
            {
                // The query is appended verbatim after "where". A null or empty query counts every
                // payment row.
                sql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(sql.ToString().Trim(), System.Data.CommandType.Text);
            return Convert.ToInt32(obj);
        }

         public List<JXC_Trd_PayMain> GetList(string query, int pageIndex, int pageSize, string order)
        {
            var sql = new StringBuilder();
            sql.Append("select PayNo, SourceNo,PaymentAmount , PayTime, PayMan  ");
            sql.Append("  from jxc_trd_paymain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                // Unlike GetCount, a query made only of whitespace is treated as empty here.
                sql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            // The paging clause is appended last, after any ordering.
            sql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize)); 
            return DBHelper.ReaderToList<JXC_Trd_PayMain>(sql.ToString().Trim(), System.Data.CommandType.Text);
        }

         #region 字符串拼串(Sql语句)
         public string GetAddPayMainStr(JXC_Trd_PayMain model)
        { 
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_trd_paymain(");
            strSql.Append("PayNo,SourceNo,PaymentAmount,PayTime,PayMan");
            strSql.Append(") values (");
            // The three text fields are quote-escaped and quoted. PaymentAmount goes in as a bare
            // number, and PayTime goes in quoted as its formatted text.
            strSql.Append(string.Format("'{0}','{1}',{2},'{3}','{4}'", EscapeSql(model.PayNo), EscapeSql(model.SourceNo), model.PaymentAmount, model.PayTime, EscapeSql(model.PayMan)));
            strSql.Append(") ");
            return strSql.ToString().Trim();

        }

        public string GetUpdateBuyMainStr(JXC_Trd_PayMain model, decimal waitPayAmt)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update jxc_trd_buymain set ");
            strSql.Append(string.Format(" Payment = Payment + {0} , ",  model.PaymentAmount)); 
            strSql.Append(string.Format(" WaitPayAmt = {0}  ", waitPayAmt));
            strSql.Append(string.Format(" where InStkNo='{0}'  ", EscapeSql(model.SourceNo)));
            return strSql.ToString().Trim();
        }

        public string GetUpdateRtnOutMainStr(JXC_Trd_PayMain model, decimal waitPayAmt)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update jxc_trd_rtnoutmain set ");
            // The negated amount is wrapped in parentheses, so a payment of 50 yields "Payment +
            // (-50)".
            strSql.Append(string.Format(" Payment = Payment + ({0}) , ", (0-model.PaymentAmount)));
            strSql.Append(string.Format(" WaitPayAmt = {0}  ", waitPayAmt));
            strSql.Append(string.Format(" where RtnNo='{0}'  ", EscapeSql(model.SourceNo)));
            return strSql.ToString().Trim();
        }

        private static string EscapeSql(object value)
        {
            // Doubling single quotes keeps a value such as O'Neil inside its quoted literal as
            // O''Neil. A null value becomes an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        #endregion
    }
}
