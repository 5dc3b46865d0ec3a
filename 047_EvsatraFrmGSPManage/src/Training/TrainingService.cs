/*
 * Reads and writes staff training records in the jxc_gsp_stafftraining table through DBHelper.
 * Add, Update, Delete and GetModel bind every value as a DbParameter built by DBFactory. GetCount,
 * both GetList overloads and GetListDS append caller-supplied filter and sort text directly after
 * where and order by. No state is kept between calls, so each method builds its statement from
 * scratch and the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.GSPManage.Training
{
    /// <summary>
    /// 数据访问类:jxc_gsp_stafftraining
    /// </summary>
    public class TrainingService
    {
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(jxc_gsp_stafftraining model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_gsp_stafftraining(");
            // ID is not in the column list, so this statement never sets it.
            strSql.Append("TrainingContent,TrainingResult,Remark,TrainingDate,DeptName,TrainingName,TrainingPlace,Formation,TrainingStyle,TrainingTime,TimeSpan,Trainingsubject");
            strSql.Append(") values (");
            strSql.Append("?TrainingContent,?TrainingResult,?Remark,?TrainingDate,?DeptName,?TrainingName,?TrainingPlace,?Formation,?TrainingStyle,?TrainingTime,?TimeSpan,?Trainingsubject");
            strSql.Append(") ");
            // Each placeholder name must match a ?name in the SQL text. The numbers 64, 32 and 255
            // are declared string sizes for those parameters. The TrainingSubject property feeds
            // the Trainingsubject column.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?TrainingContent", DbType.String,64, model.TrainingContent),
					DBFactory.CreateParameter("?TrainingResult", DbType.String,64, model.TrainingResult),
					DBFactory.CreateParameter("?Remark", DbType.String,255, model.Remark),
					DBFactory.CreateParameter("?TrainingDate", DbType.DateTime,model.TrainingDate),
					DBFactory.CreateParameter("?DeptName", DbType.String,32, model.DeptName),
					DBFactory.CreateParameter("?TrainingName", DbType.String,32, model.TrainingName),
					DBFactory.CreateParameter("?TrainingPlace", DbType.String,64, model.TrainingPlace),
					DBFactory.CreateParameter("?Formation", DbType.String,32, model.Formation),
					DBFactory.CreateParameter("?TrainingStyle", DbType.String,32, model.TrainingStyle),
					DBFactory.CreateParameter("?TrainingTime", DbType.String,32, model.TrainingTime),
					DBFactory.CreateParameter("?TimeSpan", DbType.String,32, model.TimeSpan),
					DBFactory.CreateParameter("?Trainingsubject", DbType.String,32, model.TrainingSubject)};

            // The result is true only when the insert reports at least one affected row. A count
            // of zero gives false.
            return DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters) > 0;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from jxc_gsp_stafftraining ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32,ID)};

            // The result is false when no row has this ID, for example when the record was already
            // removed.
            return DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters) > 0;
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_gsp_stafftraining ");
            if(!string.IsNullOrEmpty(query)){
            // The query text is used as given after where. For example, the query DeptName='x'
            // yields select count(1) from jxc_gsp_stafftraining where DeptName='x'. A null or
            // empty query counts every row.
            strSql.Append(" where "+query);  
            }
            // count(1) returns a single numeric cell, which is converted to int.
            return Convert.ToInt32(DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null));
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<jxc_gsp_stafftraining> GetList(string query,string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from jxc_gsp_stafftraining ");
            // This check trims the text first, so a null, empty or whitespace-only filter adds no
            // where clause.
            if (query != null && !string.IsNullOrEmpty(query.Trim())) {
                strSql.Append(" where "+query);  
            }
            // The sort text is appended raw, so it must be valid order by syntax such as a column
            // name with an optional direction.
            if (order != null && !string.IsNullOrEmpty(order.Trim())) {
            strSql.Append(" order by "+order);  
            }
            // Rows are mapped into jxc_gsp_stafftraining objects by DBHelper. No parameters are
            // passed because all values are already inside the SQL text.
            return DBHelper.ReaderToList<jxc_gsp_stafftraining>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<jxc_gsp_stafftraining> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from jxc_gsp_stafftraining ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The paging fragment from DataPage is appended last, after the where and order by
            // clauses. Each page is therefore taken from rows that are already filtered and sorted
            // in order.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<jxc_gsp_stafftraining>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        
        /// <summary>
        /// 获得数据列表查询 返回DataSet
        /// </summary>
        public DataSet GetListDS(string query,string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from jxc_gsp_stafftraining ");
            if (query != null && !string.IsNullOrEmpty(query.Trim())) {
                strSql.Append(" where "+query);  
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim())) {
            strSql.Append(" order by "+order);  
            }
            // This builds the same statement as the two-argument GetList, but returns a DataSet
            // instead of typed objects.
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public jxc_gsp_stafftraining GetModel(int ID)
        {
            
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from jxc_gsp_stafftraining ");
            // The trailing spaces here are removed by Trim before the statement runs.
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32,ID)};
            // ReaderToModel maps the row that matches ID into a single object.
            return DBHelper.ReaderToModel<jxc_gsp_stafftraining>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(jxc_gsp_stafftraining model)
        {
            StringBuilder strSql = new StringBuilder();
            // All twelve data columns are set from the model, not only the fields that changed.
            // The caller should therefore load the record with GetModel, edit it, and then pass it
            // here.
            strSql.Append("update jxc_gsp_stafftraining set ");
            strSql.Append(" TrainingContent = ?TrainingContent , ");
            strSql.Append(" TrainingResult = ?TrainingResult , ");
            strSql.Append(" Remark = ?Remark , ");
            strSql.Append(" TrainingDate = ?TrainingDate , ");
            strSql.Append(" DeptName = ?DeptName , ");
            strSql.Append(" TrainingName = ?TrainingName , ");
            strSql.Append(" TrainingPlace = ?TrainingPlace , ");
            strSql.Append(" Formation = ?Formation , ");
            strSql.Append(" TrainingStyle = ?TrainingStyle , ");
            strSql.Append(" TrainingTime = ?TrainingTime , ");
            strSql.Append(" TimeSpan = ?TimeSpan,  ");
            strSql.Append(" Trainingsubject=?Trainingsubject ");
            
            // Without this where clause every row in the table would be overwritten. model.ID
            // picks the one row to change.
            strSql.Append(" where ID=?ID  ");
            // ID is listed first here but last in the SQL. The placeholders are matched by name,
            // as they are in Add.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32,model.ID),
					DBFactory.CreateParameter("?TrainingContent", DbType.String,64, model.TrainingContent),
					DBFactory.CreateParameter("?TrainingResult", DbType.String,64, model.TrainingResult),
					DBFactory.CreateParameter("?Remark", DbType.String,255, model.Remark),
					DBFactory.CreateParameter("?TrainingDate", DbType.DateTime,model.TrainingDate),
					DBFactory.CreateParameter("?DeptName", DbType.String,32, model.DeptName),
					DBFactory.CreateParameter("?TrainingName", DbType.String,32, model.TrainingName),
					DBFactory.CreateParameter("?TrainingPlace", DbType.String,64, model.TrainingPlace),
					DBFactory.CreateParameter("?Formation", DbType.String,32, model.Formation),
					DBFactory.CreateParameter("?TrainingStyle", DbType.String,32, model.TrainingStyle),
					DBFactory.CreateParameter("?TrainingTime", DbType.String,32, model.TrainingTime),
					DBFactory.CreateParameter("?TimeSpan", DbType.String,32, model.TimeSpan),
                    DBFactory.CreateParameter("?Trainingsubject", DbType.String,32, model.TrainingSubject)};
            // The result is true when at least one row was updated. A model whose ID matches no
            // row gives false.
            return DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters) > 0;
        }
        #endregion  BasicMethod
    }
}
