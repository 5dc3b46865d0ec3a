/*
 * Reads and writes company records in the jxc_s_corpinfo table, plus three standardization
 * settings kept as name/value rows in jxc_s_dataparam. Each method builds a SQL string, attaches
 * typed parameters made by DBFactory.CreateParameter, and hands both to a DBHelper call.
 * ReaderToModel or ReaderToList map rows to JXC_S_CorpInfo objects, ExecuteScalar returns a count,
 * and ExecuteNonQuery returns affected rows, which writes turn into a bool that is true when at
 * least one row changed. The class keeps no state, so its methods can be called in any order. The
 * count and list methods put caller-supplied filter and sort text straight into the SQL.
 */
using System;
using System.Data;
using System.Text;
using System.Data.Common;
using System.Collections.Generic;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
namespace Evsatra.Common.UserDataCrl.CorpInfo
{
    /// <summary>
    /// 加盟商 数据访问类:
    /// </summary>
    public class JXC_S_CorpInfoService
    {
        #region Model
        
        /// <summary>
        /// 数据库实体Model
        /// </summary>	
        public JXC_S_CorpInfo GetModel(string ID)
        {
            // Looks up one record by ID; the ?ID placeholder is bound as a string of size 128, the
            // same size Add uses for that column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from jxc_s_corpinfo ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,128, ID)			};

            // ReaderToModel maps the returned row to a JXC_S_CorpInfo; Trim removes the trailing
            // spaces left by the appended fragments.
            return DBHelper.ReaderToModel<JXC_S_CorpInfo>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        /// <summary>
        /// 本企业信息 (the first company record), null when none is saved
        /// </summary>
        public JXC_S_CorpInfo GetModel()
        {
            // limit 0,1 skips no rows and returns at most one; with no order by, which record
            // comes back when several exist depends on the table's natural order.
            return DBHelper.ReaderToModel<JXC_S_CorpInfo>("select * from jxc_s_corpinfo limit 0,1", CommandType.Text, null);
        }

        /// <summary>
        /// 保存企业经营范围
        /// </summary>
        public bool UpdateCorpProducts(string corpCode, string products)
        {
            // Unlike Add and Update, these parameters are created without a size.
            DbParameter[] parameters = {
                    DBFactory.CreateParameter("?Products", DbType.String, products),
                    DBFactory.CreateParameter("?CorpCode", DbType.String, corpCode) };
            // Returns false when no row has that CorpCode, because ExecuteNonQuery then reports
            // zero rows; if several rows match, they all receive the same Products.
            return DBHelper.ExecuteNonQuery("update jxc_s_corpinfo set Products=?Products where CorpCode=?CorpCode", CommandType.Text, parameters) > 0;
        }
        /// <summary>
        /// 定点药店的贯标信息 (药师编码, 机构名称, 机构编码), kept as system parameters under the company record's names
        /// </summary>
        public bool AddYbDataParam(string standDrugCode, string standOrgName, string standOrgCode)
        {
            // Each row of this 3-by-3 array holds a parameter name, its value and a comment text;
            // GetLength(0) is 3, so the loop runs three times.
            string[,] items = { { "StandDrugCode", standDrugCode, "贯标药师编码" }, { "StandOrgName", standOrgName, "贯标机构名称" }, { "StandOrgCode", standOrgCode, "贯标机构编码" } };
            for (int i = 0; i < items.GetLength(0); i++)
            {
                // The ?? turns a null value into an empty string, so neither statement binds null;
                // the same parameter array serves both statements, and the update simply leaves
                // ?Comment unused.
                DbParameter[] parameters = {
                    DBFactory.CreateParameter("?ColumnName", DbType.String, items[i, 0]),
                    DBFactory.CreateParameter("?ColumnValue", DbType.String, items[i, 1] ?? ""),
                    DBFactory.CreateParameter("?Comment", DbType.String, items[i, 2]) };
                // Update first, insert as a fallback: because && short-circuits, the insert runs
                // only when the update matched no rows. On a first save StandOrgName has no row,
                // so the update returns 0 and the insert adds it with ColumnType 'String'; on a
                // later save the update returns 1 and the insert is skipped.
                if (DBHelper.ExecuteNonQuery("update jxc_s_dataparam set ColumnValue=?ColumnValue where ColumnName=?ColumnName", CommandType.Text, parameters) == 0
                    && DBHelper.ExecuteNonQuery("insert into jxc_s_dataparam(Comment,ColumnName,ColumnValue,ColumnType) values (?Comment,?ColumnName,?ColumnValue,'String')", CommandType.Text, parameters) == 0)
                {
                    // Stops at the first item that could be neither updated nor inserted; items
                    // written earlier in the loop stay saved, because this method opens no
                    // transaction.
                    return false;
                }
            }
            // Reached only when all three names were either updated or inserted.
            return true;
        }
        /// <summary>
        /// 记录条数
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_s_corpinfo ");
            // A null or empty query counts every row; otherwise query becomes the whole where
            // clause, so "AreaCode='01'" gives select count(1) from jxc_s_corpinfo where
            // AreaCode='01'. Unlike GetList, a whitespace-only query is not trimmed away here.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            Object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            // count(1) always yields a single row, so obj holds a number that Convert.ToInt32
            // turns into the result.
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// 加盟商新增
        /// </summary>
        public bool Add(JXC_S_CorpInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_s_corpinfo(");
            // The column list and the placeholder list must match in order and length, 25 entries
            // each; a new column has to go into both strings and into the parameter array.
            strSql.Append("ID,LinkName,LinkTel,Mobile,QQ,MSN,Email,Products,CorpName,CorpCode,OrgDeptNo,CorpPassword,AreaCode,AreaName,CorpAdress,License,CorpTypeCode,CorpTypeName,IsFixedCorp,HDDSeri,UpdateAddress,LtAddress,status,MACAddress,ZDCount");
            strSql.Append(") values (");
            strSql.Append("?ID,?LinkName,?LinkTel,?Mobile,?QQ,?MSN,?Email,?Products,?CorpName,?CorpCode,?OrgDeptNo,?CorpPassword,?AreaCode,?AreaName,?CorpAdress,?License,?CorpTypeCode,?CorpTypeName,?IsFixedCorp,?HDDSeri,?UpdateAddress,?LtAddress,?status,?MACAddress,?ZDCount");
            strSql.Append(") ");

            // The sizes here match those in Update and UpdateCorpInfo; status and ZDCount are
            // bound as Int32, IsFixedCorp as Boolean, and all others as strings.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.String,128, model.ID),
					DBFactory.CreateParameter("?LinkName",DbType.String,32, model.LinkName),
					DBFactory.CreateParameter("?LinkTel",DbType.String,32, model.LinkTel),
					DBFactory.CreateParameter("?Mobile",DbType.String,32, model.Mobile),
					DBFactory.CreateParameter("?QQ",DbType.String,32, model.QQ),
					DBFactory.CreateParameter("?MSN",DbType.String,32, model.MSN),
					DBFactory.CreateParameter("?Email",DbType.String,32, model.Email),
					DBFactory.CreateParameter("?Products",DbType.String,512, model.Products),
					DBFactory.CreateParameter("?CorpName",DbType.String,64, model.CorpName),
					DBFactory.CreateParameter("?CorpCode",DbType.String,32, model.CorpCode),
					DBFactory.CreateParameter("?OrgDeptNo",DbType.String,64, model.OrgDeptNo),
					DBFactory.CreateParameter("?CorpPassword",DbType.String,32, model.CorpPassword),
					DBFactory.CreateParameter("?AreaCode",DbType.String,8, model.AreaCode),
					DBFactory.CreateParameter("?AreaName",DbType.String,128, model.AreaName),
					DBFactory.CreateParameter("?CorpAdress",DbType.String,128, model.CorpAdress),
					DBFactory.CreateParameter("?License",DbType.String,32, model.License),
					DBFactory.CreateParameter("?CorpTypeCode",DbType.String,64, model.CorpTypeCode),
					DBFactory.CreateParameter("?CorpTypeName",DbType.String,64, model.CorpTypeName),
					DBFactory.CreateParameter("?IsFixedCorp",DbType.Boolean, model.IsFixedCorp),
					DBFactory.CreateParameter("?HDDSeri",DbType.String,256, model.HDDSeri),
					DBFactory.CreateParameter("?UpdateAddress",DbType.String,128,model.UpdateAddress),
					DBFactory.CreateParameter("?LtAddress",DbType.String,128, model.LtAddress),
					DBFactory.CreateParameter("?status",DbType.Int32, model.Status),
					DBFactory.CreateParameter("?MACAddress",DbType.String,64,model.MACAddress),
					DBFactory.CreateParameter("?ZDCount",DbType.Int32,model.ZDCount)
					};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            // True when the insert added a row.
            return (rows > 0);
        }
        /// <summary>
        /// 加盟商修改
        /// </summary>
        public bool Update(JXC_S_CorpInfo model)
        {
            // Rewrites the contact, name, code, password, area, license and type columns from
            // model; ID and the fields that UpdateCorpInfo sets (UpdateAddress, LtAddress, status,
            // MACAddress, ZDCount) are not touched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update jxc_s_corpinfo set ");
            strSql.Append(" LinkName = ?LinkName , ");
            strSql.Append(" LinkTel = ?LinkTel , ");
            strSql.Append(" Mobile = ?Mobile , ");
            strSql.Append(" QQ = ?QQ , ");
            strSql.Append(" MSN = ?MSN , ");
            strSql.Append(" Email = ?Email , ");
            strSql.Append(" Products = ?Products , ");
            strSql.Append(" CorpName = ?CorpName , ");
            strSql.Append(" CorpCode = ?CorpCode , ");
            strSql.Append(" OrgDeptNo = ?OrgDeptNo , ");
            strSql.Append(" CorpPassword = ?CorpPassword , ");
            strSql.Append(" AreaCode = ?AreaCode , ");
            strSql.Append(" AreaName = ?AreaName , ");
            strSql.Append(" CorpAdress = ?CorpAdress , ");
            strSql.Append(" License = ?License  ,");
            strSql.Append(" CorpTypeCode= ?CorpTypeCode ,");
            strSql.Append(" CorpTypeName= ?CorpTypeName ,");
            // The last assignment has no trailing comma, because a comma before the end of the set
            // list would make the SQL invalid.
            strSql.Append(" IsFixedCorp= ?IsFixedCorp ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?LinkName",DbType.String,32, model.LinkName),
					DBFactory.CreateParameter("?LinkTel",DbType.String,32, model.LinkTel),
					DBFactory.CreateParameter("?Mobile",DbType.String,32, model.Mobile),
					DBFactory.CreateParameter("?QQ",DbType.String,32, model.QQ),
					DBFactory.CreateParameter("?MSN",DbType.String,32, model.MSN),
					DBFactory.CreateParameter("?Email",DbType.String,32, model.Email),
					DBFactory.CreateParameter("?Products",DbType.String,512, model.Products),
					DBFactory.CreateParameter("?CorpName",DbType.String,64, model.CorpName),
					DBFactory.CreateParameter("?CorpCode",DbType.String,32, model.CorpCode),
					DBFactory.CreateParameter("?OrgDeptNo",DbType.String,64, model.OrgDeptNo),
					DBFactory.CreateParameter("?CorpPassword",DbType.String,32, model.CorpPassword),
					DBFactory.CreateParameter("?AreaCode",DbType.String,8, model.AreaCode),
					DBFactory.CreateParameter("?AreaName",DbType.String,128, model.AreaName),
					DBFactory.CreateParameter("?CorpAdress",DbType.String,128, model.CorpAdress),
					DBFactory.CreateParameter("?License",DbType.String,32, model.License),
					DBFactory.CreateParameter("?CorpTypeCode", DbType.String,64, model.CorpTypeCode),
					DBFactory.CreateParameter("?CorpTypeName",DbType.String,64,model.CorpTypeName),
					DBFactory.CreateParameter("?IsFixedCorp", DbType.Boolean, model.IsFixedCorp),
                    
					};

            // rows counts every record the statement changed; any nonzero count gives true.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return (rows > 0);
        }
        /// <summary>
        /// 加盟商修改
        /// </summary>
        public bool UpdateCorpInfo(JXC_S_CorpInfo model)
        {
            // Sets only the address, status, area, license, MACAddress and ZDCount columns on the
            // row found by CorpCode, leaving contact and name data as they are.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update jxc_s_corpinfo set ");
            strSql.Append(" UpdateAddress = ?UpdateAddress , ");
            strSql.Append(" LtAddress = ?LtAddress , ");
            strSql.Append(" status = ?status , ");
            strSql.Append(" AreaCode = ?AreaCode , ");
            strSql.Append(" AreaName = ?AreaName , ");
            strSql.Append(" License = ?License, ");
            strSql.Append(" MACAddress=?MACAddress, ");
            strSql.Append(" ZDCount=?ZDCount ");
            strSql.Append(" where CorpCode=?CorpCode");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?UpdateAddress",DbType.String,128,model.UpdateAddress),
					DBFactory.CreateParameter("?LtAddress",DbType.String,128, model.LtAddress),
					DBFactory.CreateParameter("?status",DbType.Int32, model.Status),
					DBFactory.CreateParameter("?AreaCode",DbType.String,8, model.AreaCode),
					DBFactory.CreateParameter("?AreaName",DbType.String,128, model.AreaName),
					DBFactory.CreateParameter("?License",DbType.String,32, model.License),
					DBFactory.CreateParameter("?CorpCode",DbType.String,32, model.CorpCode),
                    DBFactory.CreateParameter("?MACAddress",DbType.String,64,model.MACAddress),
                    DBFactory.CreateParameter("?ZDCount",DbType.Int32,model.ZDCount)
					};

