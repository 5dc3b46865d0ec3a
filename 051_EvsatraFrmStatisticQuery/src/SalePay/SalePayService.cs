/*
 * Builds and runs SQL against the jxc_trd_salepay sales payment table through DBHelper, to count
 * payments, page through them, or total them by payment method. The first two methods take a
 * caller-built condition and sort string and put them into the SQL as they are. The third method
 * builds a fixed, parameterized query that filters by date, sale number and user, takes one page
 * of rows, and sums PayAmt over that page. The class holds no state, so each call stands alone.
 */
using System;
using System.Data;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using System.Text;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.SalePay
{
    public class SalePayService
    {
        /// <summary>
        /// 获取销售总数
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetSalePayCount(string query)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT COUNT(1) ");
            sql.Append("FROM jxc_trd_salepay ");

            //判断条件查询语句是否有数据，如果有则连接成where
            if (!string.IsNullOrEmpty(query)) sql.Append("WHERE " + query);

            return Convert.ToInt32(DBHelper.ExecuteScalar(sql.ToString().Trim()));
        }
        /// <summary>
        /// 获取获取销售数据
        /// </summary>
        /// <param name="query"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetSalePayList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sql = new StringBuilder();
            // The CASE shows the method name from JXC_B_Cambist when one exists and is not empty,
            // and otherwise the raw PayCode, under the same PayCode column name.
            sql.Append(" SELECT s.ID,SaleNo,CASE WHEN IFNULL(c.Name,'')='' THEN s.PayCode ELSE c.Name END as PayCode,PayAmt,ExcRate,s.CardNo,PayTime,OperID,CashID,s.IsCard,u.UserName OperName ");
            // The LEFT JOINs keep payments that have no matching user or method row, so OperName
            // can come back as NULL.
            sql.Append(" FROM jxc_trd_salepay s LEFT JOIN jxc_s_user u ON s.OperID=u.ID ");
            sql.Append(" LEFT JOIN JXC_B_Cambist c ON s.PayCode=c.Code ");
            //判断条件查询语句是否有数据，如果有则连接成where
            if (!string.IsNullOrEmpty(query)) sql.Append("WHERE " + query + " ");
            //判断排列语句是否有数据，如果有则连接
            if (!string.IsNullOrEmpty(order)) sql.Append("ORDER BY " + order);
            //判断分布语句添加
            sql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            //返回查询数据集
            return DBHelper.GetDataSet(sql.ToString().Trim());
        }

        /// <summary>
        /// 按收款单ID，绽量，SaleNo ,销售总数量
        /// </summary>
        /// <param name="SaleNo"></param>
        /// <param name="StartDate"></param>
        /// <param name="EndDate"></param>
        /// <param name="SaleID"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        public DataTable GetSalePayCount(string SaleNo, DateTime StartDate, DateTime EndDate, int SaleID, int Page, int PageSize,bool IsOperName=false)
        {

            // SaleID -1 gives the pattern "%%", which matches any non-null u.ID, so payments with
            // no joined user still drop out; SaleID 5 gives "%5%", which also matches IDs 15 and
            // 50.
            string SaleIDstr = SaleID == -1 ? "" : SaleID.ToString().TrimEnd();
            // Page is turned from a 1-based page number into a row offset, for example page 3 of
            // size 20 gives 40, which is used as the LIMIT offset.
            Page = (Page - 1) * PageSize;
            DbParameter[] parms = null;
            StringBuilder sql = new StringBuilder();
            // When IsOperName is true, totals are split per operator as well as per payment
            // method.
            if (IsOperName)
            {
                // The outer SUM sees only the rows of the page the inner SELECT took after sorting
                // by SaleNo, not every matching payment.
                sql.Append(" select OperName, PayCode,sum(PayAmt) as PayAmt from (");
                sql.Append("SELECT  u.UserName OperName, CASE WHEN IFNULL(c.Name,'')='' THEN s.PayCode ");
                sql.Append(" ELSE c.Name END as PayCode, PayAmt ");
                sql.Append(" FROM jxc_trd_salepay s LEFT JOIN jxc_s_user u ON s.OperID=u.ID  ");
                sql.Append(" LEFT JOIN JXC_B_Cambist c ON s.PayCode=c.Code  ");
                // BETWEEN includes both StartDate and EndDate.
                sql.Append(" where PayTime BETWEEN ?StartDate and ?EndDate ");
                // SaleNo is wrapped in % below, so it matches anywhere in the sale number, and an
                // empty value matches all rows.
                sql.Append("and SaleNo like ?SaleNo ");
                sql.Append("and u.ID like ?SaleID ");
                sql.Append(" ORDER BY SaleNo asc ");
                sql.Append(" LIMIT ?Page,?PageSize) a ");
                sql.Append(" group by PayCode,OperName  ");
                //参数
                parms = new DbParameter[] 
                { 
                    DBFactory.CreateParameter("?Page",DbType.Int16,Page),
                    DBFactory.CreateParameter("?PageSize",DbType.Int16,PageSize),
                    DBFactory.CreateParameter("?SaleNo",DbType.String,32,"%"+SaleNo+"%"),
                    DBFactory.CreateParameter("?StartDate",DbType.DateTime,StartDate),
                    DBFactory.CreateParameter("?EndDate",DbType.DateTime,EndDate),
                    DBFactory.CreateParameter("?SaleID",DbType.String,"%"+SaleIDstr+"%")
                };

            }
            else
            {
                // This matches the branch above but without OperName, so each payment method gets
                // one total over the page.
                sql.Append(" select  PayCode,sum(PayAmt) as PayAmt from (");
                sql.Append("SELECT  CASE WHEN IFNULL(c.Name,'')='' THEN s.PayCode ");
                sql.Append(" ELSE c.Name END as PayCode, PayAmt ");
                sql.Append(" FROM jxc_trd_salepay s LEFT JOIN jxc_s_user u ON s.OperID=u.ID  ");
                sql.Append(" LEFT JOIN JXC_B_Cambist c ON s.PayCode=c.Code  ");
                sql.Append(" where PayTime BETWEEN ?StartDate and ?EndDate ");
                sql.Append("and SaleNo like ?SaleNo ");
                sql.Append("and u.ID like ?SaleID ");
                sql.Append(" ORDER BY SaleNo asc ");
                sql.Append(" LIMIT ?Page,?PageSize) a ");
                sql.Append(" group by PayCode  ");
                //参数
                parms = new DbParameter[] 
                { 
                    DBFactory.CreateParameter("?Page",DbType.Int16,Page),
                    DBFactory.CreateParameter("?PageSize",DbType.Int16,PageSize),
                    DBFactory.CreateParameter("?SaleNo",DbType.String,32,"%"+SaleNo+"%"),
                    DBFactory.CreateParameter("?StartDate",DbType.DateTime,StartDate),
                    DBFactory.CreateParameter("?EndDate",DbType.DateTime,EndDate),
                    DBFactory.CreateParameter("?SaleID",DbType.String,"%"+SaleIDstr+"%")
                };

            }

            //返回查询数据集
            return DBHelper.GetDataTable(sql.ToString(), CommandType.Text, parms);
        }
    }
}
