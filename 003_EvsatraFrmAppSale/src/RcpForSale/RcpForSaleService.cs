/*
 * Stores prescription records tied to retail sales, reads them and sale lines back, copies the
 * patient's name and ID number onto a sale's header and prescription-handled lines, lists users,
 * and keeps image file records keyed by order ID and type. Inserts and the delete use named ?
 * parameters. The read methods build a select and append the caller's condition and order text
 * verbatim. ExecRcpForSale gathers one header update plus zero or more line updates and hands them
 * to DBHelper.ExecuteNonQueryTran as a single list. The class holds no fields, so calls share no
 * state and need no order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Evsatra.Base.DBUtility;
using System.Data.Common;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.AppSale.RcpForSale
{
    public class RcpForSaleService
    {
        #region 添加处方记录
        /// <summary>
        /// Inserts one row with 23 columns and returns true when at least one row was affected.
        /// </summary>
        public bool Add(Evsatra.Busi.Entity.jxc_trd_rcpforsale model)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_trd_rcpforsale(");
            strSql.Append("ID,HospitalName,DeptID,DeptName,DoctID,DoctName,RcpContent,Remark,CreateTime,CreatorID,CreatorName,SaleNo,IsInnerRcp,DeployID,DeployName,ClientName,Sex,Age,IDNum,Contact,Address,PartyMemberID,PartyMemberName");
            strSql.Append(") values (");
            strSql.Append("?ID,?HospitalName,?DeptID,?DeptName,?DoctID,?DoctName,?RcpContent,?Remark,?CreateTime,?CreatorID,?CreatorName,?SaleNo,?IsInnerRcp,?DeployID,?DeployName,?ClientName,?Sex,?Age,?IDNum,?Contact,?Address,?PartyMemberID,?PartyMemberName");
            strSql.Append(") ");

            // Each parameter name must match a placeholder in the values clause, and each string
            // parameter declares its own size (for example 512 for RcpContent, 32 for SaleNo).
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String, 32,model.ID),
					DBFactory.CreateParameter("?HospitalName", DbType.String, 64,model.HospitalName),
					DBFactory.CreateParameter("?DeptID", DbType.Int32,model.DeptID),
					DBFactory.CreateParameter("?DeptName", DbType.String, 32,model.DeptName),
					DBFactory.CreateParameter("?DoctID", DbType.Int32,model.DoctID),
					DBFactory.CreateParameter("?DoctName", DbType.String, 64,model.DoctName),
					DBFactory.CreateParameter("?RcpContent", DbType.String, 512,model.RcpContent),
					DBFactory.CreateParameter("?Remark", DbType.String, 256,model.Remark),
					DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model.CreateTime),
					DBFactory.CreateParameter("?CreatorID", DbType.Int32,model.CreatorID),
					DBFactory.CreateParameter("?CreatorName", DbType.String, 64,model.CreatorName),
					DBFactory.CreateParameter("?SaleNo", DbType.String, 32,model.SaleNo),
					DBFactory.CreateParameter("?IsInnerRcp", DbType.Boolean,model.IsInnerRcp),
					DBFactory.CreateParameter("?DeployID", DbType.Int32,model.DeployID),
					DBFactory.CreateParameter("?DeployName", DbType.String, 64,model.DeployName),
					DBFactory.CreateParameter("?ClientName", DbType.String, 64,model.ClientName),
					DBFactory.CreateParameter("?Sex", DbType.Boolean,model.Sex),
					DBFactory.CreateParameter("?Age", DbType.Int32,model.Age),
					DBFactory.CreateParameter("?IDNum", DbType.String, 32,model.IDNum),
					DBFactory.CreateParameter("?Contact", DbType.String, 64,model.Contact),
					DBFactory.CreateParameter("?Address", DbType.String, 128,model.Address),
					DBFactory.CreateParameter("?PartyMemberID", DbType.Int32,model.PartyMemberID),
					DBFactory.CreateParameter("?PartyMemberName", DbType.String, 64,model.PartyMemberName)};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }
        #endregion
        #region 获取处方记录
        /// <summary>
        /// query is raw condition text placed after where; a null or empty query returns every row
        /// in the table.
        /// </summary>
        public List<Evsatra.Busi.Entity.jxc_trd_rcpforsale> GetRcpforsale(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from jxc_trd_rcpforsale ");

            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            return DBHelper.ReaderToList<Evsatra.Busi.Entity.jxc_trd_rcpforsale>(strSql.ToString().Trim(), CommandType.Text);
        }

        public List<Evsatra.Busi.Entity.JXC_Trd_SaleList> GetSaleList(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_SaleList ");

            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append("  where " + query);
            }
            return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Trd_SaleList>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Returns the newest prescription record: the subquery finds the latest CreateTime among
        /// rows that match query, and the outer where keeps only rows with that time.
        /// </summary>
        public Evsatra.Busi.Entity.jxc_trd_rcpforsale GetSaleModel(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            // query is used twice, once inside the subquery and once after "and", so it must be
            // valid in both places; for example "SaleNo='X'" yields ...FROM jxc_trd_rcpforsale
            // WHERE SaleNo='X') and SaleNo='X'. With an empty query, the time is the latest in the
            // whole table.
            strSql.Append("  from jxc_trd_rcpforsale WHERE CREATETIMe=(SELECT MAX(CREATETIME) FROM jxc_trd_rcpforsale" + (string.IsNullOrEmpty(query) ? "" : " WHERE " + query) + ") ");

            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append("  and " + query);
            }
            return DBHelper.ReaderToModel<Evsatra.Busi.Entity.jxc_trd_rcpforsale>(strSql.ToString().Trim(), CommandType.Text);
        }
        #endregion

        #region 物理执行处方记录以及销售物品的记录
        /// <summary>
        /// Doubles backslashes and single quotes so the value can sit inside a quoted SQL literal;
        /// O'Brien becomes O''Brien and a\b becomes a\\b. A null value stays null, and
        /// concatenation turns it into an empty literal ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }
        private string getRcpForSaleMainSql(jxc_trd_rcpforsale rs)
        {
            // Stamps the patient name and ID number on the sale header row that has the same
            // SaleNo.
            return "update JXC_Trd_SaleMain set RxSaleName = '" + EscapeSql(rs.ClientName) + "' , IdentityCard = '" + EscapeSql(rs.IDNum) + "' where SaleNo = '" + EscapeSql(rs.SaleNo) + "' ";
        }
        /// <summary>
        /// Builds an update for one sale line only when its goods type is marked
        /// IsPrescriptionHandle; otherwise it returns an empty string, which the caller skips.
        /// </summary>
        private string getRcpForSaleListSql(jxc_trd_rcpforsale rs, SaleInfo sale, bool isBatch)
        {
            string strSql;
            // A goods type that cannot be found (null) also falls to the empty-string branch.
            JXC_B_GoodsType model = CommonHandle.GetGoodsType(sale.DrugType);
            if (model != null && model.IsPrescriptionHandle && isBatch)
            {
                // In batch mode the line is matched by sale number, goods code, batch number and
                // price, so only lines of that batch at that price are updated.
                strSql = "update JXC_Trd_SaleList set RxSaleName = '" + EscapeSql(rs.ClientName) + "' , IdentityCard = '" + EscapeSql(rs.IDNum) + "' where SaleNo = '" + EscapeSql(rs.SaleNo) + "' and GoodCode = '" + EscapeSql(sale.GoodCode) + "' and BatchNo = '" + EscapeSql(sale.BatchNo) + "' and Price = " + sale.SalePrice + " ";
            }
            else if (model != null && model.IsPrescriptionHandle && !isBatch)
            {
                // Without batches, every line of this goods code at this price in the sale is
                // updated.
                strSql = "update JXC_Trd_SaleList set RxSaleName = '" + EscapeSql(rs.ClientName) + "' , IdentityCard = '" + EscapeSql(rs.IDNum) + "' where SaleNo = '" + EscapeSql(rs.SaleNo) + "' and GoodCode = '" + EscapeSql(sale.GoodCode) + "' and Price = " + sale.SalePrice + " ";
            }
            else
            {
                strSql = string.Empty;
            }
            return strSql;
        }
        /// <summary>
        /// 执行相关的处方记录
        /// </summary>
        public bool ExecRcpForSale(jxc_trd_rcpforsale rs, List<SaleInfo> list, bool isBatch, out string ErrorMsg)
        {
            // The header update always comes first in the list, and line updates follow in the
            // order of list.
            List<string> sqlList = new List<string>();
            try
            {
                sqlList.Add(getRcpForSaleMainSql(rs));
                // An empty list still runs the header update alone; a null list throws and is
                // caught below.
                foreach (var sale in list)
                {
                    string sql = getRcpForSaleListSql(rs, sale, isBatch);
                    if (!string.IsNullOrEmpty(sql))
                    {
                        sqlList.Add(sql);
                    }
                }
                // The out parameter is set before execution, so a false result from
                // ExecuteNonQueryTran leaves ErrorMsg empty; only an exception sets the failure
                // text.
                ErrorMsg = "";
                return DBHelper.ExecuteNonQueryTran(sqlList);
            }
            catch (Exception)
            {
                ErrorMsg = "保存失败！";
                return false;
            }
        }
        #endregion

        #region 获取用户列表
        /// <summary>
        /// The condition is wrapped in parentheses before order by is added, so or-clauses inside
        /// it stay grouped; a null or whitespace-only query or order is skipped.
        /// </summary>
        public List<JXC_S_User> GetUserList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_S_User ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where (" + query + ")");
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_S_User>(strSql.ToString().Trim(), CommandType.Text);
        }
        #endregion

        #region 图片信息
        /// <summary>
        /// Inserts one image record; it returns true when at least one row was affected.
        /// </summary>
        public bool AddImgFile(JXC_S_ImgFiles model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_s_imgfiles(");
            strSql.Append("ID,OrdID,Type,FileName");
            strSql.Append(") values (");
            strSql.Append("?ID,?OrdID,?Type,?FileName");
            strSql.Append(") ");

            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String, 32,model.ID),
					DBFactory.CreateParameter("?OrdID", DbType.String, 64,model.OrdID),
					DBFactory.CreateParameter("?Type", DbType.String, 32,model.Type),
					DBFactory.CreateParameter("?FileName", DbType.String, 64,model.FileName)};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }

        /// <summary>
        /// Counts image records that match the raw condition, or all image records when query is
        /// empty. Convert.ToInt32 turns the scalar result into an int.
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_s_imgfiles ");

            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }

            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="OrdID">订单ID</param>
        /// <param name="Type">图片类型</param>
        public bool Delete(string OrdID, string Type)
        {

            // Removes every image of the given type for the order, so it returns false when no row
            // matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from jxc_s_imgfiles ");
            strSql.Append(" where OrdID=?OrdID AND  Type=?Type  ");

            DbParameter[] parameters = {
                 DBFactory.CreateParameter("?OrdID",DbType.String,64,OrdID),
                 DBFactory.CreateParameter("?Type",DbType.String,64,Type)
                            };

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }
        /// <summary>
        /// 图片列表获取
        /// </summary>
        public List<JXC_S_ImgFiles> GetList(string query, string order)
        {
            // Names only the four columns that JXC_S_ImgFiles is filled from, unlike the select *
            // queries above.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, OrdID, Type, FileName  ");
            strSql.Append("  from jxc_s_imgfiles ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_S_ImgFiles>(strSql.ToString().Trim(), CommandType.Text);
        }


        #endregion


    }
}
