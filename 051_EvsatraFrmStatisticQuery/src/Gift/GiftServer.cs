/*
 * Builds and runs a report query over gift sale lines. It merges sale lines and return lines with
 * UNION ALL, then keeps the rows whose GiftGoodCode is not empty. The paged read and the count
 * both wrap the same inner query built by GetSqlStr with the same two filter fragments, so the
 * count matches the set being paged.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using System.Data.SqlClient;

namespace Evsatra.Frm.StatisticQuery.Gift
{
    /// <summary> 获取赠品数据
    /// 
    /// </summary>
    public class GiftServer
    {
        /// <summary>
        /// saleQuery and rtninQuery are raw SQL conditions, inserted as-is after WHERE in the sale
        /// and return branches. order is a raw ORDER BY expression and is skipped when it is blank.
        /// </summary>
        public DataTable GetContenTable(string saleQuery,string rtninQuery,int pageIndex, int pageSize, string order)
        {
            // The outer filter keeps sale rows only when GiftGoodCode is non-empty and not NULL,
            // since NULL != '' is not true. Return rows carry the literal '--', so they always
            // pass. The ORDER BY goes before the DataPage clause so that sorting happens before
            // paging.
            string sql = $"select * from ({GetSqlStr(saleQuery, rtninQuery)}) as a where GiftGoodCode!='' " + (string.IsNullOrWhiteSpace(order) ? "" : $"order by  { order } ") + " " + ExcuteDataSql.DataPage(pageIndex, pageSize);
            return DBHelper.GetDataTable(sql, CommandType.Text, null);
        }

        public int GetContentCount(string saleQuery, string rtninQuery)
        {
            // The result is not ordered here, because order does not change the row count.
            string sql = $"select count(1) from ({GetSqlStr(saleQuery, rtninQuery)}) as a  where GiftGoodCode!='' ";
            object countObj = DBHelper.ExecuteScalar(sql, CommandType.Text, null, null);
            return Convert.ToInt32(countObj);
        }

        /// <summary>
        /// Both filter fragments must be non-empty, because " where " is always appended and an
        /// empty fragment would leave a bare WHERE.
        /// </summary>
        private string GetSqlStr(string saleQuery, string rtninQuery)
        {
            var sql = new StringBuilder();
            // OldPrice falls back to the catalogue SalePrice when the stored value is 0 or NULL.
            // DueAmt and FavorableAmt use the stored OldPrice directly. The backtick-quoted `Name`
            // is MySQL identifier syntax.
            sql.Append(@"SELECT 	jxc_trd_salelist.ID,jxc_trd_salelist.SaleNo,jxc_trd_salelist.TrdTime,jxc_trd_salelist.GoodCode,jxc_trd_salelist.GoodStdCode,jxc_trd_salelist.GBCode,jxc_trd_salelist.GoodType,jxc_trd_salelist.GoodBarCode,jxc_trd_salelist.GoodName,jxc_trd_salelist.ProductName,jxc_trd_salelist.Factory,jxc_trd_salelist.DoCode,jxc_trd_salelist.DoesType,jxc_trd_salelist.Style,'0' AS SumPrice,jxc_trd_salelist.BatchNo,jxc_trd_salelist.MftDateEx,jxc_trd_salelist.UsefulDateEx,jxc_trd_salelist.IsImport,jxc_trd_salelist.FactoryAddr,jxc_trd_salelist.DrgType,jxc_trd_salelist.ApvNo,jxc_trd_salelist.IsRetail,jxc_trd_salelist.Unit,jxc_trd_salelist.Quantity,jxc_trd_salelist.FPrice AS Price,jxc_trd_salelist.Quantity*jxc_trd_salelist.oldprice AS DueAmt,jxc_trd_salelist.FPayment AS Payment,jxc_trd_salelist.CommAmt,jxc_trd_salelist.Integral,jxc_trd_salelist.RcpDrgType,jxc_trd_salelist.SBNo,jxc_trd_salelist.YBDrgType,jxc_trd_salelist.RxType,jxc_trd_salelist.SellerID,jxc_trd_salelist.MemberID,jxc_trd_salelist.DealType,jxc_trd_salelist.SaleType,jxc_trd_salelist.GiftGoodCode,jxc_trd_salelist.OperID,jxc_trd_salemain.OperName AS UserName,jxc_trd_salelist.OperTime,jxc_trd_salemain.RptStatus,jxc_trd_salemain.RptFileName,jxc_trd_salelist.RcpID,jxc_trd_salelist.RptBeforeStatus,jxc_trd_salelist.MonCode,jxc_good_baseinfo.BType,jxc_good_baseinfo.MiType,jxc_good_baseinfo.SubType,JXC_S_User.UserName AS SellerName,jxc_b_member.`Name` AS MemberName,jxc_trd_salelist.DiscountIntegralState,jxc_trd_salelist.RxSaleName,jxc_trd_salelist.IdentityCard,jxc_trd_salelist.Cost,jxc_trd_salelist.Quantity * ( 	jxc_trd_salelist.FPrice - jxc_trd_salelist.Cost ) AS Profit,CASE WHEN jxc_trd_salelist.OldPrice = 0 OR jxc_trd_salelist.OldPrice IS NULL THEN 	jxc_good_baseinfo.SalePrice ELSE 	jxc_trd_salelist.OldPrice END AS OldPrice,jxc_trd_salelist.Quantity*jxc_trd_salelist.OldPrice-jxc_trd_salelist.FPayment AS FavorableAmt,jxc_good_baseinfo.RegMarks FROM jxc_trd_salelist
LEFT JOIN jxc_trd_salemain ON jxc_trd_salemain.SaleNo=jxc_trd_salelist.SaleNo
LEFT JOIN jxc_good_baseinfo ON jxc_good_baseinfo.GoodCode=jxc_trd_salelist.GoodCode
LEFT JOIN JXC_S_User ON JXC_S_User.ID=jxc_trd_salelist.SellerID
LEFT JOIN jxc_b_member ON jxc_b_member.ID=jxc_trd_salelist.MemberID");
            // This filter may refer only to the tables joined above: salelist, salemain, baseinfo,
            // JXC_S_User and member.
            sql.Append($" where {saleQuery}");
            // UNION ALL keeps duplicate rows and matches columns by position. The column names
            // come from the sale SELECT.
            sql.Append(" UNION all ");

            // The column order must match the sale SELECT one for one. Quantities and amounts are
            // negated so that returns subtract in totals. For example, a return of 2 at Price 10
            // and Cost 6 gives Quantity -2 and Profit 0-2*(10-6) = -8.
            sql.Append(@"SELECT jxc_trd_rtninlist.ID,jxc_trd_rtninlist.RtnNo as SaleNo,jxc_trd_rtninlist.RtnTime as TrdTime,jxc_trd_rtninlist.GoodCode,jxc_trd_rtninlist.GoodStdCode,jxc_trd_rtninlist.GBCode,jxc_trd_rtninlist.GoodType,jxc_good_baseinfo.GoodBarCode,jxc_trd_rtninlist.GoodName,jxc_good_baseinfo.ProductName,jxc_trd_rtninlist.Factory,jxc_good_baseinfo.DoCode,jxc_trd_rtninlist.DoesType,jxc_trd_rtninlist.Style,'' as SumPrice,jxc_trd_rtninlist.BatchNo,jxc_trd_rtninlist.MftDateEx,jxc_trd_rtninlist.UsefulDateEx,jxc_good_baseinfo.IsImport,jxc_trd_rtninlist.Factory,jxc_good_baseinfo.DrugType as DrgType,jxc_good_baseinfo.ApvNo,jxc_trd_rtninlist.IsRetailUnit as IsRetail,jxc_trd_rtninlist.Unit,0-jxc_trd_rtninlist.Quantity as Quantity,jxc_trd_rtninlist.Price,0-jxc_trd_rtninlist.TotalAmt as DueAmt,0-jxc_trd_rtninlist.TotalAmt as Payment,0-jxc_trd_rtninlist.CommAmt as CommAmt,jxc_trd_rtninlist.Integral,jxc_good_baseinfo.RcpDrgType,jxc_good_baseinfo.SBNo,jxc_good_baseinfo.YBDrgType,jxc_good_baseinfo.RxType,jxc_trd_rtninlist.SellerID,jxc_trd_rtninmain.MemberID,0 as DealType,'-1' as SaleType,'--' as GiftGoodCode,jxc_trd_rtninmain.OperID,jxc_trd_rtninmain.OperName as UserName,jxc_trd_rtninmain.MakeTime as OperTime,jxc_trd_rtninmain.RptStatus,jxc_trd_rtninmain.RptFileName,'--' as RcpID,jxc_trd_rtninmain.RptBeforeStatus,jxc_trd_rtninlist.MonCode,jxc_good_baseinfo.BType,jxc_good_baseinfo.MiType,jxc_good_baseinfo.SubType,jxc_s_user.UserName as SellerName,jxc_trd_rtninmain.MemberName,'0' AS DiscountIntegralState,'--' AS RxSaleName,'--' AS IdentityCard,jxc_trd_rtninlist.Cost,0-jxc_trd_rtninlist.Quantity*(jxc_trd_rtninlist.Price-jxc_trd_rtninlist.Cost) as Profit,jxc_trd_rtninlist.Price AS OldPrice,'0' as FavorableAmt,jxc_good_baseinfo.RegMarks FROM jxc_trd_rtninlist LEFT JOIN jxc_good_baseinfo ON jxc_trd_rtninlist.GoodCode=jxc_good_baseinfo.GoodCode LEFT JOIN jxc_trd_rtninmain ON jxc_trd_rtninlist.RtnNo=jxc_trd_rtninmain.RtnNo LEFT JOIN jxc_s_user ON jxc_s_user.ID=jxc_trd_rtninlist.SellerID ");
            // This filter may refer only to rtninlist, baseinfo, rtninmain and jxc_s_user.
            sql.Append($" where {rtninQuery}");

            return sql.ToString();
        }
    }

    
}
