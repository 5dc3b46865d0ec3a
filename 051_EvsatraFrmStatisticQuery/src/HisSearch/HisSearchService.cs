/*
 * Reads and writes two tables, jxc_his_buymain and jxc_his_buylist, through DBHelper, with one
 * matching set of count, add, update, delete and list methods for each table. Single-row methods
 * bind values as typed "?name" parameters created by DBFactory. Count, bulk-delete and list
 * methods instead append caller-supplied WHERE and ORDER BY text verbatim. Paged lists add
 * whatever ExcuteDataSql.DataPage returns after the ordering. The class keeps no state between
 * calls, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.HisSearch
{
    /// <summary>
    /// Holds no fields; every method builds its SQL from scratch and runs it at once through the
    /// static DBHelper.
    /// </summary>
    public class HisSearchService
    {
        #region  主表
        #region  命令拼写
        /// <summary>
        /// 根据ID得到一个实体
        /// </summary>
        public jxc_his_buymain GetModel(string ID)
        {
            // The column list is written out by hand and must match the jxc_his_buymain properties
            // that ReaderToModel fills; a column left out here is never populated in the returned
            // model.
            var sql = new StringBuilder();
            sql.Append("select ID, s_ent_address, trans_type, s_ent_name, trans_date, report_user, s_licence_no, s_city_name, s_boro_id, s_boro_name  ");
            sql.Append("  from jxc_his_buymain ");
            sql.Append(" where ID=?ID  ");
            // The "?ID" marker in the SQL text and the parameter name here must match exactly, and
            // the ID is bound as a string of at most 32 characters.
            DbParameter[] dbParameter = { 
				DBFactory.CreateParameter("?ID", DbType.String, 32, ID)
			};
            // Trim only removes the trailing spaces left by the appended fragments; the result is
            // the model ReaderToModel builds from the reader for this ID.
            return DBHelper.ReaderToModel<jxc_his_buymain>(sql.ToString().Trim(), CommandType.Text, dbParameter);
        }

        /// <summary>
        /// 查询记录数
        /// </summary>
        public int GetCount(string query)
        {

            // The query argument is a bare SQL condition without the WHERE keyword, for example
            // "trans_type='1'", which becomes "select count(1) from jxc_his_buymain  where
            // trans_type='1'".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_his_buymain ");
            // A null or empty query leaves out the WHERE clause, so the whole table is counted.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            // No parameters are passed, so any values must already be written into the query text.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);

            // Convert.ToInt32 turns whatever numeric type the provider returns for count(1) into
            // an int.
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(jxc_his_buymain model)
        {
            // All ten columns are inserted, so the caller must set ID before calling Add; nothing
            // here generates a key.
            var sql = new StringBuilder();
            sql.Append("insert into jxc_his_buymain(");
            sql.Append("ID,s_ent_address,trans_type,s_ent_name,trans_date,report_user,s_licence_no,s_city_name,s_boro_id,s_boro_name");
            sql.Append(") values (");
            sql.Append("?ID,?s_ent_address,?trans_type,?s_ent_name,?trans_date,?report_user,?s_licence_no,?s_city_name,?s_boro_id,?s_boro_name");
            sql.Append(") ");
            // Parameters are matched by name, not position, and ID and trans_type are declared
            // with size 32 while the other columns use 64.
            DbParameter[] dbParameter = { 
				DBFactory.CreateParameter("?ID",DbType.String,32,model.ID),
				DBFactory.CreateParameter("?s_ent_address",DbType.String,64,model.s_ent_address),
				DBFactory.CreateParameter("?trans_type",DbType.String,32,model.trans_type),
				DBFactory.CreateParameter("?s_ent_name",DbType.String,64,model.s_ent_name),
				DBFactory.CreateParameter("?trans_date",DbType.String,64,model.trans_date),
				DBFactory.CreateParameter("?report_user",DbType.String,64,model.report_user),
				DBFactory.CreateParameter("?s_licence_no",DbType.String,64,model.s_licence_no),
				DBFactory.CreateParameter("?s_city_name",DbType.String,64,model.s_city_name),
                DBFactory.CreateParameter("?s_boro_id",DbType.String,64,model.s_boro_id),
				DBFactory.CreateParameter("?s_boro_name",DbType.String,64,model.s_boro_name)};
            // The result is true when at least one row was inserted.
            int rows = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), CommandType.Text, dbParameter);
            return rows > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(jxc_his_buymain model)
        {
            // Every column is overwritten with the model's values, so a property left null in the
            // model is written as null and is not kept at its stored value.
            var sql = new StringBuilder();
            sql.Append("update jxc_his_buymain set ");
            // ID is set from the same ?ID parameter that the WHERE clause matches on, so Update
            // can never change a row's key; to change a key, delete the row and add it again.
            sql.Append(" ID = ?ID , ");
            sql.Append(" s_ent_address = ?s_ent_address , ");
            sql.Append(" trans_type = ?trans_type , ");
            sql.Append(" s_ent_name = ?s_ent_name , ");
            sql.Append(" trans_date = ?trans_date , ");
            sql.Append(" report_user = ?report_user , ");
            sql.Append(" s_licence_no = ?s_licence_no , ");
            sql.Append(" s_city_name = ?s_city_name , ");
            sql.Append(" s_boro_id = ?s_boro_id , ");
            sql.Append(" s_boro_name = ?s_boro_name  ");
            // Only the row whose ID equals model.ID is updated.
            sql.Append(" where ID=?ID  ");
            DbParameter[] dbParameter = { 
					DBFactory.CreateParameter("?ID",DbType.String,32,model.ID),
					DBFactory.CreateParameter("?s_ent_address",DbType.String,64,model.s_ent_address),
					DBFactory.CreateParameter("?trans_type",DbType.String,32,model.trans_type),
					DBFactory.CreateParameter("?s_ent_name",DbType.String,64,model.s_ent_name),
					DBFactory.CreateParameter("?trans_date",DbType.String,64,model.trans_date),
					DBFactory.CreateParameter("?report_user",DbType.String,64,model.report_user),
					DBFactory.CreateParameter("?s_licence_no",DbType.String,64,model.s_licence_no),
					DBFactory.CreateParameter("?s_city_name",DbType.String,64,model.s_city_name),
                    DBFactory.CreateParameter("?s_boro_id",DbType.String,64,model.s_boro_id),
					DBFactory.CreateParameter("?s_boro_name",DbType.String,64,model.s_boro_name)};
            // An ID that matches no row updates nothing and returns false, not an error.
            int rows = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), CommandType.Text, dbParameter);
            return rows > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string ID)
        {
            // Removes at most the single row whose key matches.
            var sql = new StringBuilder();
            sql.Append("delete from jxc_his_buymain ");
            sql.Append(" where ID=?ID  ");
            DbParameter[] dbParameter = { 
				DBFactory.CreateParameter("?ID",DbType.String,32,ID)};
            // The result is false when no row had this ID.
            int rows = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), CommandType.Text, dbParameter);
            return rows > 0;
        }

        /// <summary>
        /// 按条件删除数据
        /// </summary>
        public bool DeleteData(string query)
        {
            // The query condition is appended verbatim, in the same way as in GetCount.
            var sql = new StringBuilder();
            sql.Append("delete from jxc_his_buymain ");
            // A null or whitespace-only query drops the WHERE clause, and the statement then
            // deletes every row in jxc_his_buymain.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query );
            }
            // The result is true when any row was removed, whatever the number.
            int rows = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), CommandType.Text, null);
            return rows > 0;
        }

        /// <summary>
        /// 得到数据列表
        /// </summary>
        public List<jxc_his_buymain> GetList(string query, string order)
        {

            // The same ten columns as GetModel, so each list item is filled the same way as a
            // single model.
            var sql = new StringBuilder();
            sql.Append("select ID, s_ent_address, trans_type, s_ent_name, trans_date, report_user, s_licence_no, s_city_name, s_boro_id, s_boro_name  ");
            sql.Append("  from jxc_his_buymain ");
            // A null or blank query gives an unfiltered list.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query );
            }
            // The order argument is raw ORDER BY text such as "trans_date desc"; when it is empty,
            // the row order is whatever the database returns.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }

            // The result is a List of jxc_his_buymain built by ReaderToList from every row the
            // statement returns.
            return DBHelper.ReaderToList<jxc_his_buymain>(sql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 得到分页数据列表
        /// </summary>
        public List<jxc_his_buymain> GetList(string query, int pageIndex, int pageSize, string order)
        {
            // Builds the same SELECT as the unpaged GetList and then adds paging to the end.
            var sql = new StringBuilder();
            sql.Append("select ID, s_ent_address, trans_type, s_ent_name, trans_date, report_user, s_licence_no, s_city_name, s_boro_id, s_boro_name  ");
            sql.Append("  from jxc_his_buymain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query );
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            // The paging fragment must come last, after WHERE and ORDER BY; without an order the
            // pages are not guaranteed to be stable between calls.
            sql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            // Only the rows of the requested page are read into the list, as DataPage(pageIndex,
            // pageSize) restricts them.
            return DBHelper.ReaderToList<jxc_his_buymain>(sql.ToString().Trim(), CommandType.Text, null);
        }
        #endregion
        #endregion

        #region  明细表
        #region  命令拼写
        /// <summary>
        /// 根据ID得到一个实体
        /// </summary>
        public jxc_his_buylist GetModelDetail(string ID)
        {
            // These seventeen columns mirror the jxc_his_buylist properties; the detail methods
            // below repeat the structure of the main-table methods for this table.
            var sql = new StringBuilder();
            sql.Append("select ID, form, lot_num, uom, trans_amount, prices, trans_num, report_amount, validate_date, MainID, trans_type, pass_num, goods_name, drug_name, goods_menu, drug_ename, standard  ");
            sql.Append("  from jxc_his_buylist ");
            sql.Append(" where ID=?ID  ");
            DbParameter[] dbParameter = { 
				DBFactory.CreateParameter("?ID", DbType.String, 32, ID)
			};
            // Returns the detail model that ReaderToModel builds from the row with the given ID.
            return DBHelper.ReaderToModel<jxc_his_buylist>(sql.ToString().Trim(), CommandType.Text, dbParameter);
        }

        /// <summary>
        /// 查询记录数
        /// </summary>
        public int GetCountDetail(string query)
        {

            // The query is the same bare condition as in GetCount, applied to jxc_his_buylist.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_his_buylist ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);

            // Like GetCount, the scalar count is converted to int.
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool AddDetail(jxc_his_buylist model)
        {
            // MainID is stored exactly as given, and nothing here checks that a matching
            // jxc_his_buymain row exists.
            var sql = new StringBuilder();
            sql.Append("insert into jxc_his_buylist(");
            sql.Append("ID,form,lot_num,uom,trans_amount,prices,trans_num,report_amount,validate_date,MainID,trans_type,pass_num,goods_name,drug_name,goods_menu,drug_ename,standard");
            sql.Append(") values (");
            sql.Append("?ID,?form,?lot_num,?uom,?trans_amount,?prices,?trans_num,?report_amount,?validate_date,?MainID,?trans_type,?pass_num,?goods_name,?drug_name,?goods_menu,?drug_ename,?standard");
            sql.Append(") ");
            // All values are bound as strings, including amounts, prices and dates, so the caller
            // formats them before calling; ID, MainID and trans_type are declared with size 32 and
            // the rest with 64.
            DbParameter[] dbParameter = { 
				DBFactory.CreateParameter("?ID",DbType.String,32,model.ID),
				DBFactory.CreateParameter("?form",DbType.String,64,model.form),
				DBFactory.CreateParameter("?lot_num",DbType.String,64,model.lot_num),
				DBFactory.CreateParameter("?uom",DbType.String,64,model.uom),
				DBFactory.CreateParameter("?trans_amount",DbType.String,64,model.trans_amount),
				DBFactory.CreateParameter("?prices",DbType.String,64,model.prices),
				DBFactory.CreateParameter("?trans_num",DbType.String,64,model.trans_num),
				DBFactory.CreateParameter("?report_amount",DbType.String,64,model.report_amount),
				DBFactory.CreateParameter("?validate_date",DbType.String,64,model.validate_date),
				DBFactory.CreateParameter("?MainID",DbType.String,32,model.MainID),
				DBFactory.CreateParameter("?trans_type",DbType.String,32,model.trans_type),
				DBFactory.CreateParameter("?pass_num",DbType.String,64,model.pass_num),
				DBFactory.CreateParameter("?goods_name",DbType.String,64,model.goods_name),
				DBFactory.CreateParameter("?drug_name",DbType.String,64,model.drug_name),
				DBFactory.CreateParameter("?goods_menu",DbType.String,64,model.goods_menu),
				DBFactory.CreateParameter("?drug_ename",DbType.String,64,model.drug_ename),
                DBFactory.CreateParameter("?standard",DbType.String,64,model.standard)};
            // The result is true when at least one row was inserted.
            int rows = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), CommandType.Text, dbParameter);
            return rows > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool UpdateDetail(jxc_his_buylist model)
        {
            // Overwrites all seventeen columns of the detail row with the model's current values.
            var sql = new StringBuilder();
            sql.Append("update jxc_his_buylist set ");
            sql.Append(" ID = ?ID , ");
            sql.Append(" form = ?form , ");
            sql.Append(" lot_num = ?lot_num , ");
            sql.Append(" uom = ?uom , ");
            sql.Append(" trans_amount = ?trans_amount , ");
            sql.Append(" prices = ?prices , ");
            sql.Append(" trans_num = ?trans_num , ");
            sql.Append(" report_amount = ?report_amount , ");
            sql.Append(" validate_date = ?validate_date , ");
            // A detail row can be moved to another MainID here, because the column is rewritten
            // from the model.
            sql.Append(" MainID = ?MainID , ");
            sql.Append(" trans_type = ?trans_type , ");
            sql.Append(" pass_num = ?pass_num , ");
            sql.Append(" goods_name = ?goods_name , ");
            sql.Append(" drug_name = ?drug_name , ");
            sql.Append(" goods_menu = ?goods_menu , ");
            sql.Append(" drug_ename = ?drug_ename , ");
            sql.Append(" standard = ?standard  ");
            sql.Append(" where ID=?ID  ");
            // The parameter set is the same as in AddDetail, with the same names and sizes, so
            // adding a column means editing both arrays and both SQL strings.
            DbParameter[] dbParameter = { 
					DBFactory.CreateParameter("?ID",DbType.String,32,model.ID),
					DBFactory.CreateParameter("?form",DbType.String,64,model.form),
					DBFactory.CreateParameter("?lot_num",DbType.String,64,model.lot_num),
					DBFactory.CreateParameter("?uom",DbType.String,64,model.uom),
					DBFactory.CreateParameter("?trans_amount",DbType.String,64,model.trans_amount),
					DBFactory.CreateParameter("?prices",DbType.String,64,model.prices),
					DBFactory.CreateParameter("?trans_num",DbType.String,64,model.trans_num),
					DBFactory.CreateParameter("?report_amount",DbType.String,64,model.report_amount),
					DBFactory.CreateParameter("?validate_date",DbType.String,64,model.validate_date),
					DBFactory.CreateParameter("?MainID",DbType.String,32,model.MainID),
					DBFactory.CreateParameter("?trans_type",DbType.String,32,model.trans_type),
					DBFactory.CreateParameter("?pass_num",DbType.String,64,model.pass_num),
					DBFactory.CreateParameter("?goods_name",DbType.String,64,model.goods_name),
					DBFactory.CreateParameter("?drug_name",DbType.String,64,model.drug_name),
					DBFactory.CreateParameter("?goods_menu",DbType.String,64,model.goods_menu),
					DBFactory.CreateParameter("?drug_ename",DbType.String,64,model.drug_ename),
                    DBFactory.CreateParameter("?standard",DbType.String,64,model.standard)};
            // The result is false when no row had model.ID, since ID is reassigned to its own
            // value and only the other columns change.
            int rows = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), CommandType.Text, dbParameter);
            return rows > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteDetail(string ID)
        {
            // Deletes one detail row by its key and leaves other rows with the same MainID
            // untouched.
            var sql = new StringBuilder();
            sql.Append("delete from jxc_his_buylist ");
            sql.Append(" where ID=?ID  ");
            DbParameter[] dbParameter = { 
				DBFactory.CreateParameter("?ID",DbType.String,32,ID)};
            int rows = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), CommandType.Text, dbParameter);
            return rows > 0;
        }

        /// <summary>
        /// 按条件删除数据
        /// </summary>
        public bool DeleteDataDetail(string query)
        {
            // Conditional delete for detail rows, for example "MainID='…'" to remove all lines
            // that share one MainID value.
            var sql = new StringBuilder();
            sql.Append("delete from jxc_his_buylist ");
            // A null or blank query removes every row in jxc_his_buylist.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            // Returns true when any row was deleted.
            int rows = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), CommandType.Text, null);
            return rows > 0;
        }

        /// <summary>
        /// 得到数据列表
        /// </summary>
        public List<jxc_his_buylist> GetListDetail(string query, string order)
        {

            // The query and order text follow the same rules as in GetList for the main table.
            var sql = new StringBuilder();
            sql.Append("select ID, form, lot_num, uom, trans_amount, prices, trans_num, report_amount, validate_date, MainID, trans_type, pass_num, goods_name, drug_name, goods_menu, drug_ename, standard  ");
            sql.Append("  from jxc_his_buylist ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }

            // The result is the jxc_his_buylist rows that match, in the given order when one was
            // given.
            return DBHelper.ReaderToList<jxc_his_buylist>(sql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 得到分页数据列表
        /// </summary>
        public List<jxc_his_buylist> GetListDetail(string query, int pageIndex, int pageSize, string order)
        {
            // This is the paged form of GetListDetail and builds the same SELECT first.
            var sql = new StringBuilder();
            sql.Append("select ID, form, lot_num, uom, trans_amount, prices, trans_num, report_amount, validate_date, MainID, trans_type, pass_num, goods_name, drug_name, goods_menu, drug_ename, standard  ");
            sql.Append("  from jxc_his_buylist ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            // The paging text from ExcuteDataSql.DataPage is added after any ORDER BY, as in the
            // main-table paged list.
            sql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            // Only rows in the requested page reach the returned list.
            return DBHelper.ReaderToList<jxc_his_buylist>(sql.ToString().Trim(), CommandType.Text, null);
        }
        #endregion
        #endregion
    }
}
