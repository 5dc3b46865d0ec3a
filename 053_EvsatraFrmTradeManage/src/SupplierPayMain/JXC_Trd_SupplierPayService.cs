/*
 * Reads and writes supplier payment records in a MySQL database: payment headers in
 * jxc_trd_SupplierPayMain, their detail rows in jxc_trd_SupplierPayList, and the purchase-receipt
 * rows in jxc_trd_buylist that payments settle. All database access goes through DBHelper, with
 * parameters built by DBFactory.CreateParameter. Most reads pass filter values as ?-prefixed
 * parameters. Several writes and the raw-condition readers instead build SQL text and quote values
 * with EscapeSqlValue. Saving a payment runs GetpaylistCount for each detail row to choose between
 * GetListAddSql and GetListUpdateSql, and then sends all generated statements to
 * DBHelper.ExecuteNonQueryTran as one batch. When the status is "10", each detail statement also
 * adds the paid amount and quantity onto the matching buylist row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;

using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.TradeManage.SupplierPayMain
{
    /// <summary>
    /// Holds no state of its own between calls. Every method builds its SQL fresh from its
    /// arguments and runs it straight away, except the Get*Sql methods, which only return statement
    /// text for a caller to batch.
    /// </summary>
    public class JXC_Trd_SupplierPayService
    {
        private CommonService commonService = new CommonService();

        /// <summary>
        /// Deletes the given payment headers and all of their detail rows in a single command of
        /// two statements. Both statements share one IN list of placeholders. The result is true
        /// when the combined affected-row count is above zero.
        /// </summary>
        public bool delPayMain(List<JXC_Trd_SupplierPayMain> list)
        {
            StringBuilder strSql = new StringBuilder();
            string liststr = "";
            List<DbParameter> parameters = new List<DbParameter>();
            foreach (var jxcTrdSupplierpaymain in list)
            {
                // Each placeholder name is numbered by how many parameters already exist. For two
                // headers the names are ?SpmNo0 and ?SpmNo1, so the names stay unique and each one
                // lines up with its parameter.
                string paramName = "?SpmNo" + parameters.Count;
                liststr = liststr + paramName + ",";
                parameters.Add(DBFactory.CreateParameter(paramName, DbType.String, jxcTrdSupplierpaymain.SpmNo));
            }
            // This strips the trailing comma, so "?SpmNo0,?SpmNo1," becomes "?SpmNo0,?SpmNo1". The
            // list must hold at least one header: with an empty list the string is empty and
            // Substring(0, -1) throws.
            liststr = liststr.Substring(0, liststr.Length - 1);
            // The same placeholder list is reused in both statements, so the header and its detail
            // rows are chosen by identical SpmNo values.
            strSql.Append(" delete from jxc_trd_supplierpaymain where SpmNo in (" + liststr + ");" +
                          "delete from jxc_trd_SupplierPayList where SpmNo in (" + liststr + ");");
            int reslut = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters.ToArray());
            // ExecuteNonQuery reports the rows affected by both statements together. A header that
            // exists with no detail rows still counts, so the result is true.
            return reslut > 0;
        }

        /// <summary>
        /// Returns the detail rows of several payments at once, using the same numbered-placeholder
        /// IN list as delPayMain. Each row is enriched with the Style, FactoryAddr and ApvNo of its
        /// goods record. The list must not be empty, for the same Substring reason.
        /// </summary>
        public List<JXC_Trd_SupplierPayList> GetPayListbynolist(List<JXC_Trd_SupplierPayMain> list)
        {
            StringBuilder strSql = new StringBuilder();
            string liststr = "";
            List<DbParameter> parameters = new List<DbParameter>();
            foreach (var jxcTrdSupplierpaymain in list)
            {
                string paramName = "?SpmNo" + parameters.Count;
                liststr = liststr + paramName + ",";
                parameters.Add(DBFactory.CreateParameter(paramName, DbType.String, jxcTrdSupplierpaymain.SpmNo));
            }
            liststr = liststr.Substring(0, liststr.Length - 1);
            // The left join keeps detail rows whose goodcode has no goods record. Their joined
            // goods columns come back null.
            strSql.Append("select paylist.*,goods.Style ,goods.FactoryAddr,goods.ApvNo ");
            strSql.Append("    from jxc_trd_supplierpaylist paylist left join jxc_good_baseinfo goods on goods.goodcode=paylist.goodcode ");
            strSql.Append("    where 1=1 and paylist.SpmNo in (" + liststr +
                          ")  ");
            return DBHelper.ReaderToList<JXC_Trd_SupplierPayList>(strSql.ToString().Trim(), CommandType.Text, parameters.ToArray());
        }

        /// <summary>
        /// Returns the detail rows of one payment, with goods columns and a computed
        /// WaitPayQuantity of Quantity minus PayQuantity. For example, 10 ordered and 4 paid gives
        /// 6.
        /// </summary>
        public List<JXC_Trd_SupplierPayList> GetPayList(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select paylist.*,goods.Style ,goods.FactoryAddr,goods.ApvNo,goods.SBNo,goods.ProvinceSBNo,(Quantity-PayQuantity )\tWaitPayQuantity ");
            strSql.Append("    from jxc_trd_supplierpaylist paylist left join jxc_good_baseinfo goods on goods.goodcode=paylist.goodcode");
            // When query is null or blank, no WHERE clause is added and every detail row in the
            // table is returned. The ?SpmNo parameter is still passed but is not referenced.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where paylist.SpmNo=?SpmNo order by paylist.SpmNo");
            }

            // The same ?SpmNo parameter array is used whether or not the filter was appended
            // above.
            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?SpmNo", DbType.String, query)
                };
            return DBHelper.ReaderToList<JXC_Trd_SupplierPayList>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Builds the payment-header grid for export as a DataSet. Each filter argument equal to ""
        /// is left out. CreateTime is formatted as yyyy-MM-dd and compared as a string, so both
        /// date bounds are inclusive whole days and must be given in that same format.
        /// </summary>
        public DataSet GetPayListDataSet(string goodname, string begindate, string enddate, string payid)
        {
            StringBuilder strSql = new StringBuilder();
            // The IF maps Zt 0 to the not-audited label and any other value to the audited label.
            // The creator's user name comes from jxc_s_user through a left join, so a header with
            // an unknown creator still appears.
            strSql.Append(
                "select m.SpmNo,m.CreateTime,m.CreatorId,m.SupplerId,m.SupplierName,m.PayTime,m.PayId,m.PayName,IF (m.Zt=0,'未审核','审核') AS Zt,m.AuditorID,m.AuditorName,m.Total,m.Remark,jxc_s_user.UserName Createorname  ");
            strSql.Append("   from jxc_trd_supplierpaymain m LEFT JOIN jxc_s_user on jxc_s_user.ID=m.CreatorId ");
            strSql.Append(" where 1=1  ");
            // Arguments are compared to "" only, not trimmed or null-checked. A single space
            // therefore still adds the filter.
            if (begindate != "")
            {
                strSql.Append(" and date_format(m.CreateTime, '%Y-%m-%d') >=?begindate");
            }

            if (enddate != "")
            {
                strSql.Append(" and date_format(m.CreateTime, '%Y-%m-%d') <=?enddate");
            }

            if (payid != "")
            {
                strSql.Append(" and m.PayId =?payid");
            }

            // The goods keyword is a substring match against goods name, code, barcode or docode.
            // Matching headers are those that have at least one detail row whose GoodName belongs
            // to a matching goods record.
            if (goodname != "")
            {
                strSql.Append(" and m.SpmNo in     ");
                strSql.Append(
                    "(select jxc_trd_SupplierPayList.SpmNo from jxc_trd_SupplierPayList  ");
                strSql.Append(
                    "   where jxc_trd_SupplierPayList.GoodName in ( select GoodName from jxc_good_baseinfo ");
                strSql.Append(
                    "  where ( GoodName like concat('%', ?goodname, '%') or  goodcode like concat('%', ?goodname, '%') or  goodbarcode like concat('%', ?goodname, '%') ");
                strSql.Append(" or  docode like concat('%', ?goodname, '%')))   ");
                if (begindate != "")
                {
                    strSql.Append(" and date_format(m.CreateTime, '%Y-%m-%d') >=?begindate");
                }

                if (enddate != "")
                {
                    strSql.Append(" and date_format(m.CreateTime, '%Y-%m-%d') <=?enddate");
                }
                strSql.Append("   order by m.SpmNo)");
            }

            // All four parameters are always supplied, even when their filter was not appended.
            // Unreferenced parameters are harmless here.
            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?goodname", DbType.String, goodname),
                    DBFactory.CreateParameter("?begindate", DbType.String, begindate),
                    DBFactory.CreateParameter("?enddate", DbType.String, enddate),
                    DBFactory.CreateParameter("?payid", DbType.String, payid)
                };
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Counts payment headers under the same filters as GetPayMainModelpage, so the grid can
        /// show a total page count. Any filter change here has to be mirrored there, or the count
        /// and the pages will disagree.
        /// </summary>
        public int GetPayMainModelbycount(string goodname, string begindate, string enddate, string payid, string zt)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  count(*)   ");
            strSql.Append("   from jxc_trd_supplierpaymain main LEFT JOIN jxc_s_user on jxc_s_user.ID=main.CreatorId ");
            strSql.Append(" where 1=1  ");
            if (begindate != "")
            {
                strSql.Append(" and date_format(main.CreateTime, '%Y-%m-%d') >=?begindate");
            }

            if (enddate != "")
            {
                strSql.Append(" and date_format(main.CreateTime, '%Y-%m-%d') <=?enddate");
            }

            if (payid != "")
            {
                strSql.Append(" and PayId =?payid");
            }

            // zt is compared as text against ZT. Pass "" to include every status.
            if (zt != "")
            {
                strSql.Append(" and ZT =?zt");
            }

            if (goodname != "")
            {
                strSql.Append(" and SpmNo in     ");
                strSql.Append(
                    "(select jxc_trd_SupplierPayList.SpmNo from jxc_trd_SupplierPayList left join  jxc_trd_supplierpaymain on jxc_trd_supplierpaymain.SpmNo=jxc_trd_SupplierPayList.SpmNo   ");
                strSql.Append(
                    "   where jxc_trd_SupplierPayList.goodcode in ( select goodcode from jxc_good_baseinfo ");
                strSql.Append(
                    "  where ( GoodName like concat('%', ?goodname, '%') or  goodcode like concat('%', ?goodname, '%') or  goodbarcode like concat('%', ?goodname, '%') ");
                strSql.Append(" or  docode like concat('%', ?goodname, '%')))   ");
                if (begindate != "")
                {
                    strSql.Append(" and date_format(jxc_trd_supplierpaymain.CreateTime, '%Y-%m-%d') >=?begindate");
                }

                if (enddate != "")
                {
                    strSql.Append(" and date_format(jxc_trd_supplierpaymain.CreateTime, '%Y-%m-%d') <=?enddate");
                }

                strSql.Append("   order by jxc_trd_SupplierPayList.SpmNo)");
            }

            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?goodname", DbType.String, goodname),
                    DBFactory.CreateParameter("?begindate", DbType.String, begindate),
                    DBFactory.CreateParameter("?enddate", DbType.String, enddate),
                    DBFactory.CreateParameter("?payid", DbType.String, payid),
                    DBFactory.CreateParameter("?zt", DbType.String, zt)
                };
            // ExecuteScalar returns the COUNT(*) value, and Convert.ToInt32 turns it into the page
            // total.
            return Convert.ToInt32(DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters));
        }

        /// <summary>
        /// Returns one page of payment headers under the same WHERE clause as
        /// GetPayMainModelbycount. In this method the goods keyword is matched through detail-row
        /// goodcode rather than GoodName.
        /// </summary>
        public List<JXC_Trd_SupplierPayMain> GetPayMainModelpage(string goodname, string begindate, string enddate, string payid,
            int PageIndex, int PageSize, string zt)
        {
            StringBuilder strSql = new StringBuilder();
            // zt is compared to the string '0' for the not-audited label; any other value gets the
            // audited label. The label text is returned in the ZT column, not the stored code.
            strSql.Append(
                "select main.spmno, main.CreateTime, main.CreatorId, main.SupplerId, main.SupplierName, main.paytime, main.payid, main.payname,case when zt='0' THEN '未审核' else '审核' END as ZT,AuditorID,auditorname,total,Remark ,jxc_s_user.UserName Createorname   ");
            strSql.Append("   from jxc_trd_supplierpaymain main LEFT JOIN jxc_s_user on jxc_s_user.ID=main.CreatorId ");
            strSql.Append(" where 1=1  ");
            if (begindate != "")
            {
                strSql.Append(" and date_format(main.CreateTime, '%Y-%m-%d') >=?begindate");
            }

            if (enddate != "")
            {
                strSql.Append(" and date_format(main.CreateTime, '%Y-%m-%d') <=?enddate");
            }

            if (payid != "")
            {
                strSql.Append(" and PayId =?payid");
            }

            if (zt != "")
            {
                strSql.Append(" and ZT =?zt");
            }

            if (goodname != "")
            {
                strSql.Append(" and SpmNo in     ");
                strSql.Append(
                    "(select jxc_trd_SupplierPayList.SpmNo from jxc_trd_SupplierPayList left join  jxc_trd_supplierpaymain on jxc_trd_supplierpaymain.SpmNo=jxc_trd_SupplierPayList.SpmNo   ");
                strSql.Append(
                    "   where jxc_trd_SupplierPayList.goodcode in ( select goodcode from jxc_good_baseinfo ");
                strSql.Append(
                    "  where ( GoodName like concat('%', ?goodname, '%') or  goodcode like concat('%', ?goodname, '%') or  goodbarcode like concat('%', ?goodname, '%') ");
                strSql.Append(" or  docode like concat('%', ?goodname, '%')))   ");
                if (begindate != "")
                {
                    strSql.Append(" and date_format(jxc_trd_supplierpaymain.CreateTime, '%Y-%m-%d') >=?begindate");
                }

                if (enddate != "")
                {
                    strSql.Append(" and date_format(jxc_trd_supplierpaymain.CreateTime, '%Y-%m-%d') <=?enddate");
                }
                strSql.Append("   order by jxc_trd_SupplierPayList.SpmNo)");
            }

            // The paging clause from ExcuteDataSql.DataPage is appended last, after all filters,
            // so it limits the already-filtered result.
            strSql.Append(ExcuteDataSql.DataPage(PageIndex, PageSize));
            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?goodname", DbType.String, goodname),
                    DBFactory.CreateParameter("?begindate", DbType.String, begindate),
                    DBFactory.CreateParameter("?enddate", DbType.String, enddate),
                    DBFactory.CreateParameter("?payid", DbType.String, payid),
                    DBFactory.CreateParameter("?zt", DbType.String, zt)
                };
            return DBHelper.ReaderToList<JXC_Trd_SupplierPayMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Lists purchase-receipt rows from jxc_trd_buylist that are still not fully paid, as
        /// candidates to add to a payment. The SpmNo argument is used as the goods search keyword
        /// bound to ?keyword.
        /// </summary>
        public List<JXC_Trd_BuyList> GetPaylistMainModel(string SpmNo, string begindate, string enddate, string supplierid)
        {
            StringBuilder strSql = new StringBuilder();
            // WaitPayQuantity falls back to Quantity when nothing has been paid yet. For example,
            // Quantity 10 with PayQuantity null gives 10, and with PayQuantity 4 gives 6.
            strSql.Append("select *,case when PayQuantity is null then Quantity else (Quantity-PayQuantity) end as WaitPayQuantity from jxc_trd_buylist  ");
            // Both date bounds are always applied, unlike the optional header filters. begindate
            // and enddate must therefore both hold real yyyy-MM-dd values.
            strSql.Append("   where 1=1 and date_format(CreateTime, '%Y-%m-%d') >=?begindate  and date_format(CreateTime, '%Y-%m-%d') <=?enddate   ");
            // An empty keyword skips the goods filter. Otherwise the buy row's goodcode must
            // belong to a goods record whose name, code, barcode or docode contains the keyword.
            if (SpmNo != "")
            {
                strSql.Append(" and jxc_trd_buylist.goodcode in ( select goodcode from jxc_good_baseinfo ");
                strSql.Append(" where ( GoodName like concat('%', ?keyword, '%') or  goodcode like concat('%', ?keyword, '%') or  goodbarcode like concat('%', ?keyword, '%') ");
                strSql.Append(" or  docode like concat('%', ?keyword, '%'))) ");
            }

            if (supplierid != "")
            {
                strSql.Append(" and jxc_trd_buylist.supplierid=?supplierid  ");
            }

            // Only rows with unpaid quantity are kept. PayQuantity 10 of Quantity 10 drops out,
            // and a null PayQuantity stays.
            strSql.Append(
                " and (PayQuantity is NULL or PayQuantity< Quantity)  order by InStkNo");
            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?keyword", DbType.String, SpmNo),
                    DBFactory.CreateParameter("?begindate", DbType.String, begindate),
                    DBFactory.CreateParameter("?enddate", DbType.String, enddate),
                    DBFactory.CreateParameter("?supplierid", DbType.String, supplierid)
                };
            return DBHelper.ReaderToList<JXC_Trd_BuyList>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// This is the paged form of GetPaylistMainModel, with the same filters and order. Each row
        /// also gets SBNo and ProvinceSBNo from the first goods record sharing its goodcode.
        /// </summary>
        public List<JXC_Trd_BuyList> GetPaylistMainModelPage(string SpmNo, string begindate, string enddate, string supplierid, int PageIndex, int PageSize)
        {
            StringBuilder strSql = new StringBuilder();
            // Each correlated subquery uses limit 0,1, so a goodcode that matches several goods
            // records still yields a single value per column.
            strSql.Append(
                "select *,case when PayQuantity is null then Quantity else (Quantity-PayQuantity) end as WaitPayQuantity, (select SBNo from jxc_good_baseinfo where jxc_good_baseinfo.goodcode=jxc_trd_buylist.goodcode limit 0,1) SBNo, (select ProvinceSBNo from jxc_good_baseinfo where jxc_good_baseinfo.goodcode=jxc_trd_buylist.goodcode limit 0,1) ProvinceSBNo from jxc_trd_buylist  ");
            strSql.Append("   where 1=1 and date_format(CreateTime, '%Y-%m-%d') >=?begindate  and date_format(CreateTime, '%Y-%m-%d') <=?enddate   ");
            if (SpmNo != "")
            {
                strSql.Append(" and jxc_trd_buylist.goodcode in ( select goodcode from jxc_good_baseinfo ");
                strSql.Append(" where ( GoodName like concat('%', ?keyword, '%') or  goodcode like concat('%', ?keyword, '%') or  goodbarcode like concat('%', ?keyword, '%') ");
                strSql.Append(" or  docode like concat('%', ?keyword, '%'))) ");
            }

            if (supplierid != "")
            {
                strSql.Append(" and jxc_trd_buylist.supplierid=?supplierid  ");
            }

            strSql.Append(" and (PayQuantity is NULL or PayQuantity< Quantity)  order by InStkNo");
            strSql.Append(ExcuteDataSql.DataPage(PageIndex, PageSize));
            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?keyword", DbType.String, SpmNo),
                    DBFactory.CreateParameter("?begindate", DbType.String, begindate),
                    DBFactory.CreateParameter("?enddate", DbType.String, enddate),
                    DBFactory.CreateParameter("?supplierid", DbType.String, supplierid)
                };
            return DBHelper.ReaderToList<JXC_Trd_BuyList>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Counts the rows that GetPaylistMainModelPage would page through, so its filters must
        /// stay identical to that method's.
        /// </summary>
        public int GetPaylistMainModelCount(string SpmNo, string begindate, string enddate, string supplierid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  Count(*)  from jxc_trd_buylist  ");
            strSql.Append("   where 1=1 and date_format(CreateTime, '%Y-%m-%d') >=?begindate  and date_format(CreateTime, '%Y-%m-%d') <=?enddate   ");
            if (SpmNo != "")
            {
                strSql.Append(" and jxc_trd_buylist.goodcode in ( select goodcode from jxc_good_baseinfo ");
                strSql.Append(" where ( GoodName like concat('%', ?keyword, '%') or  goodcode like concat('%', ?keyword, '%') or  goodbarcode like concat('%', ?keyword, '%') ");
                strSql.Append(" or  docode like concat('%', ?keyword, '%'))) ");
            }

            if (supplierid != "")
            {
                strSql.Append(" and jxc_trd_buylist.supplierid=?supplierid  ");
            }

            strSql.Append(
                " and (PayQuantity is NULL or PayQuantity< Quantity)  order by InStkNo");
            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?keyword", DbType.String, SpmNo),
                    DBFactory.CreateParameter("?begindate", DbType.String, begindate),
                    DBFactory.CreateParameter("?enddate", DbType.String, enddate),
                    DBFactory.CreateParameter("?supplierid", DbType.String, supplierid)
                };
            return Convert.ToInt32(DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters));
        }

        /// <summary>
        /// Loads one purchase-receipt row by its buyid column. The SpmNo argument carries the buy
        /// id.
        /// </summary>
        public JXC_Trd_BuyList GetPaylistMainModelByid(string SpmNo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from jxc_trd_buylist  ");
            strSql.Append("   where 1=1  and buyid=?buyid  ");
            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?buyid", DbType.String, SpmNo)
                };
            return DBHelper.ReaderToModel<JXC_Trd_BuyList>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Saves the detail rows of payment orderNo and its header total and status as one batch.
        /// Each non-null row becomes an update when a row with the same BuyId and SpmNo already
        /// exists, or an insert otherwise. With zt "10" each row also adds its paid amount and
        /// quantity onto the buylist row.
        /// </summary>
        public bool PayOrderInfoInsert(List<JXC_Trd_SupplierPayList> payLists, string orderNo, string total, string zt)
        {
            List<string> sqlLists = new List<string>();
            foreach (var jxcTrdSupplierpaylist in payLists)
            {
                // Null entries in payLists are skipped, not turned into statements.
                if (jxcTrdSupplierpaylist != null)
                {
                    // The existence check runs as its own query before the batch. It uses the
                    // row's own SpmNo, while a new insert is written under orderNo.
                    if (GetpaylistCount(jxcTrdSupplierpaylist.BuyId, jxcTrdSupplierpaylist.SpmNo) > 0)
                    {
                        sqlLists.Add(GetListUpdateSql(jxcTrdSupplierpaylist, zt));
                    }
                    else
                    {
                        sqlLists.Add(GetListAddSql(jxcTrdSupplierpaylist, orderNo, zt));
                    }
                }
            }

            // Status "10" is written as '10'. Every other value is saved as '0', so the header
            // status is only ever one of these two.
            if (zt == "10")
            {
                string sql = "update jxc_trd_supplierpaymain set Total='" + EscapeSqlValue(total) + "',zt='10' where spmno='" + EscapeSqlValue(orderNo) + "'";
                sqlLists.Add(sql);
            }
            else
            {
                string sql = "update jxc_trd_supplierpaymain set Total='" + EscapeSqlValue(total) + "',zt='0' where spmno='" + EscapeSqlValue(orderNo) + "'";
                sqlLists.Add(sql);
            }

            // Nothing has been written before this call; all detail statements and the header
            // update go to DBHelper.ExecuteNonQueryTran together, and its boolean result is
            // returned.
            return DBHelper.ExecuteNonQueryTran(sqlLists);
        }

        /// <summary>
        /// Counts buy rows whose GoodName belongs to a goods record matching the keyword by name,
        /// code, barcode or docode. There is no date or payment-status filter here.
        /// </summary>
        public int GetPaylistMainModelcount(string SpmNo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Count(*) from jxc_trd_buylist  ");
            strSql.Append("   where jxc_trd_buylist.GoodName in ( select GoodName from jxc_good_baseinfo ");
            strSql.Append("  where ( GoodName like concat('%', ?keyword, '%') or  goodcode like concat('%', ?keyword, '%') or  goodbarcode like concat('%', ?keyword, '%') ");
            strSql.Append(" or  docode like concat('%', ?keyword, '%'))) order by InStkNo");
            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?keyword", DbType.String, SpmNo)
                };
            return Convert.ToInt32(DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters));
        }

        /// <summary>
        /// Counts payment headers. A non-blank query is appended as raw SQL condition text after
        /// WHERE, so it must be a complete, valid condition.
        /// </summary>
        public int GetpayMainCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Count(*) ");
            strSql.Append(" from jxc_trd_SupplierPayMain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }

            return Convert.ToInt32(DBHelper.ExecuteScalar(strSql.ToString().Trim()));
        }

        /// <summary>
        /// Counts detail rows for one buy id in one payment. PayOrderInfoInsert uses this to decide
        /// between insert and update.
        /// </summary>
        public int GetpaylistCount(string query, string spmno)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Count(*) ");
            strSql.Append(" from jxc_trd_supplierpaylist ");
            // When the buy id is null or blank, no WHERE clause is added and the count covers
            // every detail row in the table.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where buyid=?buyid and  spmno=?spmno");
            }

            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?buyid", DbType.String, query),
                    DBFactory.CreateParameter("?spmno", DbType.String, spmno)
                };
            return Convert.ToInt32(DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters));
        }

        /// <summary>
        /// Sets one column of one detail row, picked by id. columnName is formatted into the
        /// statement as an identifier, so it must be an existing column name. The value and id are
        /// bound as string parameters.
        /// </summary>
        public void UpdatePurList(object id, string columnName, object value)
        {
            string strSql = string.Format("update jxc_trd_SupplierPayList set {0}=?value where id=?id", columnName);
            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?value", DbType.String, Convert.ToString(value)),
                    DBFactory.CreateParameter("?id", DbType.String, Convert.ToString(id))
                };
            DBHelper.ExecuteNonQuery(strSql, CommandType.Text, parameters);
        }

        /// <summary>
        /// Returns one page of payment headers mapped into JXC_Trd_PurchaseMain objects. query and
        /// order are raw SQL fragments, and both must be non-null because Trim is called on them.
        /// </summary>
        public List<JXC_Trd_PurchaseMain> GetPurchaseMainList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *   ");
            strSql.Append("  from jxc_trd_SupplierPayMain ");
            if (query.Trim() != "")
            {
                strSql.Append(" where " + query);
            }

            if (order.Trim() != "")
            {
                strSql.Append(" order by " + order);
            }

            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_PurchaseMain>(strSql.ToString().Trim());
        }

        /// <summary>
        /// Loads a single payment header by its spmno.
        /// </summary>
        public JXC_Trd_SupplierPayMain GetPayMainListbymo(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *   ");
            strSql.Append("  from jxc_trd_SupplierPayMain  where spmno=?spmno");
            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?spmno", DbType.String, query)
                };
            return DBHelper.ReaderToModel<JXC_Trd_SupplierPayMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Counts payment headers matching a raw SQL condition. query must be non-null, since Trim
        /// runs before the emptiness test.
        /// </summary>
        public int GetPurchaseMainListCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_trd_SupplierPayMain  ");
            if (!string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }

            object obj=DBHelper.ExecuteScalar(strSql.ToString().Trim());
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// Returns an INSERT for one detail row filed under spmno. When zt is "10", an UPDATE that
        /// adds this row's payment onto its buylist row follows it. The text is only returned and
        /// is meant for a batch like PayOrderInfoInsert.
        /// </summary>
        public string GetListAddSql(JXC_Trd_SupplierPayList model, string spmno, string zt)
        {
            #region
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_trd_SupplierPayList(");
            strSql.Append("id,SpmNo,BuyId,SupplerId, SupplierName,goodcode,GoodStdCode,GoodType,DrugName,GoodName,Factory,BatchNo,MftDate,UsefulDate,Quantity,Unit,IsRetailUnit,BusiPrice,BusiTotalAmt,PayQuantity,PayTotalAmt");
            strSql.Append(") values (  ");
            // Text fields are wrapped in quotes after EscapeSqlValue. A null field becomes an
            // empty string '' rather than SQL NULL.
            strSql.Append("'" + EscapeSqlValue(model.ID) + "',");
            strSql.Append("'" + EscapeSqlValue(spmno) + "',");
            strSql.Append("'" + EscapeSqlValue(model.BuyId) + "',");
            strSql.Append("'" + EscapeSqlValue(model.SupplerId) + "',");
            strSql.Append("'" + EscapeSqlValue(model.SupplierName) + "',");
            strSql.Append("'" + EscapeSqlValue(model.GoodCode) + "',");
            strSql.Append("'" + EscapeSqlValue(model.GoodStdCode) + "',");
            // Numeric fields are written unquoted through ToString, so they appear as plain
            // literals in the values list.
            strSql.Append(model.GoodType.ToString() + ", ");
            strSql.Append("'" + EscapeSqlValue(model.DrugName) + "',");
            strSql.Append("'" + EscapeSqlValue(model.GoodName) + "',");
            strSql.Append("'" + EscapeSqlValue(model.Factory) + "',");
            strSql.Append("'" + EscapeSqlValue(model.BatchNo) + "',");
            strSql.Append("'" + EscapeSqlValue(model.MftDate) + "',");
            strSql.Append("'" + EscapeSqlValue(model.UsefulDate) + "', ");
            strSql.Append(model.Quantity.ToString() + ",");
            strSql.Append("'" + EscapeSqlValue(model.Unit) + "', ");
            strSql.Append(model.IsRetailUnit.ToString() + ",");
            strSql.Append(model.BusiPrice.ToString() + ", ");
            strSql.Append(model.BusiTotalAmt.ToString() + ", ");
            strSql.Append(model.PayQuantity.ToString() + ", ");
            strSql.Append(model.PayTotalAmt.ToString() + "");
            strSql.Append(");");
            #endregion
            // The buylist increment is relative. For example, with PayQuantity null and this row
            // paying 5, it becomes 5; a later save paying 3 makes it 8. Each call with zt "10"
            // therefore adds again.
            if (zt == "10")
            {
                strSql.Append("update jxc_trd_buylist set PayAmt=IFNULL(PayAmt,0)+" + model.PayTotalAmt.ToString() +
                              ",PayQuantity =IFNULL(PayQuantity,0)+" + model.PayQuantity.ToString() + " where ID='" +
                              EscapeSqlValue(model.BuyId) + "' ");
            }

            return strSql.ToString();
        }

        /// <summary>
        /// Returns an UPDATE that overwrites every editable field of an existing detail row, plus
        /// the same buylist increment as GetListAddSql when zt is "10".
        /// </summary>
        public string GetListUpdateSql(JXC_Trd_SupplierPayList listModel, string zt)
        {
            #region
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update jxc_trd_SupplierPayList set ");

            strSql.Append(" SupplerId = '" + EscapeSqlValue(listModel.SupplerId) + "', ");
            strSql.Append(" SupplierName = '" + EscapeSqlValue(listModel.SupplierName) + "', ");
            strSql.Append(" goodcode = '" + EscapeSqlValue(listModel.GoodCode) + "', ");
            strSql.Append(" GoodStdCode = '" + EscapeSqlValue(listModel.GoodStdCode) + "', ");
            strSql.Append(" GoodType = '" + listModel.GoodType.ToString() + "', ");
            strSql.Append(" DrugName = '" + EscapeSqlValue(listModel.DrugName) + "', ");
            strSql.Append(" GoodName = '" + EscapeSqlValue(listModel.GoodName) + "', ");
            strSql.Append(" Factory = '" + EscapeSqlValue(listModel.Factory) + "', ");
            strSql.Append(" BatchNo ='" + EscapeSqlValue(listModel.BatchNo) + "', ");
            strSql.Append(" MftDate ='" + EscapeSqlValue(listModel.MftDate) + "', ");
            strSql.Append(" UsefulDate = '" + EscapeSqlValue(listModel.UsefulDate) + "', ");
            strSql.Append(" Quantity ='" + listModel.Quantity.ToString() + "', ");
            strSql.Append(" IsRetailUnit ='" + listModel.IsRetailUnit.ToString() + "', ");
            strSql.Append(" Unit ='" + EscapeSqlValue(listModel.Unit) + "', ");
            strSql.Append(" BusiPrice = '" + listModel.BusiPrice.ToString() + "', ");
            strSql.Append(" BusiTotalAmt = '" + listModel.BusiTotalAmt.ToString() + "', ");
            strSql.Append(" PayQuantity = '" + listModel.PayQuantity.ToString() + "', ");
            strSql.Append(" PayTotalAmt = '" + listModel.PayTotalAmt.ToString() + "' ");
            // The row is found by BuyId and SpmNo from the model itself, matching the key
            // GetpaylistCount used to pick this path.
            strSql.Append(" where BuyId='" + EscapeSqlValue(listModel.BuyId) + "' and SpmNo='" + EscapeSqlValue(listModel.SpmNo) + "' ;");
            #endregion
            // The increment adds the row's full PayTotalAmt and PayQuantity, not the change from
            // the stored values.
            if (zt == "10")
            {
                strSql.Append("update jxc_trd_buylist set PayAmt=IFNULL(PayAmt,0)+" + listModel.PayTotalAmt.ToString() +
                              ",PayQuantity =IFNULL(PayQuantity,0)+" + listModel.PayQuantity.ToString() + " where ID='" +
                              EscapeSqlValue(listModel.BuyId) + "' ");
            }

            return strSql.ToString();
        }

        /// <summary>
        /// Inserts one payment header with every column bound as a parameter. The result is true
        /// when at least one row was inserted.
        /// </summary>
        public bool AddPayMain(JXC_Trd_SupplierPayMain model)
        {
            #region sql
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_trd_SupplierPayMain (");
            strSql.Append(
                " SpmNo,CreateTime,CreatorId,SupplerId,SupplierName,PayTime,Payid,PayName,AuditorID,AuditorName,total,Remark,Zt ");
            strSql.Append(") values (");
            strSql.Append(
                " ?SpmNo,?CreateTime,?CreatorId,?SupplerId,?SupplierName,?PayTime,?Payid,?PayName,?AuditorID,?AuditorName,?total,?Remark,?Zt");
            strSql.Append(" )");
            #endregion

            // The parameter order follows the column list, but the names are what bind the values.
            // The integer in some calls is the parameter size passed to DBFactory.CreateParameter.
            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?SpmNo", DbType.String, 32, model.SpmNo),
                    DBFactory.CreateParameter("?CreateTime", DbType.DateTime, model.CreateTime),
                    DBFactory.CreateParameter("?CreatorId", DbType.Int32, 32, model.CreateorId),
                    DBFactory.CreateParameter("?SupplerId", DbType.String, model.SupplerId),
                    DBFactory.CreateParameter("?SupplierName", DbType.String, 1000, model.SupplierName),
                    DBFactory.CreateParameter("?PayTime", DbType.DateTime, model.PayTime),
                    DBFactory.CreateParameter("?Payid", DbType.Int32, model.PayID),
                    DBFactory.CreateParameter("?PayName", DbType.String, model.PayName),
                    DBFactory.CreateParameter("?AuditorID", DbType.Int32, 64, model.AuditorID),
                    DBFactory.CreateParameter("?AuditorName", DbType.String, 32, model.AuditorName),
                    DBFactory.CreateParameter("?total", DbType.Decimal, 64, model.Total),
                    DBFactory.CreateParameter("?Remark", DbType.String, model.Remark),
                    DBFactory.CreateParameter("?Zt", DbType.String, model.ZT)
                };
            int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text,
            parameters);
            return result > 0;
        }

        /// <summary>
        /// Overwrites every field of the payment header whose SpmNo matches, and returns true when
        /// a row changed.
        /// </summary>
        public bool UpdatePayMain(JXC_Trd_SupplierPayMain model)
        {
            #region sql
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update jxc_trd_SupplierPayMain set ");
            strSql.Append("CreateTime=?CreateTime,");
            strSql.Append("CreatorId=?CreatorId,");
            strSql.Append("Payid=?Payid,");
            strSql.Append("SupplerId=?SupplerId,");
            strSql.Append("SupplierName=?SupplierName,");
            strSql.Append("PayTime=?PayTime,");
            strSql.Append("Payid=?Payid,");
            strSql.Append("PayName=?PayName,");
            strSql.Append("AuditorID=?AuditorID,");
            strSql.Append("AuditorName=?AuditorName,");
            strSql.Append("Total=?Total,");
            strSql.Append("Zt=?Zt,");
            strSql.Append("Remark=?Remark");
            strSql.Append(" where SpmNo=?SpmNo ");
            #endregion

            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?CreateTime", DbType.DateTime, model.CreateTime),
                    DBFactory.CreateParameter("?CreatorId", DbType.Int32, 32, model.CreateorId),
                    DBFactory.CreateParameter("?SupplerId", DbType.String, model.SupplerId),
                    DBFactory.CreateParameter("?SupplierName", DbType.String, 1000, model.SupplierName),
                    DBFactory.CreateParameter("?PayTime", DbType.DateTime, model.PayTime),
                    DBFactory.CreateParameter("?Payid", DbType.Int32, model.PayID),
                    DBFactory.CreateParameter("?PayName", DbType.String, model.PayName),
                    DBFactory.CreateParameter("?AuditorID", DbType.Int32, 64, model.AuditorID),
                    DBFactory.CreateParameter("?AuditorName", DbType.String, 32, model.AuditorName),
                    DBFactory.CreateParameter("?total", DbType.Decimal, 64, model.Total),
                    DBFactory.CreateParameter("?Zt", DbType.String, model.ZT),
                    DBFactory.CreateParameter("?Remark", DbType.String, model.Remark),
                    DBFactory.CreateParameter("?SpmNo", DbType.String, 36, model.SpmNo)
                };
            int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return result > 0;
        }

        /// <summary>
        /// Returns all detail rows of one payment. purNo holds the SpmNo.
        /// </summary>
        public List<JXC_Trd_SupplierPayList> GetSupplierPayList(string purNo)
        {
            string sql = "select * from jxc_trd_SupplierPayList where SpmNo=?SpmNo";
            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?SpmNo", DbType.String, purNo)
                };
            return DBHelper.ReaderToList<JXC_Trd_SupplierPayList>(sql, CommandType.Text, parameters);
        }

        /// <summary>
        /// Counts detail rows, with query as an optional raw SQL condition. A null or empty query
        /// counts the whole table.
        /// </summary>
        public int GetPurchaseListCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(*) ");
            strSql.Append(" from jxc_trd_SupplierPayList ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append("where " + query);
            }

            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim());
            int count = Convert.ToInt32(obj);
            if (count > 100)
            {
                count = (int)(count * Global.Instance.SpecialCount);
            }

            return count;
        }

        /// <summary>
        /// Returns detail rows as a DataSet, with optional raw WHERE and ORDER BY fragments. Both
        /// must be non-null because Trim is called on them.
        /// </summary>
        public DataSet GetPurchaseListDataSet(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from jxc_trd_SupplierPayList ");
            if (query.Trim() != "")
            {
                strSql.Append(" where " + query);
            }

            if (order.Trim() != "")
            {
                strSql.Append(" order by " + order);
            }

            return DBHelper.GetDataSet(strSql.ToString().Trim());
        }

        /// <summary>
        /// Returns one page of purchase-list rows with optional raw condition and order. Null or
        /// blank values for either are skipped.
        /// </summary>
        public List<JXC_Trd_PurchaseList> GetPurchaseList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // Each row gets PurManName from its purchase header by PurNo and OnMarketHolder from
            // the first goods record with its goodcode.
            strSql.Append("select * ,(select PurManName  from  jxc_trd_purchasemain as m where m.PurNo=JXC_Trd_PurchaseList.PurNo) as PurManName");
            strSql.Append(",(select OnMarketHolder from jxc_good_baseinfo where jxc_good_baseinfo.goodCode=JXC_Trd_PurchaseList.goodcode limit 0,1) as OnMarketHolder");
            strSql.Append("  from JXC_Trd_PurchaseList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_PurchaseList>(strSql.ToString().Trim());
        }

        /// <summary>
        /// Returns, without running, a DELETE of one detail row by the model's Id.
        /// </summary>
        public string GetListDelSql(JXC_Trd_PurchaseList model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from jxc_trd_SupplierPayList ");
            strSql.Append(" where ID= '" + EscapeSqlValue(model.Id) + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// Removes a payment: its detail rows first, then its header, both given to
        /// DBHelper.ExecuteNonQueryTran as one batch. The result is that call's boolean.
        /// </summary>
        public bool Delete(string No)
        {
            List<string> listSql = new List<string>();
            listSql.Add(" delete from jxc_trd_SupplierPayList where SpmNo='" + EscapeSqlValue(No) + "' ;");

            listSql.Add(" delete from jxc_trd_SupplierPayMain where SpmNo='" + EscapeSqlValue(No) + "' ;");

            return DBHelper.ExecuteNonQueryTran(listSql);
        }

        /// <summary>
        /// Returns, without running, an UPDATE that sets the goods code of one detail row chosen by
        /// ID.
        /// </summary>
        public string GetListUpdateSql(string ID, string GoodCode)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("update jxc_trd_SupplierPayList set ");

            strSql.Append(" GoodCode = '" + EscapeSqlValue(GoodCode) + "'  where ");

            strSql.Append(" ID = '" + EscapeSqlValue(ID) + "' ");

            return strSql.ToString();
        }

        /// <summary>
        /// Turns any value into text for a single-quoted SQL literal. Null or empty becomes "", so
        /// the literal becomes ''.
        /// </summary>
        private static string EscapeSqlValue(object value)
        {
            string text = Convert.ToString(value);
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            // Backslashes are doubled first, then single quotes. For example, a'b\c becomes
            // a''b\\c.
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns the payment header with the latest PayTime, mapped into JXC_Trd_PurchaseMain. An
        /// empty table gives a null maximum, which matches no row.
        /// </summary>
        public JXC_Trd_PurchaseMain GetLastPurchaseMainModel()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from jxc_trd_SupplierPayMain ");
            strSql.Append(" where PayTime=(");
            strSql.Append(" select max(PayTime) from jxc_trd_SupplierPayMain ");
            strSql.Append(" )");
            return DBHelper.ReaderToModel<JXC_Trd_PurchaseMain>(strSql.ToString().Trim());
        }

        /// <summary>
        /// For one goods code, returns the lowest positive purchase price per supplier among
        /// purchases strictly after nearTime, cheapest supplier first.
        /// </summary>
        public List<JXC_Trd_PurchaseList> GetMinPricePurchaseList(string goodCode,DateTime nearTime, decimal price)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *");
            strSql.Append(" from (");
            strSql.Append("select GoodName, SupplierID,SupplierName,Min(Price) as Price,PurTime,Quantity,TotalAmt,PurNo");
            strSql.Append(" from jxc_trd_purchaselist");
            strSql.Append(" where GoodCode=?goodCode AND PurTime>?nearTime");
            // Grouping by SupplierID gives one row per supplier, and Min(Price) is that supplier's
            // lowest positive price. Prices of 0 or less are left out before grouping.
            strSql.Append(" and Price>0 group by SupplierID");
            strSql.Append(") as a");
            strSql.Append(" order by a.Price");
            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?goodCode", DbType.String, goodCode),
                    DBFactory.CreateParameter("?nearTime", DbType.DateTime, nearTime)
                };
            return DBHelper.ReaderToList<JXC_Trd_PurchaseList>(strSql.ToString(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Loads one role-permission record by ID. The nullable ID is passed to the parameter as
        /// is.
        /// </summary>
        public JXC_S_RolePermission GetPermissionByID(int? ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_S_RolePermission ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?ID", DbType.Int32, ID)};
            return
                DBHelper.ReaderToModel<JXC_S_RolePermission>
                    (strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Loads the user-role record for UserID through ReaderToModel, which returns a single
        /// object even if the user has several roles.
        /// </summary>
        public JXC_S_UserRole GetUserRoleByID(int? UserID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_S_UserRole ");
            strSql.Append(" where UserID=?UserID  ");
            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?UserID", DbType.Int32, UserID)};
            return
                DBHelper.ReaderToModel<JXC_S_UserRole>
                    (strSql.ToString().Trim(), CommandType.Text, parameters);
        }
    }
}
