/*
 * Reads and writes rows of the JXC_Gsp_DressupBucket table, one fill record per row keyed by ID.
 * Each method builds its SQL text in a StringBuilder and binds values as named ?-prefixed
 * parameters where it has them. It then hands the trimmed text to DBHelper, which returns
 * entities, a DataSet, a scalar or an affected-row count. The list, count and data-set readers
 * paste the caller's filter and sort text straight into the statement, so those arguments must
 * already be valid SQL fragments. No state is kept between calls, and AddList is the one method
 * that sends several statements together.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.GSPManage.DressupBucket
{

    /// <summary>
    /// The class holds no fields, so one instance can serve any number of calls, and every method
    /// makes its own round trip through DBHelper.
    /// </summary>
    public class DressupBucketService
    {
        /// <summary>
        /// 获得数据实体
        /// </summary>
        /// <returns></returns>
        public JXC_Gsp_DressupBucket GetModel(int ID)
        {
            // Looks up a row by primary key; the ?ID placeholder in the text must match the name
            // given to CreateParameter for the value to bind.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Gsp_DressupBucket ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] param = new DbParameter[]{
                    DBFactory.CreateParameter("?ID",DbType.Int32, ID)};
            // ReaderToModel builds the entity from the result; what comes back when no row has
            // this ID is decided there, not here.
            return DBHelper.ReaderToModel<JXC_Gsp_DressupBucket>(strSql.ToString().Trim(), CommandType.Text, param);
        }
        /// <summary>
        /// 获得总行数
        /// </summary>
        /// <param name="query">查询条件 如"ID=1 and ParentID=2"</param>
        /// <returns>返回数据表的总记录条数</returns>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Gsp_DressupBucket ");
            // A null or empty query counts every row; for example, query "Quantity>0" gives select
            // count(1) from JXC_Gsp_DressupBucket where Quantity>0.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object rowCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
            // count(1) yields one scalar, and Convert.ToInt32 turns the provider's numeric type
            // into int.
            return Convert.ToInt32(rowCount);
        }
        /// <summary>
        /// 新增数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns>true 成功 false 失败</returns>
        public bool Add(JXC_Gsp_DressupBucket model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Gsp_DressupBucket(");
            // Only these ten columns are named, so ID and columns such as GoodCode or
            // DressupQuantity get whatever the table supplies when left out.
            strSql.Append("DBData,GoodName,Style,FactoryAddr,Factory,BatchNo,Quantity,QualityStatus,OperName,RePsnName");
            strSql.Append(") values (");
            strSql.Append("?DBData,?GoodName,?Style,?FactoryAddr,?Factory,?BatchNo,?Quantity,?QualityStatus,?OperName,?RePsnName");
            strSql.Append(") ");
            // The sizes 128 and 32 set the parameter lengths for the text columns; DBData and
            // Quantity carry no size.
            DbParameter[] param = new DbParameter[]{
                    DBFactory.CreateParameter("?DBData",DbType.DateTime,model.DBData),
                    DBFactory.CreateParameter("?GoodName",DbType.String,128,model.GoodName),
                    DBFactory.CreateParameter("?Style",DbType.String,128,model.Style),
                    DBFactory.CreateParameter("?FactoryAddr",DbType.String,128,model.FactoryAddr),
                    DBFactory.CreateParameter("?Factory",DbType.String,128,model.Factory),
                    DBFactory.CreateParameter("?BatchNo",DbType.String,32,model.BatchNo),
                    DBFactory.CreateParameter("?Quantity",DbType.Int32,model.Quantity),
                    DBFactory.CreateParameter("?QualityStatus",DbType.String,32,model.QualityStatus),
                    DBFactory.CreateParameter("?OperName",DbType.String,32,model.OperName),
                    DBFactory.CreateParameter("?RePsnName",DbType.String,32,model.RePsnName)
            };
            int affectnum = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, param);
            // True only when at least one row was inserted.
            return affectnum > 0;
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns>true 成功 false 失败</returns>
        public bool Update(JXC_Gsp_DressupBucket model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Gsp_DressupBucket set ");
            strSql.Append(" DBData=?DBData,");
            strSql.Append(" GoodName=?GoodName,");
            strSql.Append(" Style=?Style,");
            strSql.Append(" FactoryAddr=?FactoryAddr,");
            strSql.Append(" Factory=?Factory,");
            strSql.Append(" BatchNo=?BatchNo,");
            strSql.Append(" Quantity=?Quantity,");
            strSql.Append(" QualityStatus=?QualityStatus,");
            strSql.Append(" OperName=?OperName,");
            strSql.Append(" RePsnName=?RePsnName");
            // ID selects the row and all ten listed columns are overwritten from the model, so a
            // caller changing one field must pass a model with the others already loaded, for
            // example from GetModel.
            strSql.Append(" where ID=?ID  ");
            DbParameter[] param = new DbParameter[]{
                    DBFactory.CreateParameter("?ID",DbType.Int32, model.ID),
                    DBFactory.CreateParameter("?DBData",DbType.DateTime,model.DBData),
                    DBFactory.CreateParameter("?GoodName",DbType.String,128,model.GoodName),
                    DBFactory.CreateParameter("?Style",DbType.String,128,model.Style),
                    DBFactory.CreateParameter("?FactoryAddr",DbType.String,128,model.FactoryAddr),
                    DBFactory.CreateParameter("?Factory",DbType.String,128,model.Factory),
                    DBFactory.CreateParameter("?BatchNo",DbType.String,32,model.BatchNo),
                    DBFactory.CreateParameter("?Quantity",DbType.Int32,model.Quantity),
                    DBFactory.CreateParameter("?QualityStatus",DbType.String,32,model.QualityStatus),
                    DBFactory.CreateParameter("?OperName",DbType.String,32,model.OperName),
                    DBFactory.CreateParameter("?RePsnName",DbType.String,32,model.RePsnName)};
            int affectnum = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, param);
            // An ID with no matching row affects zero rows and returns false.
            return affectnum > 0;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="ID">ID</param>
        /// <returns>true 成功 false 失败</returns>
        public bool Delete(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Gsp_DressupBucket ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] param = new DbParameter[]{
                    DBFactory.CreateParameter("?ID",DbType.Int32, ID)};
            int affectnum = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, param);
            // False when no row had this ID.
            return affectnum > 0;
        }
        /// <summary>
        /// 获得数据实体列表
        /// </summary>
        /// <returns></returns>
        public List<JXC_Gsp_DressupBucket> GetList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Gsp_DressupBucket ");
            // The filter is used only when it has non-space text, and it is then appended
            // untrimmed after where.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            // Likewise, the sort text goes after order by exactly as given, for example order
            // "DBData desc".
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Null is passed for parameters because the filter and sort are already pasted into
            // the text.
            return DBHelper.ReaderToList<JXC_Gsp_DressupBucket>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 获得分页数据实体列表
        /// </summary>
        /// <returns></returns>
        public List<JXC_Gsp_DressupBucket> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Gsp_DressupBucket ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The paging clause from ExcuteDataSql.DataPage is appended last, after where and
            // order by, so pages are taken from the ordered rows; that method decides how
            // pageIndex and pageSize are read.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Gsp_DressupBucket>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <returns></returns>
        public DataSet GetListDS(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Gsp_DressupBucket ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Builds the same statement as the unpaged GetList but returns a DataSet, for callers
            // that bind tables rather than entities.
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 保存一组装斗复核记录: all of them or none; each fill also records its good and the drawer's count
        /// (DressupQuantity, which the till lowers and a clearing resets: ClearupBucketService)
        /// </summary>
        public bool AddList(List<JXC_Gsp_DressupBucket> list)
        {
            // Each model becomes one SqlPara holding its own statement text and parameter array,
            // and nothing runs until the whole list is built.
            List<SqlPara> sqls = new List<SqlPara>();
            foreach (JXC_Gsp_DressupBucket model in list)
            {
                SqlPara add = new SqlPara();
                // ?Quantity appears twice, so DressupQuantity starts equal to Quantity; a model
                // with Quantity 20 is stored with both columns at 20. Unlike Add, this statement
                // also writes GoodCode.
                add.sql = "insert into JXC_Gsp_DressupBucket(DBData,GoodCode,GoodName,Style,FactoryAddr,Factory,BatchNo,Quantity,DressupQuantity,QualityStatus,OperName,RePsnName) values (?DBData,?GoodCode,?GoodName,?Style,?FactoryAddr,?Factory,?BatchNo,?Quantity,?Quantity,?QualityStatus,?OperName,?RePsnName)";
                // These parameters carry no length, unlike those in Add and Update.
                add.paras = new DbParameter[] {
                        DBFactory.CreateParameter("?DBData", DbType.DateTime, model.DBData),
                        DBFactory.CreateParameter("?GoodCode", DbType.String, model.GoodCode),
                        DBFactory.CreateParameter("?GoodName", DbType.String, model.GoodName),
                        DBFactory.CreateParameter("?Style", DbType.String, model.Style),
                        DBFactory.CreateParameter("?FactoryAddr", DbType.String, model.FactoryAddr),
                        DBFactory.CreateParameter("?Factory", DbType.String, model.Factory),
                        DBFactory.CreateParameter("?BatchNo", DbType.String, model.BatchNo),
                        DBFactory.CreateParameter("?Quantity", DbType.Int32, model.Quantity),
                        DBFactory.CreateParameter("?QualityStatus", DbType.String, model.QualityStatus),
                        DBFactory.CreateParameter("?OperName", DbType.String, model.OperName),
                        DBFactory.CreateParameter("?RePsnName", DbType.String, model.RePsnName)};
                sqls.Add(add);
            }
            // An empty list reaches ExecuteNonQueryTran with no statements, so the result then
            // comes from that method alone.
            return DBHelper.ExecuteNonQueryTran(sqls);
        }
    }
}
