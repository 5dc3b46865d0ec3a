/*
 * Reads and writes rows of JXC_Gsp_ClearupBucket through DBHelper. Each method builds its
 * statement in a StringBuilder and binds values as ?-named DbParameters made by DBFactory.
 * Single-row operations key on ID, while the count and list methods splice caller-supplied filter
 * and order text directly into the SQL. GetLastBucketCount reads the current count from
 * JXC_Gsp_DressupBucket, and AddListAndLogFlow saves clear records and resets those DressupBucket
 * counts together in one transaction. The class has no fields, so every method stands on its own.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.GSPManage.ClearupBucket
{
    public class ClearupBucketService
    {
        /// <summary>
        /// Looks up one row by ID; DBHelper.ReaderToModel maps the select * columns onto the
        /// entity.
        /// </summary>
        public JXC_Gsp_ClearupBucket GetModel(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select *  ");
			strSql.Append("  from JXC_Gsp_ClearupBucket ");
			strSql.Append(" where ID=?ID  ");
		    DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32,ID)};
		    return DBHelper.ReaderToModel<JXC_Gsp_ClearupBucket>(strSql.ToString().Trim(), CommandType.Text, parameters);
		}
        
        /// <summary>
        /// The query text becomes the where clause verbatim, so it must be valid SQL over this
        /// table's columns. A null or empty query counts every row, and Convert.ToInt32 turns the
        /// scalar into the result.
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Gsp_ClearupBucket ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// Inserts one row from the model's nine data fields; ID and GoodCode are not among the
        /// columns written. Returns true only when the database reports at least one row affected.
        /// </summary>
        public bool Add(JXC_Gsp_ClearupBucket model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into JXC_Gsp_ClearupBucket(");
			strSql.Append("DBData,GoodName,Style,FactoryAddr,Factory,BatchNo,Quantity,OperName,RePsnName");
			strSql.Append(") values (");
			strSql.Append("?DBData,?GoodName,?Style,?FactoryAddr,?Factory,?BatchNo,?Quantity,?OperName,?RePsnName");
            strSql.Append(") ");
		    // The text parameters carry sizes: 128 for names and addresses, and 32 for the batch
		    // number, operator and person names.
		    DbParameter[] parameters = {
						DBFactory.CreateParameter("?DBData", DbType.DateTime,model.DBData),
						DBFactory.CreateParameter("?GoodName", DbType.String,128,model.GoodName),
						DBFactory.CreateParameter("?Style", DbType.String,128,model.Style),
						DBFactory.CreateParameter("?FactoryAddr", DbType.String,128,model.FactoryAddr),
						DBFactory.CreateParameter("?Factory", DbType.String,128,model.Factory),
						DBFactory.CreateParameter("?BatchNo", DbType.String,32,model.BatchNo),
						DBFactory.CreateParameter("?Quantity", DbType.Int32,model.Quantity),
						DBFactory.CreateParameter("?OperName", DbType.String,32,model.OperName),
						DBFactory.CreateParameter("?RePsnName", DbType.String,32,model.RePsnName)};
			int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(),CommandType.Text,parameters);
			return rows > 0;
		}

        /// <summary>
        /// Overwrites all nine data columns of the row whose ID equals model.ID. Returns true only
        /// when at least one row is reported affected.
        /// </summary>
        public bool Update(JXC_Gsp_ClearupBucket model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update JXC_Gsp_ClearupBucket set ");
			strSql.Append(" DBData=?DBData,");
			strSql.Append(" GoodName=?GoodName,");
			strSql.Append(" Style=?Style,");
			strSql.Append(" FactoryAddr=?FactoryAddr,");
			strSql.Append(" Factory=?Factory,");
			strSql.Append(" BatchNo=?BatchNo,");
			strSql.Append(" Quantity=?Quantity,");
			strSql.Append(" OperName=?OperName,");
			strSql.Append(" RePsnName=?RePsnName");
			strSql.Append(" where ID=?ID  ");
		    DbParameter[] parameters = {
						DBFactory.CreateParameter("?ID", DbType.Int32,model.ID),
						DBFactory.CreateParameter("?DBData", DbType.DateTime,model.DBData),
						DBFactory.CreateParameter("?GoodName", DbType.String,128,model.GoodName),
						DBFactory.CreateParameter("?Style", DbType.String,128,model.Style),
						DBFactory.CreateParameter("?FactoryAddr", DbType.String,128,model.FactoryAddr),
						DBFactory.CreateParameter("?Factory", DbType.String,128,model.Factory),
						DBFactory.CreateParameter("?BatchNo", DbType.String,32,model.BatchNo),
						DBFactory.CreateParameter("?Quantity", DbType.Int32,model.Quantity),
						DBFactory.CreateParameter("?OperName", DbType.String,32,model.OperName),
						DBFactory.CreateParameter("?RePsnName", DbType.String,32,model.RePsnName)};
		    int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
			return rows > 0;
		}

        /// <summary>
        /// Removes the row with this ID; false means no row was reported deleted.
        /// </summary>
        public bool Delete(int ID)
		{	
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JXC_Gsp_ClearupBucket ");
			strSql.Append(" where ID=?ID  ");
		    DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32,ID)};
		    int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
			return rows > 0;
		}

        /// <summary>
        /// Both query and order are spliced in unchanged. A null, empty or whitespace-only value
        /// drops its where or order by clause, and ReaderToList maps the rows to entities without
        /// parameters.
        /// </summary>
        public List<JXC_Gsp_ClearupBucket> GetList(string query, string order)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Gsp_ClearupBucket ");
            if (query!=null&& !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order!=null&& !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Gsp_ClearupBucket>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// Uses the same filter and order handling as the unpaged overload, with a paging clause
        /// added at the end.
        /// </summary>
        public List<JXC_Gsp_ClearupBucket> GetList(string query, int pageIndex, int pageSize, string order)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Gsp_ClearupBucket ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The text from ExcuteDataSql.DataPage is appended after where and order by, so
            // sorting happens before the page is cut.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Gsp_ClearupBucket>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Uses the same filter and order handling as GetList but returns a DataSet instead of
        /// entities.
        /// </summary>
        public DataSet GetListDS(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Gsp_ClearupBucket ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }
	        /// <summary>
        /// 斗内现有数量: the drawer's count, kept on its latest fill record (装斗复核, lowered by each sale)
        /// </summary>
        public int GetLastBucketCount(string goodCode, string batchNo)
        {
            // Takes the newest fill record for this good and batch, chosen by highest ID.
            string sql = "select DressupQuantity from JXC_Gsp_DressupBucket where GoodCode=?GoodCode and BatchNo=?BatchNo order by ID desc limit 1";
            DbParameter[] parameters = {
                    DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode),
                    DBFactory.CreateParameter("?BatchNo", DbType.String, batchNo)};
            object obj = DBHelper.ExecuteScalar(sql, CommandType.Text, parameters);
            // ExecuteScalar gives null when no record matches and DBNull when the column is NULL.
            // Both read as 0, so a good and batch that were never filled report an empty count.
            return obj == null || obj == DBNull.Value ? 0 : Convert.ToInt32(obj);
        }

        /// <summary>
        /// 保存一张清斗单 (one ClearNo) and leave each drawer's count at what remains after clearing, in one transaction;
        /// returns the number of records saved
        /// </summary>
        public int AddListAndLogFlow(List<JXC_Gsp_ClearupBucket> list)
        {
            // Each model adds two statements in order, the insert and then the update.
            // ExecuteNonQueryTran runs all of them as one transaction.
            List<SqlPara> sqls = new List<SqlPara>();
            foreach (JXC_Gsp_ClearupBucket model in list)
            {
                SqlPara add = new SqlPara();
                add.sql = "insert into JXC_Gsp_ClearupBucket(DBData,GoodCode,GoodName,Style,FactoryAddr,Factory,BatchNo,Quantity,OperName,RePsnName,BeforeQuantity,CleanQuantity,LastQuantity,CleanReason,ClearNo) values (?DBData,?GoodCode,?GoodName,?Style,?FactoryAddr,?Factory,?BatchNo,?Quantity,?OperName,?RePsnName,?BeforeQuantity,?CleanQuantity,?LastQuantity,?CleanReason,?ClearNo)";
                // Quantity is bound from CleanQuantity, so Quantity and CleanQuantity hold the
                // same value on these rows. BeforeQuantity, CleanQuantity and LastQuantity are
                // stored exactly as the model gives them (for example 10, 3 and 7), with no
                // arithmetic here.
                add.paras = new DbParameter[] {
                        DBFactory.CreateParameter("?DBData", DbType.DateTime, model.DBData),
                        DBFactory.CreateParameter("?GoodCode", DbType.String, model.GoodCode),
                        DBFactory.CreateParameter("?GoodName", DbType.String, model.GoodName),
                        DBFactory.CreateParameter("?Style", DbType.String, model.Style),
                        DBFactory.CreateParameter("?FactoryAddr", DbType.String, model.FactoryAddr),
                        DBFactory.CreateParameter("?Factory", DbType.String, model.Factory),
                        DBFactory.CreateParameter("?BatchNo", DbType.String, model.BatchNo),
                        DBFactory.CreateParameter("?Quantity", DbType.Int32, model.CleanQuantity),
                        DBFactory.CreateParameter("?OperName", DbType.String, model.OperName),
                        DBFactory.CreateParameter("?RePsnName", DbType.String, model.RePsnName),
                        DBFactory.CreateParameter("?BeforeQuantity", DbType.Int32, model.BeforeQuantity),
                        DBFactory.CreateParameter("?CleanQuantity", DbType.Int32, model.CleanQuantity),
                        DBFactory.CreateParameter("?LastQuantity", DbType.Int32, model.LastQuantity),
                        DBFactory.CreateParameter("?CleanReason", DbType.String, model.CleanReason),
                        DBFactory.CreateParameter("?ClearNo", DbType.String, model.ClearNo)};
                sqls.Add(add);
                SqlPara flow = new SqlPara();
                // The where clause matches every fill record for the good and BatchNoOld, not just
                // the newest one, so all of them are set to LastQuantity. With records 5 and 9 for
                // one pair, both become 7, and GetLastBucketCount then reads 7 from record 9. The
                // lookup uses BatchNoOld, while the inserted clear record stores BatchNo.
                flow.sql = "update JXC_Gsp_DressupBucket set DressupQuantity=?LastQuantity where GoodCode=?GoodCode and BatchNo=?BatchNo";
                flow.paras = new DbParameter[] {
                        DBFactory.CreateParameter("?LastQuantity", DbType.Int32, model.LastQuantity),
                        DBFactory.CreateParameter("?GoodCode", DbType.String, model.GoodCode),
                        DBFactory.CreateParameter("?BatchNo", DbType.String, model.BatchNoOld)};
                sqls.Add(flow);
            }
            // Returns list.Count when the transaction reports success and 0 otherwise. An empty
            // list therefore always gives 0, and a null list throws in the foreach before any SQL
            // runs.
            return DBHelper.ExecuteNonQueryTran(sqls) ? list.Count : 0;
        }
	}
}
