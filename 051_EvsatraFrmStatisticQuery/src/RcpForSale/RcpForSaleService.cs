/*
 * Builds SQL statements for the sales-receipt statistics screens and runs them through DBHelper.
 * Summary queries join each receipt row to its sale-list rows on SaleNo and group by SaleNo, so
 * each receipt appears once with its summed Payment. Detail queries keep one row per sale-list
 * line. Each view has a count method plus an unpaged and a paged list method that share the same
 * FROM/WHERE text, so a count agrees with the list for the same filter. Filter and sort arrive as
 * SQL fragments appended after "and" or "where" and "order by". The remaining methods handle
 * image-file records, a sale main record looked up by sale number, and reading or updating one
 * receipt by ID. The class keeps no state, and every call builds a fresh statement.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Collections.Generic;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.RcpForSale
{
    /// <summary>
    /// 销售统计-销售回执统计
    /// </summary>		
    public class RcpForSaleService
    {
        #region 销售回执汇总
        /// <summary>
        /// 得到总记录数，用查询条件query
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns></returns>
        public int GetCountAll(string query)
        {
            // The grouped summary query is wrapped as a derived table so that count(1) counts
            // SaleNo groups, not joined rows. For example, receipt A with 3 sale-list lines and
            // receipt B with 1 line give 2, not 4.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from ");
            // The WHERE clause already holds the join condition, so any filter is attached with "
            // and ". This inner select repeats GetListAll's text, which keeps the count in step
            // with the listed rows.
            strSql.Append("(select jxc_trd_rcpforsale.*,sum(Payment) as Payment from jxc_trd_rcpforsale, jxc_trd_salelist where jxc_trd_rcpforsale.SaleNo = jxc_trd_salelist.SaleNo ");
            // A null, empty or whitespace-only filter is skipped, so no trailing "and" is written
            // into the statement.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
            // The derived table needs an alias, here "dataTable", for the outer select to be valid
            // SQL.
            strSql.Append(" GROUP BY jxc_trd_rcpforsale.SaleNo) as dataTable ");
            object Count = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            // ExecuteScalar returns an object, which is converted to int; count(1) always yields a
            // number, including 0 when nothing matches.
            return Convert.ToInt32(Count);
        }

        /// <summary>
        /// 查询结果集合
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>结果数据集</returns>
        public DataSet GetListAll(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // sum(Payment) adds the Payment of every sale-list line that shares the receipt's
            // SaleNo. For example, lines with Payment 100 and 50 give 150 for that receipt.
            strSql.Append("select jxc_trd_rcpforsale.*,sum(Payment) as Payment from jxc_trd_rcpforsale, jxc_trd_salelist where jxc_trd_rcpforsale.SaleNo = jxc_trd_salelist.SaleNo ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
            // GROUP BY has to sit after the filter and before any order by, since SQL requires
            // WHERE, GROUP BY, ORDER BY in that sequence. The sort can therefore use the
            // aggregated Payment column.
            strSql.Append(" GROUP BY jxc_trd_rcpforsale.SaleNo ");
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 分页数据查询，用查询条件query
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="pageSize">记录数</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="order">排序</param>
        /// <returns></returns>
        public DataSet GetListAll(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // Same statement as the unpaged GetListAll, so both list methods return the same rows
            // for the same filter and sort.
            strSql.Append("select jxc_trd_rcpforsale.*,sum(Payment) as Payment from jxc_trd_rcpforsale, jxc_trd_salelist where jxc_trd_rcpforsale.SaleNo = jxc_trd_salelist.SaleNo ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
            strSql.Append(" GROUP BY jxc_trd_rcpforsale.SaleNo ");
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            
            // The clause from ExcuteDataSql.DataPage for pageIndex and pageSize is appended last,
            // after any order by. Paging therefore applies to the grouped, sorted rows, and the
            // count from GetCountAll is the matching total.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));

            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }
        #endregion

        #region 销售回执明细
        /// <summary>
        /// 得到总记录数，用查询条件query
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns></returns>
        public int GetCountDetail(string query)
        {
            StringBuilder strSql = new StringBuilder();
            // Counts joined rows without grouping, so a receipt with 3 sale-list lines counts as
            // 3. This matches the one-row-per-line output of GetListDetail.
            strSql.Append("select count(1) from jxc_trd_rcpforsale, jxc_trd_salelist where jxc_trd_rcpforsale.SaleNo = jxc_trd_salelist.SaleNo ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
            object Count = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(Count);
        }

        /// <summary>
        /// 查询结果集合
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>结果数据集</returns>
        public DataSet GetListDetail(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // GoodCode, GoodName, Style, Factory, Price and Payment come from the sale-list side
            // of the join. Each result row pairs the receipt fields with a single line's goods and
            // amounts.
            strSql.Append("select jxc_trd_rcpforsale.*,GoodCode,GoodName,Style,Factory,Price,Payment from jxc_trd_rcpforsale, jxc_trd_salelist where jxc_trd_rcpforsale.SaleNo = jxc_trd_salelist.SaleNo ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
            // No GROUP BY here, so the sort fragment follows the filter directly.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 分页数据查询，用查询条件query
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="pageSize">记录数</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="order">排序</param>
        /// <returns></returns>
        public DataSet GetListDetail(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select jxc_trd_rcpforsale.*,GoodCode,GoodName,Style,Factory,Price,Payment from jxc_trd_rcpforsale, jxc_trd_salelist where jxc_trd_rcpforsale.SaleNo = jxc_trd_salelist.SaleNo ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            // Same paging step as the summary view, appended after the optional order by.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));

            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }
        #endregion

        #region 获取某个单据类型的数据（供销售回执使用）
        /// <summary>
        /// 在销售订单表中查询此销售号销售主表数据
        /// </summary>
        /// <param name="saleNo">销售号</param>
        /// <returns></returns>
        public JXC_Trd_SaleMain GetSaleMainBySaleNo(string saleNo)
        {
            StringBuilder strSql = new StringBuilder();            
            strSql.Append("select * ");
            strSql.Append(" from jxc_trd_salemain ");
            // saleNo is bound as the ?SaleNo parameter instead of being concatenated into the
            // text.
            strSql.Append(" where SaleNo=?SaleNo");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?SaleNo",DbType.String, saleNo)};
            // ReaderToModel maps the selected row onto a JXC_Trd_SaleMain entity.
            return DBHelper.ReaderToModel<JXC_Trd_SaleMain>(strSql.ToString(), CommandType.Text, parameters);
        }
        #endregion

        #region 图片操作部分
        /// <summary>
        /// 添加图片
        /// </summary>
        /// <param name="model">图片文件实体</param>
        /// <returns>bool</returns>
        public bool AddImgFile(Evsatra.Busi.Entity.JXC_S_ImgFiles model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_s_imgfiles(");
            strSql.Append("ID,OrdID,Type,FileName");
            strSql.Append(") values (");
            strSql.Append("?ID,?OrdID,?Type,?FileName");
            strSql.Append(") ");
            // Each parameter is created with a DbType and a declared length (32 or 64) along with
            // the entity's value, and the names line up with the ?-placeholders in the insert.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.String,32, model.ID),
					DBFactory.CreateParameter("?OrdID",DbType.String,64, model.OrdID),
					DBFactory.CreateParameter("?Type",DbType.String,32, model.Type),
					DBFactory.CreateParameter("?FileName",DbType.String,64, model.FileName)};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            // Reports success when at least one row was inserted.
            return rows > 0;
        }

        /// <summary>
        /// 得到总记录数，用查询条件query
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>总记录数</returns>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_s_imgfiles ");
            // This table has no join, so a supplied filter starts the WHERE clause itself instead
            // of being attached with "and".
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }

            object Count = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(Count);
        }

        /// <summary>
        /// 删除指定单据的图片文件
        /// </summary>
        /// <param name="OrdID">单据ID号</param>
        /// <param name="Type">单据类型</param>
        /// <returns>bool</returns>
        public bool Delete(string OrdID, string Type)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from jxc_s_imgfiles ");
            // Removes every image row for the given OrdID and Type pair.
            strSql.Append(" where OrdID=?OrdID AND  Type=?Type  ");

            DbParameter[] parameters = {
					DBFactory.CreateParameter("?OrdID",DbType.String,64, OrdID),
            DBFactory.CreateParameter("?Type",DbType.String,64, Type)};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            // Returns false when no row matched, for example for an order that has no stored
            // images.
            return rows > 0;
        }

        /// <summary>
        /// 查询结果集合
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>结果数据集</returns>
        public List<Evsatra.Busi.Entity.JXC_S_ImgFiles> GetList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // Only the four columns of JXC_S_ImgFiles are selected, and ReaderToList builds one
            // entity per returned row.
            strSql.Append("select ID, OrdID, Type, FileName  ");
            strSql.Append("  from jxc_s_imgfiles ");
            // An empty filter returns every image record, sorted only if order is given.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_S_ImgFiles>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        #endregion

        #region 销售回执
        /// <summary>
        /// 更新一条销售回执
        /// </summary>
        /// <param name="model">model实体</param>
        /// <returns>bool</returns>
        public bool Update(Evsatra.Busi.Entity.jxc_trd_rcpforsale model)
        {
            // Overwrites every listed receipt column with the model's values, so any field left
            // unset on the model is written as it stands. ID only selects the row and is never
            // changed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update jxc_trd_rcpforsale set ");
            strSql.Append("ClientName=?ClientName,");
            strSql.Append("Sex=?Sex,");
            strSql.Append("IDNum=?IDNum,");
            strSql.Append("Age=?Age,");
            strSql.Append("Contact=?Contact,");
            strSql.Append("Address=?Address,");
            strSql.Append("RcpContent=?RcpContent,");
            strSql.Append("Remark=?Remark,");
            strSql.Append("DeptID=?DeptID,");
            strSql.Append("DeptName=?DeptName,");
            strSql.Append("DoctID=?DoctID,");
            strSql.Append("DoctName=?DoctName,");
            strSql.Append("HospitalName=?HospitalName,");
            strSql.Append("DeployID=?DeployID,");
            strSql.Append("DeployName=?DeployName,");
            strSql.Append("PartyMemberID=?PartyMemberID,");
            strSql.Append("PartyMemberName=?PartyMemberName,");
            strSql.Append("IsInnerRcp=?IsInnerRcp");
            strSql.Append(" where ID=?ID");
            // Placeholders are bound by name. Sex and IsInnerRcp are Boolean, and Age, DeptID,
            // DoctID and DeployID are Int32. The string fields carry declared lengths from 32 to
            // 512.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ClientName",DbType.String,64, model.ClientName),
					DBFactory.CreateParameter("?Sex",DbType.Boolean,model.Sex),
					DBFactory.CreateParameter("?IDNum",DbType.String,32, model.IDNum),
					DBFactory.CreateParameter("?Age",DbType.Int32,model.Age),
					DBFactory.CreateParameter("?Contact",DbType.String,64, model.Contact),
					DBFactory.CreateParameter("?Address",DbType.String,128, model.Address),
					DBFactory.CreateParameter("?RcpContent",DbType.String,512, model.RcpContent),
					DBFactory.CreateParameter("?Remark",DbType.String,256, model.Remark),
					DBFactory.CreateParameter("?DeptID",DbType.Int32,model.DeptID),
					DBFactory.CreateParameter("?DeptName",DbType.String,32, model.DeptName),
					DBFactory.CreateParameter("?DoctID",DbType.Int32,model.DoctID),
					DBFactory.CreateParameter("?DoctName",DbType.String,64, model.DoctName),
					DBFactory.CreateParameter("?HospitalName",DbType.String,64, model.HospitalName),
					DBFactory.CreateParameter("?DeployID",DbType.Int32,model.DeployID),
					DBFactory.CreateParameter("?DeployName",DbType.String,64, model.DeployName),
					DBFactory.CreateParameter("?PartyMemberID",DbType.String,32, model.PartyMemberID),
					DBFactory.CreateParameter("?PartyMemberName",DbType.String,64, model.PartyMemberName),
					DBFactory.CreateParameter("?IsInnerRcp",DbType.Boolean, model.IsInnerRcp),
					DBFactory.CreateParameter("?ID",DbType.String,32, model.ID)};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            // Returns false when no receipt has model.ID.
            return rows > 0;
        }

        /// <summary>
        /// 获取销售回执对象
        /// </summary>
        /// <param name="id">销售回执索引</param>
        /// <returns>销售回执对象</returns>
        public Evsatra.Busi.Entity.jxc_trd_rcpforsale GetRcpForSaleModel(string id)
        {
            StringBuilder strSql = new StringBuilder();
            // Looks up a single receipt by its ID through the ?ID parameter, and ReaderToModel
            // maps the row to the entity.
            strSql.Append("select * from jxc_trd_rcpforsale where id=?ID");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.String, id)};
            return DBHelper.ReaderToModel<Evsatra.Busi.Entity.jxc_trd_rcpforsale>(strSql.ToString(), CommandType.Text, parameters);
        }
        #endregion
    }
}