            // Returns false when no row carries model.CorpCode.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return (rows > 0);
        }
        /// <summary>
        /// 加盟商删除
        /// </summary>
        public bool Delete(int ID)
        {
            // Removes the row whose ID column equals the given ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from jxc_s_corpinfo ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,128, ID)			};

            // False when no row had that ID.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return (rows > 0);
        }
        /// <summary>
        /// 得到数据列表
        /// </summary>
        public List<JXC_S_CorpInfo> GetList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from jxc_s_corpinfo ");
            // Null, empty or whitespace-only query and order values are ignored. Otherwise each is
            // appended as written after where or order by, so callers pass only the condition or
            // the column list, for example order "CorpName desc".
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The parameter list is null because every value is already part of the SQL text.
            return DBHelper.ReaderToList<JXC_S_CorpInfo>(strSql.ToString().Trim(), CommandType.Text, null);

        }
        /// <summary>
        /// 得到数据列表(自定义分页)
        /// </summary>
        public List<JXC_S_CorpInfo> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from jxc_s_corpinfo ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The text that ExcuteDataSql.DataPage returns for pageIndex and pageSize is appended
            // last, after the where and order by parts. The same filter and sort rules apply as in
            // the unpaged GetList.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_S_CorpInfo>(strSql.ToString().Trim(), CommandType.Text, null);

        }

        #endregion  BasicMethod
    }
}
