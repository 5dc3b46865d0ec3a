/*
 * Reads sale detail rows as a DataSet. One method builds a fixed select over the sale list, joined
 * to the operator, seller, member and goods tables. It appends optional filter and sort text from
 * the caller, then hands the statement to DBHelper to run.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Data.SqlClient;
using Evsatra.Base.DBUtility;

namespace Evsatra.Common.UserDataCrl.SaleDetail
{
    /// <summary>
    /// Holds no state, so each call builds its own statement from scratch.
    /// </summary>
    public class frmSaleMainDetailService
    {
        /// <summary>
         /// 查询商品明细.
         /// </summary>
         /// <param name="query">查询条件.</param>
         /// <param name="order">排序.</param>
         /// <returns>DataSet.</returns>
        public DataSet GetList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select JXC_Trd_SaleList.ID,JXC_Trd_SaleList.SaleNo,JXC_Trd_SaleList.TrdTime,JXC_Trd_SaleList.GoodCode,JXC_Trd_SaleList.GoodStdCode,JXC_Trd_SaleList.GBCode,");
            strSql.Append("JXC_Trd_SaleList.GoodType, JXC_Trd_SaleList.GoodBarCode,JXC_Trd_SaleList.GoodName,JXC_Trd_SaleList.ProductName,JXC_Trd_SaleList.Factory,");
            strSql.Append("JXC_Trd_SaleList.DoCode,JXC_Trd_SaleList.DoesType,JXC_Trd_SaleList.Style,JXC_Trd_SaleList.BatchNo,");
            strSql.Append("JXC_Trd_SaleList.MftDate,JXC_Trd_SaleList.UsefulDate,JXC_Trd_SaleList.MftDateEx,JXC_Trd_SaleList.UsefulDateEx, JXC_Trd_SaleList.IsImport, JXC_Trd_SaleList.FactoryAddr,");
            strSql.Append("JXC_Trd_SaleList.DrgType ,JXC_Trd_SaleList.ApvNo,JXC_Trd_SaleList.IsRetail, JXC_Trd_SaleList.Unit, JXC_Trd_SaleList.Quantity,");
            strSql.Append("JXC_Trd_SaleList.Price,JXC_Trd_SaleList.Payment,JXC_Trd_SaleList.CommAmt,JXC_Trd_SaleList.Integral,JXC_Trd_SaleList.RcpDrgType,");
            strSql.Append("JXC_Trd_SaleList.SBNo,JXC_Trd_SaleList.YBDrgType,JXC_Trd_SaleList.RxType,JXC_Trd_SaleList.SellerID,b.UserName as SellerName,JXC_Trd_SaleList.MemberID,`Name` as MemberName,");
            strSql.Append("JXC_Trd_SaleList.DealType,JXC_Trd_SaleList.SaleType,");
            strSql.Append("JXC_Trd_SaleList.GiftGoodCode,OperID,a.UserName,OperTime,RptStatus,RptFileName,RcpID,RptBeforeStatus,MonCode,BType,MiType,SubType ");
            // Aliases a and b take operator and seller names from separate rows of the same user
            // table. The left joins keep sale rows that have no matching operator, seller or
            // member.
            strSql.Append("from JXC_Trd_SaleList left join JXC_S_User a ON JXC_Trd_SaleList.OperID = a.ID left join jxc_s_user b On jxc_trd_salelist.SellerID = b.ID ");
            // The comma join plus this where clause acts as an inner join, so sale rows whose
            // GoodCode has no goods record are dropped. The existing where also lets a filter
            // begin with " and ".
            strSql.Append("left join jxc_b_member ON jxc_trd_salelist.MemberID = jxc_b_member.ID,JXC_Good_BaseInfo where JXC_Trd_SaleList.GoodCode = JXC_Good_BaseInfo.GoodCode  ");
            // A null or blank query adds nothing. Any other text is appended unchanged as an SQL
            // condition, which may refer to aliases a and b.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
            // Without order text, the database decides the row order.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            // Trim drops the trailing space left after the where clause when no filter or order is
            // added.
            return DBHelper.GetDataSet(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
        }
    }
}
